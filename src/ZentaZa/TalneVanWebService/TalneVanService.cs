#pragma warning disable 1591

namespace ZentaZa.TalneVanWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TalneVanServiceSoap", Namespace="http://tempuri.org/")]
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback MoveOldSysUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserNoActiveMoneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckNoActiveMoneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLParLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchOrdersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchOrdersExpOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLBatchOrdersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserBatchOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveCodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveCodeSingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuyActiveCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SinglePlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback LowerUserSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebHistoryCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebHistoryCallOrdersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLWebCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLWebCallOrdersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebGameOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebGameOrdersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebFundsSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebFundsSourceCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebNoticeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebNoticeSourceCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebMBValidityOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMBInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebProfitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyDescOperationCompleted;
        
        private System.Threading.SendOrPostCallback NumPositionSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchAddNumPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLProductStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckIsHaveInterfaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuySMSCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSSendDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSFundDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsShowPublicPayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginVerWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWebUserBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWebUserBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAciveCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAciveCodeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePayPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindMacOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleBindMacOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPwdAOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPwdBOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPwdVerCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindPayPwdVerCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserBaseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserCompletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FundsDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback HisCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LiuLliangOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCallOrdersD2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DownHisCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownLLOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownFundsOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchLLOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback TencentOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditOrderRemarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback TelNumAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GuHuaiTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback showjiApiTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallParsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCallOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallParsLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallOtherParsLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLCallOtherParsLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerPayPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback BJKDRechargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallsRechargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLCallsRechargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLine_CallsRechargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlantBlanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrgProductDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GameSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GameNameSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GameNameSourceByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimeLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback QualityLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserBindMacOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPriceSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicPayProducePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicRechargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicPayOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLProductPriceSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGameSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitGameOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvalidSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TalneVanService() {
            this.Url = global::ZentaZa.Properties.Settings.Default.ZentaZa_TalneVanWebService_TalneVanService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event MoveOldSysUserInfoCompletedEventHandler MoveOldSysUserInfoCompleted;
        
        /// <remarks/>
        public event UserNoActiveMoneyCompletedEventHandler UserNoActiveMoneyCompleted;
        
        /// <remarks/>
        public event CheckNoActiveMoneyCompletedEventHandler CheckNoActiveMoneyCompleted;
        
        /// <remarks/>
        public event ParLimitCompletedEventHandler ParLimitCompleted;
        
        /// <remarks/>
        public event LLParLimitCompletedEventHandler LLParLimitCompleted;
        
        /// <remarks/>
        public event BatchOrdersCompletedEventHandler BatchOrdersCompleted;
        
        /// <remarks/>
        public event BatchOrdersExCompletedEventHandler BatchOrdersExCompleted;
        
        /// <remarks/>
        public event BatchOrdersExpCompletedEventHandler BatchOrdersExpCompleted;
        
        /// <remarks/>
        public event LLBatchOrdersExCompletedEventHandler LLBatchOrdersExCompleted;
        
        /// <remarks/>
        public event UserBatchOrdersCompletedEventHandler UserBatchOrdersCompleted;
        
        /// <remarks/>
        public event ActiveCodeListCompletedEventHandler ActiveCodeListCompleted;
        
        /// <remarks/>
        public event ActiveCodeSingleCompletedEventHandler ActiveCodeSingleCompleted;
        
        /// <remarks/>
        public event BuyActiveCodeCompletedEventHandler BuyActiveCodeCompleted;
        
        /// <remarks/>
        public event PlantCodeSourceCompletedEventHandler PlantCodeSourceCompleted;
        
        /// <remarks/>
        public event SinglePlantCodeSourceCompletedEventHandler SinglePlantCodeSourceCompleted;
        
        /// <remarks/>
        public event LowerUserSourceCompletedEventHandler LowerUserSourceCompleted;
        
        /// <remarks/>
        public event WebHistoryCallOrdersCompletedEventHandler WebHistoryCallOrdersCompleted;
        
        /// <remarks/>
        public event WebHistoryCallOrdersCountCompletedEventHandler WebHistoryCallOrdersCountCompleted;
        
        /// <remarks/>
        public event WebCallOrdersCompletedEventHandler WebCallOrdersCompleted;
        
        /// <remarks/>
        public event WebCallOrdersCountCompletedEventHandler WebCallOrdersCountCompleted;
        
        /// <remarks/>
        public event LLWebCallOrdersCompletedEventHandler LLWebCallOrdersCompleted;
        
        /// <remarks/>
        public event LLWebCallOrdersCountCompletedEventHandler LLWebCallOrdersCountCompleted;
        
        /// <remarks/>
        public event WebGameOrdersCompletedEventHandler WebGameOrdersCompleted;
        
        /// <remarks/>
        public event WebGameOrdersCountCompletedEventHandler WebGameOrdersCountCompleted;
        
        /// <remarks/>
        public event WebFundsSourceCompletedEventHandler WebFundsSourceCompleted;
        
        /// <remarks/>
        public event WebFundsSourceCountCompletedEventHandler WebFundsSourceCountCompleted;
        
        /// <remarks/>
        public event WebNoticeSourceCompletedEventHandler WebNoticeSourceCompleted;
        
        /// <remarks/>
        public event WebNoticeSourceCountCompletedEventHandler WebNoticeSourceCountCompleted;
        
        /// <remarks/>
        public event WebMBValidityCompletedEventHandler WebMBValidityCompleted;
        
        /// <remarks/>
        public event UpdateMBInfoCompletedEventHandler UpdateMBInfoCompleted;
        
        /// <remarks/>
        public event WebProfitCompletedEventHandler WebProfitCompleted;
        
        /// <remarks/>
        public event SupplyDescCompletedEventHandler SupplyDescCompleted;
        
        /// <remarks/>
        public event NumPositionSourceCompletedEventHandler NumPositionSourceCompleted;
        
        /// <remarks/>
        public event BatchAddNumPositionCompletedEventHandler BatchAddNumPositionCompleted;
        
        /// <remarks/>
        public event LLProductStatusCompletedEventHandler LLProductStatusCompleted;
        
        /// <remarks/>
        public event CheckIsHaveInterfaceCompletedEventHandler CheckIsHaveInterfaceCompleted;
        
        /// <remarks/>
        public event BuySMSCountCompletedEventHandler BuySMSCountCompleted;
        
        /// <remarks/>
        public event SMSBalanceCompletedEventHandler SMSBalanceCompleted;
        
        /// <remarks/>
        public event SMSSendDetailsCompletedEventHandler SMSSendDetailsCompleted;
        
        /// <remarks/>
        public event SMSFundDetailsCompletedEventHandler SMSFundDetailsCompleted;
        
        /// <remarks/>
        public event SMSPriceCompletedEventHandler SMSPriceCompleted;
        
        /// <remarks/>
        public event IsShowPublicPayCompletedEventHandler IsShowPublicPayCompleted;
        
        /// <remarks/>
        public event GetTokenCompletedEventHandler GetTokenCompleted;
        
        /// <remarks/>
        public event LoginVerCompletedEventHandler LoginVerCompleted;
        
        /// <remarks/>
        public event LoginVerWebCompletedEventHandler LoginVerWebCompleted;
        
        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted;
        
        /// <remarks/>
        public event IsExistUserCompletedEventHandler IsExistUserCompleted;
        
        /// <remarks/>
        public event AddUserBaseCompletedEventHandler AddUserBaseCompleted;
        
        /// <remarks/>
        public event AddWebUserBaseCompletedEventHandler AddWebUserBaseCompleted;
        
        /// <remarks/>
        public event UpdateWebUserBaseCompletedEventHandler UpdateWebUserBaseCompleted;
        
        /// <remarks/>
        public event CheckAciveCodeCompletedEventHandler CheckAciveCodeCompleted;
        
        /// <remarks/>
        public event CheckEmailCompletedEventHandler CheckEmailCompleted;
        
        /// <remarks/>
        public event CheckAciveCodeInfoCompletedEventHandler CheckAciveCodeInfoCompleted;
        
        /// <remarks/>
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted;
        
        /// <remarks/>
        public event ChangePwdCompletedEventHandler ChangePwdCompleted;
        
        /// <remarks/>
        public event ChangePayPwdCompletedEventHandler ChangePayPwdCompleted;
        
        /// <remarks/>
        public event BindMacCompletedEventHandler BindMacCompleted;
        
        /// <remarks/>
        public event DeleBindMacCompletedEventHandler DeleBindMacCompleted;
        
        /// <remarks/>
        public event FindPwdACompletedEventHandler FindPwdACompleted;
        
        /// <remarks/>
        public event FindPwdBCompletedEventHandler FindPwdBCompleted;
        
        /// <remarks/>
        public event FindPwdVerCodeCompletedEventHandler FindPwdVerCodeCompleted;
        
        /// <remarks/>
        public event FindPayPwdVerCodeCompletedEventHandler FindPayPwdVerCodeCompleted;
        
        /// <remarks/>
        public event UserBaseInfoCompletedEventHandler UserBaseInfoCompleted;
        
        /// <remarks/>
        public event UserBalanceCompletedEventHandler UserBalanceCompleted;
        
        /// <remarks/>
        public event UserCompletedCompletedEventHandler UserCompletedCompleted;
        
        /// <remarks/>
        public event FundsDetailsCompletedEventHandler FundsDetailsCompleted;
        
        /// <remarks/>
        public event CallOrdersCompletedEventHandler CallOrdersCompleted;
        
        /// <remarks/>
        public event HisCallOrdersCompletedEventHandler HisCallOrdersCompleted;
        
        /// <remarks/>
        public event LiuLliangOrdersCompletedEventHandler LiuLliangOrdersCompleted;
        
        /// <remarks/>
        public event LLOrdersCompletedEventHandler LLOrdersCompleted;
        
        /// <remarks/>
        public event DownCallOrdersD2CompletedEventHandler DownCallOrdersD2Completed;
        
        /// <remarks/>
        public event DownHisCallOrdersCompletedEventHandler DownHisCallOrdersCompleted;
        
        /// <remarks/>
        public event DownCallOrdersCompletedEventHandler DownCallOrdersCompleted;
        
        /// <remarks/>
        public event DownLLOrdersCompletedEventHandler DownLLOrdersCompleted;
        
        /// <remarks/>
        public event DownFundsOrdersCompletedEventHandler DownFundsOrdersCompleted;
        
        /// <remarks/>
        public event BatchCallOrdersCompletedEventHandler BatchCallOrdersCompleted;
        
        /// <remarks/>
        public event BatchLLOrdersCompletedEventHandler BatchLLOrdersCompleted;
        
        /// <remarks/>
        public event TencentOrdersCompletedEventHandler TencentOrdersCompleted;
        
        /// <remarks/>
        public event EditOrderRemarkCompletedEventHandler EditOrderRemarkCompleted;
        
        /// <remarks/>
        public event TelNumAreaCompletedEventHandler TelNumAreaCompleted;
        
        /// <remarks/>
        public event GuHuaiTestCompletedEventHandler GuHuaiTestCompleted;
        
        /// <remarks/>
        public event showjiApiTestCompletedEventHandler showjiApiTestCompleted;
        
        /// <remarks/>
        public event CallParsCompletedEventHandler CallParsCompleted;
        
        /// <remarks/>
        public event AppendCallOrderCompletedEventHandler AppendCallOrderCompleted;
        
        /// <remarks/>
        public event CallParsLineCompletedEventHandler CallParsLineCompleted;
        
        /// <remarks/>
        public event CallOtherParsLineCompletedEventHandler CallOtherParsLineCompleted;
        
        /// <remarks/>
        public event LLCallOtherParsLineCompletedEventHandler LLCallOtherParsLineCompleted;
        
        /// <remarks/>
        public event VerPayPwdCompletedEventHandler VerPayPwdCompleted;
        
        /// <remarks/>
        public event BJKDRechargeCompletedEventHandler BJKDRechargeCompleted;
        
        /// <remarks/>
        public event CallsRechargeCompletedEventHandler CallsRechargeCompleted;
        
        /// <remarks/>
        public event LLCallsRechargeCompletedEventHandler LLCallsRechargeCompleted;
        
        /// <remarks/>
        public event OffLine_CallsRechargeCompletedEventHandler OffLine_CallsRechargeCompleted;
        
        /// <remarks/>
        public event UserConfigCompletedEventHandler UserConfigCompleted;
        
        /// <remarks/>
        public event UpdateUserConfigCompletedEventHandler UpdateUserConfigCompleted;
        
        /// <remarks/>
        public event PlantBlanceCompletedEventHandler PlantBlanceCompleted;
        
        /// <remarks/>
        public event CheckOrderCompletedEventHandler CheckOrderCompleted;
        
        /// <remarks/>
        public event OrgProductDataCompletedEventHandler OrgProductDataCompleted;
        
        /// <remarks/>
        public event GameSourceCompletedEventHandler GameSourceCompleted;
        
        /// <remarks/>
        public event GameNameSourceCompletedEventHandler GameNameSourceCompleted;
        
        /// <remarks/>
        public event GameNameSourceByIdCompletedEventHandler GameNameSourceByIdCompleted;
        
        /// <remarks/>
        public event ServerTimeCompletedEventHandler ServerTimeCompleted;
        
        /// <remarks/>
        public event GetMinDateCompletedEventHandler GetMinDateCompleted;
        
        /// <remarks/>
        public event GetMaxDateCompletedEventHandler GetMaxDateCompleted;
        
        /// <remarks/>
        public event ProductDataCompletedEventHandler ProductDataCompleted;
        
        /// <remarks/>
        public event PriceLineCompletedEventHandler PriceLineCompleted;
        
        /// <remarks/>
        public event TimeLineCompletedEventHandler TimeLineCompleted;
        
        /// <remarks/>
        public event QualityLineCompletedEventHandler QualityLineCompleted;
        
        /// <remarks/>
        public event UserBindMacCompletedEventHandler UserBindMacCompleted;
        
        /// <remarks/>
        public event ProductPriceSourceCompletedEventHandler ProductPriceSourceCompleted;
        
        /// <remarks/>
        public event PublicPayProducePriceCompletedEventHandler PublicPayProducePriceCompleted;
        
        /// <remarks/>
        public event PublicRechargeCompletedEventHandler PublicRechargeCompleted;
        
        /// <remarks/>
        public event PublicPayOrdersCompletedEventHandler PublicPayOrdersCompleted;
        
        /// <remarks/>
        public event LLProductPriceSourceCompletedEventHandler LLProductPriceSourceCompleted;
        
        /// <remarks/>
        public event ActiveQueryCompletedEventHandler ActiveQueryCompleted;
        
        /// <remarks/>
        public event GetGameSourceCompletedEventHandler GetGameSourceCompleted;
        
        /// <remarks/>
        public event SubmitGameOrderCompletedEventHandler SubmitGameOrderCompleted;
        
        /// <remarks/>
        public event InvalidSessionTimeCompletedEventHandler InvalidSessionTimeCompleted;
        
        /// <remarks/>
        public event ExtendSessionTimeCompletedEventHandler ExtendSessionTimeCompleted;
        
        /// <remarks/>
        public event VersionUpdateCompletedEventHandler VersionUpdateCompleted;
        
        /// <remarks/>
        public event VersionInfoCompletedEventHandler VersionInfoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MoveOldSysUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MoveOldSysUserInfo(string UserName, string UserPwd, string UserPayPwd) {
            object[] results = this.Invoke("MoveOldSysUserInfo", new object[] {
                        UserName,
                        UserPwd,
                        UserPayPwd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MoveOldSysUserInfoAsync(string UserName, string UserPwd, string UserPayPwd) {
            this.MoveOldSysUserInfoAsync(UserName, UserPwd, UserPayPwd, null);
        }
        
        /// <remarks/>
        public void MoveOldSysUserInfoAsync(string UserName, string UserPwd, string UserPayPwd, object userState) {
            if ((this.MoveOldSysUserInfoOperationCompleted == null)) {
                this.MoveOldSysUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveOldSysUserInfoOperationCompleted);
            }
            this.InvokeAsync("MoveOldSysUserInfo", new object[] {
                        UserName,
                        UserPwd,
                        UserPayPwd}, this.MoveOldSysUserInfoOperationCompleted, userState);
        }
        
        private void OnMoveOldSysUserInfoOperationCompleted(object arg) {
            if ((this.MoveOldSysUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveOldSysUserInfoCompleted(this, new MoveOldSysUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserNoActiveMoney", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserNoActiveMoney(System.Data.DataSet ds) {
            object[] results = this.Invoke("UserNoActiveMoney", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UserNoActiveMoneyAsync(System.Data.DataSet ds) {
            this.UserNoActiveMoneyAsync(ds, null);
        }
        
        /// <remarks/>
        public void UserNoActiveMoneyAsync(System.Data.DataSet ds, object userState) {
            if ((this.UserNoActiveMoneyOperationCompleted == null)) {
                this.UserNoActiveMoneyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserNoActiveMoneyOperationCompleted);
            }
            this.InvokeAsync("UserNoActiveMoney", new object[] {
                        ds}, this.UserNoActiveMoneyOperationCompleted, userState);
        }
        
        private void OnUserNoActiveMoneyOperationCompleted(object arg) {
            if ((this.UserNoActiveMoneyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserNoActiveMoneyCompleted(this, new UserNoActiveMoneyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckNoActiveMoney", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CheckNoActiveMoney(System.Data.DataSet ds) {
            object[] results = this.Invoke("CheckNoActiveMoney", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CheckNoActiveMoneyAsync(System.Data.DataSet ds) {
            this.CheckNoActiveMoneyAsync(ds, null);
        }
        
        /// <remarks/>
        public void CheckNoActiveMoneyAsync(System.Data.DataSet ds, object userState) {
            if ((this.CheckNoActiveMoneyOperationCompleted == null)) {
                this.CheckNoActiveMoneyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckNoActiveMoneyOperationCompleted);
            }
            this.InvokeAsync("CheckNoActiveMoney", new object[] {
                        ds}, this.CheckNoActiveMoneyOperationCompleted, userState);
        }
        
        private void OnCheckNoActiveMoneyOperationCompleted(object arg) {
            if ((this.CheckNoActiveMoneyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckNoActiveMoneyCompleted(this, new CheckNoActiveMoneyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ParLimit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ParLimit(System.Data.DataSet ds) {
            object[] results = this.Invoke("ParLimit", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ParLimitAsync(System.Data.DataSet ds) {
            this.ParLimitAsync(ds, null);
        }
        
        /// <remarks/>
        public void ParLimitAsync(System.Data.DataSet ds, object userState) {
            if ((this.ParLimitOperationCompleted == null)) {
                this.ParLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParLimitOperationCompleted);
            }
            this.InvokeAsync("ParLimit", new object[] {
                        ds}, this.ParLimitOperationCompleted, userState);
        }
        
        private void OnParLimitOperationCompleted(object arg) {
            if ((this.ParLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParLimitCompleted(this, new ParLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLParLimit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LLParLimit(System.Data.DataSet ds) {
            object[] results = this.Invoke("LLParLimit", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LLParLimitAsync(System.Data.DataSet ds) {
            this.LLParLimitAsync(ds, null);
        }
        
        /// <remarks/>
        public void LLParLimitAsync(System.Data.DataSet ds, object userState) {
            if ((this.LLParLimitOperationCompleted == null)) {
                this.LLParLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLLParLimitOperationCompleted);
            }
            this.InvokeAsync("LLParLimit", new object[] {
                        ds}, this.LLParLimitOperationCompleted, userState);
        }
        
        private void OnLLParLimitOperationCompleted(object arg) {
            if ((this.LLParLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LLParLimitCompleted(this, new LLParLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BatchOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BatchOrders(System.Data.DataSet ds) {
            object[] results = this.Invoke("BatchOrders", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BatchOrdersAsync(System.Data.DataSet ds) {
            this.BatchOrdersAsync(ds, null);
        }
        
        /// <remarks/>
        public void BatchOrdersAsync(System.Data.DataSet ds, object userState) {
            if ((this.BatchOrdersOperationCompleted == null)) {
                this.BatchOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchOrdersOperationCompleted);
            }
            this.InvokeAsync("BatchOrders", new object[] {
                        ds}, this.BatchOrdersOperationCompleted, userState);
        }
        
        private void OnBatchOrdersOperationCompleted(object arg) {
            if ((this.BatchOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchOrdersCompleted(this, new BatchOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BatchOrdersEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BatchOrdersEx(System.Data.DataSet ds) {
            object[] results = this.Invoke("BatchOrdersEx", new object[] {
                        ds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BatchOrdersExAsync(System.Data.DataSet ds) {
            this.BatchOrdersExAsync(ds, null);
        }
        
        /// <remarks/>
        public void BatchOrdersExAsync(System.Data.DataSet ds, object userState) {
            if ((this.BatchOrdersExOperationCompleted == null)) {
                this.BatchOrdersExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchOrdersExOperationCompleted);
            }
            this.InvokeAsync("BatchOrdersEx", new object[] {
                        ds}, this.BatchOrdersExOperationCompleted, userState);
        }
        
        private void OnBatchOrdersExOperationCompleted(object arg) {
            if ((this.BatchOrdersExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BatchOrdersExCompleted(this, new BatchOrdersExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
