namespace Oauth.TalneVanWebService {
    using System;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free add or remove of one handler on a delegate field, so concurrent subscribers
        /// never lose each other's updates. T is only constrained to class, so a T that is not a
        /// delegate type fails the casts at run time with InvalidCastException.
        /// </summary>
        private static void UpdateHandler<T>(ref T field, T value, bool add) where T : class {
            // Take one snapshot first. Each retry reuses the value CompareExchange just returned
            // instead of reading the field again.
            T current = field;
            T previous;
            // Delegates are immutable, so each pass builds a new combined list from the snapshot
            // and never alters the old one.
            do {
                previous = current;
                // Combine with a null snapshot returns just the new handler. Remove of the last
                // handler gives null, leaving the event empty. Adding the same handler twice keeps
                // both copies, and Remove takes out only the last copy. Removing a handler that is
                // not there returns the snapshot unchanged, so the write is a no-op.
                Delegate updated = add
                    ? Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value)
                    : Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The field is written only if it still holds the snapshot. Otherwise the current
                // value comes back, it differs from previous, and the loop retries against it.
                // Example: two threads both read null. One stores its handler first, the other
                // sees that handler returned, loops, and combines onto it.
                current = Interlocked.CompareExchange(ref field, (T)(object)updated, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Every completion event below uses the same pattern with its own field. Pairing an event
        /// with another event's field would mix their subscriber lists. Add and remove must pass
        /// the same field, or unsubscribing silently does nothing.
        /// </summary>
        public event UpdateWebUserBaseCompletedEventHandler UpdateWebUserBaseCompleted {
            add { UpdateHandler(ref cb, value, true); }
            remove { UpdateHandler(ref cb, value, false); }
        }
        
        public event CheckAciveCodeCompletedEventHandler CheckAciveCodeCompleted {
            add { UpdateHandler(ref cd, value, true); }
            remove { UpdateHandler(ref cd, value, false); }
        }
        
        public event CheckEmailCompletedEventHandler CheckEmailCompleted {
            add { UpdateHandler(ref ce, value, true); }
            remove { UpdateHandler(ref ce, value, false); }
        }
        
        public event CheckAciveCodeInfoCompletedEventHandler CheckAciveCodeInfoCompleted {
            add { UpdateHandler(ref cf, value, true); }
            remove { UpdateHandler(ref cf, value, false); }
        }
        
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted {
            add { UpdateHandler(ref cg, value, true); }
            remove { UpdateHandler(ref cg, value, false); }
        }
        
        public event ChangePwdCompletedEventHandler ChangePwdCompleted {
            add { UpdateHandler(ref ch, value, true); }
            remove { UpdateHandler(ref ch, value, false); }
        }
        
        public event ChangePayPwdCompletedEventHandler ChangePayPwdCompleted {
            add { UpdateHandler(ref ci, value, true); }
            remove { UpdateHandler(ref ci, value, false); }
        }
        
        public event BindMacCompletedEventHandler BindMacCompleted {
            add { UpdateHandler(ref cj, value, true); }
            remove { UpdateHandler(ref cj, value, false); }
        }
        
        public event DeleBindMacCompletedEventHandler DeleBindMacCompleted {
            add { UpdateHandler(ref ck, value, true); }
            remove { UpdateHandler(ref ck, value, false); }
        }
        
        public event FindPwdACompletedEventHandler FindPwdACompleted {
            add { UpdateHandler(ref cl, value, true); }
            remove { UpdateHandler(ref cl, value, false); }
        }
        
        public event FindPwdBCompletedEventHandler FindPwdBCompleted {
            add { UpdateHandler(ref cm, value, true); }
            remove { UpdateHandler(ref cm, value, false); }
        }
        
        public event FindPwdVerCodeCompletedEventHandler FindPwdVerCodeCompleted {
            add { UpdateHandler(ref cn, value, true); }
            remove { UpdateHandler(ref cn, value, false); }
        }
        
        public event FindPayPwdVerCodeCompletedEventHandler FindPayPwdVerCodeCompleted {
            add { UpdateHandler(ref co, value, true); }
            remove { UpdateHandler(ref co, value, false); }
        }
        
        public event UserBaseInfoCompletedEventHandler UserBaseInfoCompleted {
            add { UpdateHandler(ref cp, value, true); }
            remove { UpdateHandler(ref cp, value, false); }
        }
        
        public event UserBalanceCompletedEventHandler UserBalanceCompleted {
            add { UpdateHandler(ref cq, value, true); }
            remove { UpdateHandler(ref cq, value, false); }
        }
        
        public event UserCompletedCompletedEventHandler UserCompletedCompleted {
            add { UpdateHandler(ref cr, value, true); }
            remove { UpdateHandler(ref cr, value, false); }
        }
        
        public event FundsDetailsCompletedEventHandler FundsDetailsCompleted {
            add { UpdateHandler(ref cs, value, true); }
            remove { UpdateHandler(ref cs, value, false); }
        }
        
        public event CallOrdersCompletedEventHandler CallOrdersCompleted {
            add { UpdateHandler(ref ct, value, true); }
            remove { UpdateHandler(ref ct, value, false); }
        }
        
        public event LLOrdersCompletedEventHandler LLOrdersCompleted {
            add { UpdateHandler(ref cu, value, true); }
            remove { UpdateHandler(ref cu, value, false); }
        }
        
        public event DownCallOrdersCompletedEventHandler DownCallOrdersCompleted {
            add { UpdateHandler(ref cv, value, true); }
            remove { UpdateHandler(ref cv, value, false); }
        }
        
        public event DownLLOrdersCompletedEventHandler DownLLOrdersCompleted {
            add { UpdateHandler(ref cw, value, true); }
            remove { UpdateHandler(ref cw, value, false); }
        }
        
        public event DownFundsOrdersCompletedEventHandler DownFundsOrdersCompleted {
            add { UpdateHandler(ref cx, value, true); }
            remove { UpdateHandler(ref cx, value, false); }
        }
        
        public event BatchCallOrdersCompletedEventHandler BatchCallOrdersCompleted {
            add { UpdateHandler(ref cy, value, true); }
            remove { UpdateHandler(ref cy, value, false); }
        }
        
        public event BatchLLOrdersCompletedEventHandler BatchLLOrdersCompleted {
            add { UpdateHandler(ref cz, value, true); }
            remove { UpdateHandler(ref cz, value, false); }
        }
        
        public event TencentOrdersCompletedEventHandler TencentOrdersCompleted {
            add { UpdateHandler(ref da, value, true); }
            remove { UpdateHandler(ref da, value, false); }
        }
        
        public event EditOrderRemarkCompletedEventHandler EditOrderRemarkCompleted {
            add { UpdateHandler(ref db, value, true); }
            remove { UpdateHandler(ref db, value, false); }
        }
        
        public event TelNumAreaCompletedEventHandler TelNumAreaCompleted {
            add { UpdateHandler(ref dc, value, true); }
            remove { UpdateHandler(ref dc, value, false); }
        }
        
        /// <summary>
        /// Same pattern as the events above. Subscribe before starting the matching call so that no
        /// completion is missed.
        /// </summary>
        public event GuHuaiTestCompletedEventHandler GuHuaiTestCompleted {
            add { UpdateHandler(ref dd, value, true); }
            remove { UpdateHandler(ref dd, value, false); }
        }
    }
}
