// Completion delegates and event args of the generated TalneVanService client, in the shape wsdl.exe writes them.
namespace Oauth.TalneVanWebService {
    
    /// <summary>
    /// Handlers of this type get e as the base AsyncCompletedEventArgs, so without a cast they can
    /// read only Error, Cancelled and UserState. Check Error and Cancelled before treating the call
    /// as successful.
    /// </summary>
    public delegate void ActiveCodeListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Delegate types with equal signatures are still different types. An
    /// ActiveCodeSingleCompletedEventHandler can't be assigned where an
    /// ActiveCodeListCompletedEventHandler is expected, though the same method group converts to
    /// either.
    /// </summary>
    public delegate void ActiveCodeSingleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This is the type of both the AddUserBaseCompleted event and addUserBaseCompletedHandlers in
    /// TalneVanService, so changing its signature also means changing every handler attached to
    /// that event.
    /// </summary>
    public delegate void AddUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddWebUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Its e is the derived AppendCallOrderCompletedEventArgs. By delegate parameter
    /// contravariance, a method taking (object, AsyncCompletedEventArgs) can still be bound to this
    /// type.
    /// </summary>
    public delegate void AppendCallOrderCompletedEventHandler(object sender, AppendCallOrderCompletedEventArgs e);
    
    /// <summary>
    /// It has the same shape as most delegates here, so one method with parameters (object,
    /// AsyncCompletedEventArgs) can handle all of them, each through its own delegate instance.
    /// </summary>
    public delegate void AutoCommentManageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AutoCommentSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of batchCallOrdersCompletedHandlers. Its argument type derives from
    /// AsyncCompletedEventArgs, so Error, Cancelled and UserState are available on it as well.
    /// </summary>
    public delegate void BatchCallOrdersCompletedEventHandler(object sender, BatchCallOrdersCompletedEventArgs e);
    
    public delegate void BatchLLOrdersCompletedEventHandler(object sender, BatchLLOrdersCompletedEventArgs e);
    
    public delegate void BatchOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BatchOrdersExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A multicast instance of this type runs its handlers one after another. An exception in one
    /// handler propagates to whatever invoked the delegate and skips the handlers still to run.
    /// </summary>
    public delegate void BindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BuyActiveCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CallOtherParsLineCompletedEventHandler(object sender, CallOtherParsLineCompletedEventArgs e);
    
    public delegate void CallParsCompletedEventHandler(object sender, CallParsCompletedEventArgs e);
    
    public delegate void CallParsLineCompletedEventHandler(object sender, CallParsLineCompletedEventArgs e);
    
    /// <summary>
    /// It follows the same pattern as LLCallsRechargeCompletedEventHandler and
    /// OffLine_CallsRechargeCompletedEventHandler: each is paired with its own derived args class
    /// declared below.
    /// </summary>
    public delegate void CallsRechargeCompletedEventHandler(object sender, CallsRechargeCompletedEventArgs e);
    
    public delegate void ChangePayPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ChangePwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckAciveCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckAciveCodeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckNoActiveMoneyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Error is null when the operation ended without an exception. A handler taking
    /// CheckOrderCompletedEventArgs should test it, and Cancelled, before acting on the outcome.
    /// </summary>
    public delegate void CheckOrderCompletedEventHandler(object sender, CheckOrderCompletedEventArgs e);
    
    public delegate void DeleBindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownFundsOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownLLOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditOrderRemarkCompletedEventHandler(object sender, EditOrderRemarkCompletedEventArgs e);
    
    public delegate void FindPayPwdVerCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdBCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdVerCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FundsDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameNameSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameNameSourceByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameProducePriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Nothing in a delegate type fixes the thread it is invoked on, so a handler must not assume
    /// it runs on the thread that subscribed.
    /// </summary>
    public delegate void GetTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GuHuaiTestCompletedEventHandler(object sender, GuHuaiTestCompletedEventArgs e);
    
    public delegate void IsExistUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsShowPublicPayCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLBatchOrdersExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLCallOtherParsLineCompletedEventHandler(object sender, LLCallOtherParsLineCompletedEventArgs e);
    
    public delegate void LLCallsRechargeCompletedEventHandler(object sender, LLCallsRechargeCompletedEventArgs e);
    
    public delegate void LLOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLParLimitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLProductStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Delegate equality compares target and method, which is what lets RemoveHandler find a
    /// LoginVerCompleted handler that was added earlier.
    /// </summary>
    public delegate void LoginVerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LoginVerWebCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LowerUserSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void MoveOldSysUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void OffLine_CallsRechargeCompletedEventHandler(object sender, OffLine_CallsRechargeCompletedEventArgs e);
    
    public delegate void OrgProductDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ParLimitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PlantBlanceCompletedEventHandler(object sender, PlantBlanceCompletedEventArgs e);
    
