// Completion delegates and event args of the generated TalneVanService client, in the shape wsdl.exe writes them.
namespace ZentaZa.TalneVanWebService {
    
    /// <summary>
    /// Handlers of this delegate get only the base AsyncCompletedEventArgs. Error is non-null when
    /// the call failed, Cancelled is true when it was cancelled, and UserState is the object the
    /// caller passed when it started the call.
    /// </summary>
    public delegate void ActiveCodeListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ActiveCodeSingleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Delegates are multicast. Handlers added with += run in the order they were added, and if one
    /// throws, the handlers after it do not run for that completion.
    /// </summary>
    public delegate void ActiveQueryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Its signature matches the other plain-args delegates here, but it is still a distinct type.
    /// An instance of one of them can be stored here only by wrapping it, as in new
    /// AddWebUserBaseCompletedEventHandler(other.Invoke).
    /// </summary>
    public delegate void AddWebUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AppendCallOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Use the name exactly as it stands. One method with the (object, AsyncCompletedEventArgs)
    /// signature can be bound to this delegate and to every other plain-args delegate in this
    /// namespace.
    /// </summary>
    public delegate void BJKDRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BatchAddNumPositionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A cancelled or failed call still reaches the handler, and the outcome is only in Cancelled
    /// and Error. Check both before using anything the call was meant to produce.
    /// </summary>
    public delegate void BatchCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BatchLLOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Takes the derived BatchOrdersCompletedEventArgs. A bound method may declare its second
    /// parameter as that class or, by parameter contravariance, as plain AsyncCompletedEventArgs.
    /// </summary>
    public delegate void BatchOrdersCompletedEventHandler(object sender, BatchOrdersCompletedEventArgs e);
    
    /// <summary>
    /// Has its own args class. A method whose parameter is BatchOrdersCompletedEventArgs cannot be
    /// bound here, because the two classes share only their base.
    /// </summary>
    public delegate void BatchOrdersExCompletedEventHandler(object sender, BatchOrdersExCompletedEventArgs e);
    
    /// <summary>
    /// Unlike BatchOrdersEx above, this takes plain args. A handler moved between the two must have
    /// its second parameter changed to match.
    /// </summary>
    public delegate void BatchOrdersExpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BuyActiveCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void BuySMSCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// UserState lets one handler serve several calls in flight at once. Pass a distinct object per
    /// call, then compare e.UserState against it when each completion arrives.
    /// </summary>
    public delegate void CallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CallOtherParsLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CallParsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CallParsLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// An event whose invocation list is empty holds null. Code that raises a completion through a
    /// field of this type must test it for null before invoking.
    /// </summary>
    public delegate void CallsRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ChangePayPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ChangePwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckAciveCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckAciveCodeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CheckIsHaveInterfaceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Paired with CheckNoActiveMoneyCompletedEventArgs. A method taking the base args binds here,
    /// but one typed to UserNoActiveMoneyCompletedEventArgs does not.
    /// </summary>
    public delegate void CheckNoActiveMoneyCompletedEventHandler(object sender, CheckNoActiveMoneyCompletedEventArgs e);
    
    public delegate void CheckOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DeleBindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The plain-args form means a handler learns only whether the call ended in error, was
    /// cancelled, or finished. No reply value reaches it through these args.
    /// </summary>
    public delegate void DownCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownCallOrdersD2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownFundsOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownHisCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DownLLOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditOrderRemarkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ExtendSessionTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPayPwdVerCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdBCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void FindPwdVerCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// With several handlers attached, each one sees the same args instance. A change one handler
    /// makes to state it shares with the others is visible to the handlers that run after it.
    /// </summary>
    public delegate void FundsDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameNameSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameNameSourceByIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GameSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetGameSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMaxDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMinDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GuHuaiTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void HisCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InvalidSessionTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsExistUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsShowPublicPayCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLBatchOrdersExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLCallOtherParsLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLCallsRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Uses LLParLimitCompletedEventArgs, while ParLimit below uses ParLimitCompletedEventArgs. The
    /// two classes are declared alike, but handlers for one cannot be bound to the other.
    /// </summary>
    public delegate void LLParLimitCompletedEventHandler(object sender, LLParLimitCompletedEventArgs e);
    
