/*
 * Gives this SOAP client proxy public events whose add and remove accessors all send subscription
 * changes through one lock-free helper instead of plain field-like events. Each event has its own
 * handler field. Subscribing combines the new delegate into that field, and unsubscribing takes it
 * out, both through a compare-and-swap retry loop. Threads can therefore subscribe or unsubscribe
 * at the same time without overwriting each other's changes. No lock is taken, and add and remove
 * calls can come in any order.
 */
namespace Oauth.TalneVanWebService {
    using System;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds or removes one delegate in a shared handler field without locking. T is constrained
        /// only to class, so the code goes through object to reach Delegate. Passing a non-delegate
        /// type would make those casts throw. The field is passed by ref so the exchange writes to
        /// the caller's actual storage rather than a copy of the reference.
        /// </summary>
        private static void UpdateHandler<T>(ref T field, T value, bool add) where T : class {
            // Takes a snapshot of the current invocation list. The loop builds the new list from
            // this snapshot and publishes it only if no other thread has replaced the field in the
            // meantime.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine with a null previous returns value itself, so the first
                // subscriber needs no special case. Delegate.Remove returns null when the last
                // handler is removed, leaving the field empty again. Neither call changes
                // previous, because delegates are immutable.
                Delegate updated = add
                    ? Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value)
                    : Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange writes updated only if the field still holds previous, and it
                // returns whatever it found. Example: the field holds A, and this thread builds
                // A+B. Another thread stores C first, so the call returns C, C differs from A, and
                // the loop rebuilds C+B from the fresh value. Without the loop, B or C would be
                // lost.
                current = Interlocked.CompareExchange(ref field, (T)(object)updated, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Every event below follows the same two-line pattern, each with its own backing field.
        /// Copying an accessor without changing the field name would make two events share one
        /// invocation list.
        /// </summary>
        public event UpdateWebUserBaseCompletedEventHandler UpdateWebUserBaseCompleted {
            // Passing true selects Delegate.Combine, which appends value. Handlers are therefore
            // invoked in the order they were subscribed.
            add { UpdateHandler(ref updateWebUserBaseCompletedHandlers, value, true); }
            // Passing false selects Delegate.Remove. If the handler was never added, the field
            // keeps the same reference, and the exchange still succeeds on the first pass.
            remove { UpdateHandler(ref updateWebUserBaseCompletedHandlers, value, false); }
        }
        
        public event CheckAciveCodeCompletedEventHandler CheckAciveCodeCompleted {
            add { UpdateHandler(ref checkAciveCodeCompletedHandlers, value, true); }
            remove { UpdateHandler(ref checkAciveCodeCompletedHandlers, value, false); }
        }
        
        public event CheckEmailCompletedEventHandler CheckEmailCompleted {
            add { UpdateHandler(ref checkEmailCompletedHandlers, value, true); }
            remove { UpdateHandler(ref checkEmailCompletedHandlers, value, false); }
        }
        
        public event CheckAciveCodeInfoCompletedEventHandler CheckAciveCodeInfoCompleted {
            add { UpdateHandler(ref checkAciveCodeInfoCompletedHandlers, value, true); }
            remove { UpdateHandler(ref checkAciveCodeInfoCompletedHandlers, value, false); }
        }
        
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted {
            add { UpdateHandler(ref updateUserInfoCompletedHandlers, value, true); }
            remove { UpdateHandler(ref updateUserInfoCompletedHandlers, value, false); }
        }
        
        public event ChangePwdCompletedEventHandler ChangePwdCompleted {
            add { UpdateHandler(ref changePwdCompletedHandlers, value, true); }
            remove { UpdateHandler(ref changePwdCompletedHandlers, value, false); }
        }
        
        public event ChangePayPwdCompletedEventHandler ChangePayPwdCompleted {
            add { UpdateHandler(ref changePayPwdCompletedHandlers, value, true); }
            remove { UpdateHandler(ref changePayPwdCompletedHandlers, value, false); }
        }
        
        public event BindMacCompletedEventHandler BindMacCompleted {
            add { UpdateHandler(ref bindMacCompletedHandlers, value, true); }
            remove { UpdateHandler(ref bindMacCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// Subscribing the same handler twice stores it twice. A single remove then takes off only
        /// the last occurrence, so one invocation is still left.
        /// </summary>
        public event DeleBindMacCompletedEventHandler DeleBindMacCompleted {
            add { UpdateHandler(ref deleBindMacCompletedHandlers, value, true); }
            remove { UpdateHandler(ref deleBindMacCompletedHandlers, value, false); }
        }
        
        public event FindPwdACompletedEventHandler FindPwdACompleted {
            add { UpdateHandler(ref findPwdACompletedHandlers, value, true); }
            remove { UpdateHandler(ref findPwdACompletedHandlers, value, false); }
        }
        
        public event FindPwdBCompletedEventHandler FindPwdBCompleted {
            add { UpdateHandler(ref findPwdBCompletedHandlers, value, true); }
            remove { UpdateHandler(ref findPwdBCompletedHandlers, value, false); }
        }
        
        public event FindPwdVerCodeCompletedEventHandler FindPwdVerCodeCompleted {
            add { UpdateHandler(ref findPwdVerCodeCompletedHandlers, value, true); }
            remove { UpdateHandler(ref findPwdVerCodeCompletedHandlers, value, false); }
        }
        
        public event FindPayPwdVerCodeCompletedEventHandler FindPayPwdVerCodeCompleted {
            add { UpdateHandler(ref findPayPwdVerCodeCompletedHandlers, value, true); }
            remove { UpdateHandler(ref findPayPwdVerCodeCompletedHandlers, value, false); }
        }
        
        public event UserBaseInfoCompletedEventHandler UserBaseInfoCompleted {
            add { UpdateHandler(ref userBaseInfoCompletedHandlers, value, true); }
            remove { UpdateHandler(ref userBaseInfoCompletedHandlers, value, false); }
        }
        
        public event UserBalanceCompletedEventHandler UserBalanceCompleted {
            add { UpdateHandler(ref userBalanceCompletedHandlers, value, true); }
            remove { UpdateHandler(ref userBalanceCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// A null value passed to add makes Delegate.Combine return previous unchanged, so the
        /// field stays the same.
        /// </summary>
        public event UserCompletedCompletedEventHandler UserCompletedCompleted {
            add { UpdateHandler(ref userCompletedCompletedHandlers, value, true); }
            remove { UpdateHandler(ref userCompletedCompletedHandlers, value, false); }
        }
        
        public event FundsDetailsCompletedEventHandler FundsDetailsCompleted {
            add { UpdateHandler(ref fundsDetailsCompletedHandlers, value, true); }
            remove { UpdateHandler(ref fundsDetailsCompletedHandlers, value, false); }
        }
        
        public event CallOrdersCompletedEventHandler CallOrdersCompleted {
            add { UpdateHandler(ref callOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref callOrdersCompletedHandlers, value, false); }
        }
        
        public event LLOrdersCompletedEventHandler LLOrdersCompleted {
            add { UpdateHandler(ref lLOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref lLOrdersCompletedHandlers, value, false); }
        }
        
        public event DownCallOrdersCompletedEventHandler DownCallOrdersCompleted {
            add { UpdateHandler(ref downCallOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref downCallOrdersCompletedHandlers, value, false); }
        }
        
        public event DownLLOrdersCompletedEventHandler DownLLOrdersCompleted {
            add { UpdateHandler(ref downLLOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref downLLOrdersCompletedHandlers, value, false); }
        }
        
        public event DownFundsOrdersCompletedEventHandler DownFundsOrdersCompleted {
            add { UpdateHandler(ref downFundsOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref downFundsOrdersCompletedHandlers, value, false); }
        }
        
        public event BatchCallOrdersCompletedEventHandler BatchCallOrdersCompleted {
            add { UpdateHandler(ref batchCallOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref batchCallOrdersCompletedHandlers, value, false); }
        }
        
        public event BatchLLOrdersCompletedEventHandler BatchLLOrdersCompleted {
            add { UpdateHandler(ref batchLLOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref batchLLOrdersCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// Each accessor returns only after its own exchange succeeds. A handler added here on one
        /// thread is already in the field when the call returns.
        /// </summary>
        public event TencentOrdersCompletedEventHandler TencentOrdersCompleted {
            add { UpdateHandler(ref tencentOrdersCompletedHandlers, value, true); }
            remove { UpdateHandler(ref tencentOrdersCompletedHandlers, value, false); }
        }
        
        public event EditOrderRemarkCompletedEventHandler EditOrderRemarkCompleted {
            add { UpdateHandler(ref editOrderRemarkCompletedHandlers, value, true); }
            remove { UpdateHandler(ref editOrderRemarkCompletedHandlers, value, false); }
        }
        
        public event TelNumAreaCompletedEventHandler TelNumAreaCompleted {
            add { UpdateHandler(ref telNumAreaCompletedHandlers, value, true); }
            remove { UpdateHandler(ref telNumAreaCompletedHandlers, value, false); }
        }
        
        /// <summary>
        /// Once every handler of this event is removed, the field returns to null. Any code that
        /// reads the field must allow for that empty state.
        /// </summary>
        public event GuHuaiTestCompletedEventHandler GuHuaiTestCompleted {
            add { UpdateHandler(ref guHuaiTestCompletedHandlers, value, true); }
            remove { UpdateHandler(ref guHuaiTestCompletedHandlers, value, false); }
        }
    }
}