    public delegate void PlantCodeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PriceLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ProductDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ProductPriceSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicPayOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicPayProducePriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void QualityLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ServeTypeSoutceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SinglePlantCodeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SupplyDescCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of telNumAreaCompletedHandlers. Its e is TelNumAreaCompletedEventArgs, so a handler
    /// written for the plain base type still binds to it by contravariance.
    /// </summary>
    public delegate void TelNumAreaCompletedEventHandler(object sender, TelNumAreaCompletedEventArgs e);
    
    public delegate void TencentOrdersCompletedEventHandler(object sender, TencentOrdersCompletedEventArgs e);
    
    public delegate void TimeLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateMBInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Like UserConfigCompletedEventHandler, it takes its own derived args type, so a single method
    /// taking AsyncCompletedEventArgs can be bound to both.
    /// </summary>
    public delegate void UpdateUserConfigCompletedEventHandler(object sender, UpdateUserConfigCompletedEventArgs e);
    
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateWebUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBalanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBaseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Type of the first custom-accessor event in TalneVanService. Delegate.Combine in
    /// CombineHandler requires every delegate in one list to have exactly this type, which the
    /// typed field and the typed event value guarantee.
    /// </summary>
    public delegate void UserBatchOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserCompletedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserConfigCompletedEventHandler(object sender, UserConfigCompletedEventArgs e);
    
    public delegate void UserNoActiveMoneyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void VerPayPwdCompletedEventHandler(object sender, VerPayPwdCompletedEventArgs e);
    
    public delegate void VersionInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebCallOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebFundsSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebFundsSourceCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebGameOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebGameOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebMBValidityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebNoticeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebNoticeSourceCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebProfitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WriteLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// C# names are case-sensitive, so every reference must use this lower-case spelling, as the
    /// field and the args class below do.
    /// </summary>
    public delegate void showjiApiTestCompletedEventHandler(object sender, showjiApiTestCompletedEventArgs e);
    
    public partial class AppendCallOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Passes exception, cancelled and userState to AsyncCompletedEventArgs, which returns them
        /// from Error, Cancelled and UserState. A null exception with cancelled false describes a
        /// call that ended without error.
        /// </summary>
        internal AppendCallOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class BatchCallOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create instances with
        /// new; other assemblies, tests included, can only receive them.
        /// </summary>
        internal BatchCallOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class BatchLLOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Derived members can call the protected RaiseExceptionIfNecessary. It throws
        /// TargetInvocationException wrapping Error when Error is set, and
        /// InvalidOperationException when Cancelled is true.
        /// </summary>
        internal BatchLLOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CallOtherParsLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// userState is stored as given, null included, and UserState returns it unchanged.
        /// </summary>
        internal CallOtherParsLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CallParsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CallParsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CallParsLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CallParsLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CallsRechargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Cancelled and Error are independent, so both can be set at once.
        /// RaiseExceptionIfNecessary checks Error first, so the wrapped error wins over
        /// cancellation.
        /// </summary>
        internal CallsRechargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CheckOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Error, Cancelled and UserState have getters only, so once the object is built those
        /// values can't be reassigned through it.
        /// </summary>
        internal CheckOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class EditOrderRemarkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// When a multicast delegate is invoked with this object, every handler receives the same
        /// instance, so changes a handler makes to the object held in UserState are visible to the
        /// handlers after it.
        /// </summary>
        internal EditOrderRemarkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class GuHuaiTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GuHuaiTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class LLCallOtherParsLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like each args class in this file, it derives directly from AsyncCompletedEventArgs, so
        /// code that only needs Error, Cancelled or UserState can treat all of them alike.
        /// </summary>
        internal LLCallOtherParsLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class LLCallsRechargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal LLCallsRechargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class OffLine_CallsRechargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OffLine_CallsRechargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class PlantBlanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The exception argument is typed as System.Exception, so any exception type can be
        /// stored, and Error returns it as that base type; cast or test it to get at a specific
        /// type.
        /// </summary>
        internal PlantBlanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class TelNumAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal TelNumAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class TencentOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The four constructor arguments come in a fixed order: results, exception, cancelled,
        /// userState. Since only this assembly can call the constructor, changing that order
        /// affects only callers inside it.
        /// </summary>
        internal TencentOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class UpdateUserConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal UpdateUserConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class UserConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Paired with UserConfigCompletedEventHandler, whose e parameter has this type. A handler
        /// declared with this exact type can read this class's members without a cast.
        /// </summary>
        internal UserConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class VerPayPwdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VerPayPwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class showjiApiTestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// C# names are case-sensitive, so the lower-case class name here must match the one used
        /// in showjiApiTestCompletedEventHandler exactly.
        /// </summary>
        internal showjiApiTestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