    public delegate void LLProductPriceSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLProductStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLWebCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LLWebCallOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LiuLliangOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// frmLogin calls LoginVer synchronously on the client and attaches no handler of this type.
    /// There the reply arrives as the string that the call returns.
    /// </summary>
    public delegate void LoginVerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LoginVerWebCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void LowerUserSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Bound to MoveOldSysUserInfoCompletedEventArgs. Unsubscribing with -= removes the last
    /// matching entry from the invocation list, so a handler added twice still runs once after one
    /// removal.
    /// </summary>
    public delegate void MoveOldSysUserInfoCompletedEventHandler(object sender, MoveOldSysUserInfoCompletedEventArgs e);
    
    public delegate void NumPositionSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void OffLine_CallsRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void OrgProductDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The counterpart of LLParLimit above, with its own args class. Keep the two handler parameter
    /// types apart when wiring both.
    /// </summary>
    public delegate void ParLimitCompletedEventHandler(object sender, ParLimitCompletedEventArgs e);
    
    public delegate void PlantBlanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PlantCodeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PriceLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ProductDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ProductPriceSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicPayOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicPayProducePriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PublicRechargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void QualityLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SMSBalanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SMSFundDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SMSPriceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SMSSendDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Combining delegates builds a new invocation list rather than changing the old one. A copy of
    /// the event field taken before += keeps the handlers it had at that moment.
    /// </summary>
    public delegate void ServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SinglePlantCodeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SubmitGameOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SupplyDescCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void TelNumAreaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void TencentOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void TimeLineCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateMBInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateUserConfigCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateWebUserBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Exceptions thrown by a handler come out at the code that invoked the delegate, not at the
    /// code that subscribed.
    /// </summary>
    public delegate void UserBalanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBaseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBatchOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserBindMacCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserCompletedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UserConfigCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Typed to UserNoActiveMoneyCompletedEventArgs. A lambda such as (s, e) =&gt; ... infers e as
    /// that class when assigned to this delegate.
    /// </summary>
    public delegate void UserNoActiveMoneyCompletedEventHandler(object sender, UserNoActiveMoneyCompletedEventArgs e);
    
    public delegate void VerPayPwdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void VersionInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void VersionUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebCallOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebFundsSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebFundsSourceCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebGameOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebGameOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebHistoryCallOrdersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebHistoryCallOrdersCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebMBValidityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebNoticeSourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebNoticeSourceCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WebProfitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void WriteLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// C# is case-sensitive, so this type must be written with its lower-case first letter wherever
    /// it is referenced.
    /// </summary>
    public delegate void showjiApiTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public partial class BatchOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these args;
        /// handlers elsewhere only receive them. The base takes exception, cancelled and userState
        /// in that order.
        /// </summary>
        internal BatchOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class BatchOrdersExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Being partial, the class can gain members from another declaration in the same assembly
        /// and namespace without this declaration changing.
        /// </summary>
        internal BatchOrdersExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class CheckNoActiveMoneyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reading Error on these args does not throw. Null there means no failure was recorded,
        /// which is also the usual state of a cancelled call.
        /// </summary>
        internal CheckNoActiveMoneyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class LLParLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// A derived class can call the protected RaiseExceptionIfNecessary. It throws a
        /// TargetInvocationException wrapping Error when Error is set, otherwise an
        /// InvalidOperationException when Cancelled is true, and otherwise returns.
        /// </summary>
        internal LLParLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class MoveOldSysUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// For a successful call the exception argument can be null. The cancelled and userState
        /// values pass straight to the base Cancelled and UserState properties.
        /// </summary>
        internal MoveOldSysUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class ParLimitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The args are constructed once per completion and handed to every attached handler.
        /// </summary>
        internal ParLimitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class UserNoActiveMoneyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Works like the other derived args. Error, Cancelled and UserState come from the base,
        /// and the base constructor receives them unchanged.
        /// </summary>
        internal UserNoActiveMoneyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
