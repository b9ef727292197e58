namespace Oauth.TalneVanWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TalneVanServiceSoap", Namespace="http://tempuri.org/")]
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback VersionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveOldSysUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ServeTypeSoutceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoCommentSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AutoCommentManageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserNoActiveMoneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckNoActiveMoneyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLParLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GameProducePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback BatchOrdersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLBatchOrdersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserBatchOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveCodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveCodeSingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuyActiveCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SinglePlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback LowerUserSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersCountOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback LLProductStatusOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback LLOrdersOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback addBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindShopDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseOffLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGameSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitGameOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineSuteDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineStatusNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineOauthOperationCompleted;
        
        private System.Threading.SendOrPostCallback TurnOff_OffLineOauthOperationCompleted;
        
        private System.Threading.SendOrPostCallback TurnOff_OffLineOauthNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLneLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvalidSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionUpdateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public TalneVanService() {
            this.Url = global::Oauth.Properties.Settings.Default.Oauth_TalneVanWebService_TalneVanService;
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
        
        public event VersionInfoCompletedEventHandler VersionInfoCompleted;
        
        public event MoveOldSysUserInfoCompletedEventHandler MoveOldSysUserInfoCompleted;
        
        public event ServeTypeSoutceCompletedEventHandler ServeTypeSoutceCompleted;
        
        public event AutoCommentSourceCompletedEventHandler AutoCommentSourceCompleted;
        
        public event AutoCommentManageCompletedEventHandler AutoCommentManageCompleted;
        
        public event UserNoActiveMoneyCompletedEventHandler UserNoActiveMoneyCompleted;
        
        public event CheckNoActiveMoneyCompletedEventHandler CheckNoActiveMoneyCompleted;
        
        public event ParLimitCompletedEventHandler ParLimitCompleted;
        
        public event LLParLimitCompletedEventHandler LLParLimitCompleted;
        
        public event GameProducePriceCompletedEventHandler GameProducePriceCompleted;
        
        public event BatchOrdersCompletedEventHandler BatchOrdersCompleted;
        
        public event BatchOrdersExCompletedEventHandler BatchOrdersExCompleted;
        
        public event LLBatchOrdersExCompletedEventHandler LLBatchOrdersExCompleted;
        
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
