namespace ZentaZa.TT {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TalneVanServiceSoap", Namespace="http://tempuri.org/")]
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SinglePlantCodeSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback LowerUserSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLWebCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebCallOrdersCountOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback CheckIsHaveInterfaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuySMSCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSSendDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSFundDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMSPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicPayOrdersOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback LLProductPriceSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindShopDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback WDSaveUserOauthOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleBindShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseOffLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback WDCloseOffLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGameSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitGameOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineSuteDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineStatusNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLineOauthOperationCompleted;
        
        private System.Threading.SendOrPostCallback TurnOff_OffLineOauthOperationCompleted;
        
        private System.Threading.SendOrPostCallback TurnOff_OffLineOauthNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback WDTurnOff_OffLineOauthNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback WDBindOperationCompleted;
        
        private System.Threading.SendOrPostCallback OffLneLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvalidSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendSessionTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VersionUpdateOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginVerWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteLogExOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback LiuLliangOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCallOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCallOrdersDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCallOrdersD2OperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback PublicPayProducePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicRechargeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TalneVanService() {
            this.Url = global::ZentaZa.Properties.Settings.Default.ZentaZa_TT_TalneVanService;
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
        
        public event PlantCodeSourceCompletedEventHandler PlantCodeSourceCompleted;
        
        public event SinglePlantCodeSourceCompletedEventHandler SinglePlantCodeSourceCompleted;
        
        public event LowerUserSourceCompletedEventHandler LowerUserSourceCompleted;
        
        public event WebCallOrdersCompletedEventHandler WebCallOrdersCompleted;
        
        public event LLWebCallOrdersCompletedEventHandler LLWebCallOrdersCompleted;
        
        public event WebCallOrdersCountCompletedEventHandler WebCallOrdersCountCompleted;
        
        public event LLWebCallOrdersCountCompletedEventHandler LLWebCallOrdersCountCompleted;
        
        public event WebGameOrdersCompletedEventHandler WebGameOrdersCompleted;
        
        public event WebGameOrdersCountCompletedEventHandler WebGameOrdersCountCompleted;
        
        public event WebFundsSourceCompletedEventHandler WebFundsSourceCompleted;
        
        public event WebFundsSourceCountCompletedEventHandler WebFundsSourceCountCompleted;
        
        public event WebNoticeSourceCompletedEventHandler WebNoticeSourceCompleted;
        
        public event WebNoticeSourceCountCompletedEventHandler WebNoticeSourceCountCompleted;
        
        public event WebMBValidityCompletedEventHandler WebMBValidityCompleted;
        
        public event UpdateMBInfoCompletedEventHandler UpdateMBInfoCompleted;
        
        public event WebProfitCompletedEventHandler WebProfitCompleted;
        
        public event SupplyDescCompletedEventHandler SupplyDescCompleted;
        
        public event NumPositionSourceCompletedEventHandler NumPositionSourceCompleted;
        
        public event BatchAddNumPositionCompletedEventHandler BatchAddNumPositionCompleted;
        
        public event CheckIsHaveInterfaceCompletedEventHandler CheckIsHaveInterfaceCompleted;
        
        public event BuySMSCountCompletedEventHandler BuySMSCountCompleted;
        
        public event SMSBalanceCompletedEventHandler SMSBalanceCompleted;
        
        public event SMSSendDetailsCompletedEventHandler SMSSendDetailsCompleted;
        
        public event SMSFundDetailsCompletedEventHandler SMSFundDetailsCompleted;
        
        public event SMSPriceCompletedEventHandler SMSPriceCompleted;
        
        public event PublicPayOrdersCompletedEventHandler PublicPayOrdersCompleted;
        
        public event LLCallsRechargeCompletedEventHandler LLCallsRechargeCompleted;
        
        public event OffLine_CallsRechargeCompletedEventHandler OffLine_CallsRechargeCompleted;
        
        public event UserConfigCompletedEventHandler UserConfigCompleted;
        
        public event UpdateUserConfigCompletedEventHandler UpdateUserConfigCompleted;
        
        public event PlantBlanceCompletedEventHandler PlantBlanceCompleted;
        
        public event CheckOrderCompletedEventHandler CheckOrderCompleted;
        
        public event OrgProductDataCompletedEventHandler OrgProductDataCompleted;
        
        public event GameSourceCompletedEventHandler GameSourceCompleted;
        
        public event GameNameSourceCompletedEventHandler GameNameSourceCompleted;
        
        public event GameNameSourceByIdCompletedEventHandler GameNameSourceByIdCompleted;
        
        public event ServerTimeCompletedEventHandler ServerTimeCompleted;
        
        public event ProductDataCompletedEventHandler ProductDataCompleted;
        
        public event PriceLineCompletedEventHandler PriceLineCompleted;
        
        public event TimeLineCompletedEventHandler TimeLineCompleted;
        
        public event QualityLineCompletedEventHandler QualityLineCompleted;
        
        public event UserBindMacCompletedEventHandler UserBindMacCompleted;
        
        public event ProductPriceSourceCompletedEventHandler ProductPriceSourceCompleted;
        
        public event LLProductPriceSourceCompletedEventHandler LLProductPriceSourceCompleted;
        
        public event addBindShopCompletedEventHandler addBindShopCompleted;
        
        public event BindShopDataCompletedEventHandler BindShopDataCompleted;
        
        public event ExistBindShopCompletedEventHandler ExistBindShopCompleted;
        
        public event WDSaveUserOauthCompletedEventHandler WDSaveUserOauthCompleted;
        
        public event EditBindShopCompletedEventHandler EditBindShopCompleted;
        
        public event DeleBindShopCompletedEventHandler DeleBindShopCompleted;
        
        public event CloseOffLineCompletedEventHandler CloseOffLineCompleted;
        
        public event WDCloseOffLineCompletedEventHandler WDCloseOffLineCompleted;
        
        public event ActiveQueryCompletedEventHandler ActiveQueryCompleted;
        
        public event GetGameSourceCompletedEventHandler GetGameSourceCompleted;
        
        public event SubmitGameOrderCompletedEventHandler SubmitGameOrderCompleted;
        
        public event OffLineSuteDateCompletedEventHandler OffLineSuteDateCompleted;
        
        public event OffLineStatusCompletedEventHandler OffLineStatusCompleted;
        
        public event OffLineStatusNewCompletedEventHandler OffLineStatusNewCompleted;
        
        public event OffLineOauthCompletedEventHandler OffLineOauthCompleted;
        
        public event TurnOff_OffLineOauthCompletedEventHandler TurnOff_OffLineOauthCompleted;
        
        public event TurnOff_OffLineOauthNewCompletedEventHandler TurnOff_OffLineOauthNewCompleted;
        
        public event WDTurnOff_OffLineOauthNewCompletedEventHandler WDTurnOff_OffLineOauthNewCompleted;
        
        public event WDBindCompletedEventHandler WDBindCompleted;
        
        public event OffLneLogCompletedEventHandler OffLneLogCompleted;
        
        public event InvalidSessionTimeCompletedEventHandler InvalidSessionTimeCompleted;
        
        public event ExtendSessionTimeCompletedEventHandler ExtendSessionTimeCompleted;
        
        public event VersionUpdateCompletedEventHandler VersionUpdateCompleted;
        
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
        
        public event UserBatchOrdersCompletedEventHandler UserBatchOrdersCompleted;
        
        public event ActiveCodeListCompletedEventHandler ActiveCodeListCompleted;
        
        public event ActiveCodeSingleCompletedEventHandler ActiveCodeSingleCompleted;
        
        public event BuyActiveCodeCompletedEventHandler BuyActiveCodeCompleted;
        
        public event GetTokenCompletedEventHandler GetTokenCompleted;
        
        public event LoginVerCompletedEventHandler LoginVerCompleted;
        
        public event LoginVerWebCompletedEventHandler LoginVerWebCompleted;
        
        public event WriteLogCompletedEventHandler WriteLogCompleted;
        
        public event WriteLogExCompletedEventHandler WriteLogExCompleted;
        
        public event IsExistUserCompletedEventHandler IsExistUserCompleted;
        
        public event AddUserBaseCompletedEventHandler AddUserBaseCompleted;
        
        public event AddWebUserBaseCompletedEventHandler AddWebUserBaseCompleted;
        
        public event UpdateWebUserBaseCompletedEventHandler UpdateWebUserBaseCompleted;
        
        public event CheckAciveCodeCompletedEventHandler CheckAciveCodeCompleted;
        
        public event CheckEmailCompletedEventHandler CheckEmailCompleted;
        
        public event CheckAciveCodeInfoCompletedEventHandler CheckAciveCodeInfoCompleted;
        
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted;
        
        public event ChangePwdCompletedEventHandler ChangePwdCompleted;
        
        public event ChangePayPwdCompletedEventHandler ChangePayPwdCompleted;
        
        public event BindMacCompletedEventHandler BindMacCompleted;
        
        public event DeleBindMacCompletedEventHandler DeleBindMacCompleted;
        
        public event FindPwdACompletedEventHandler FindPwdACompleted;
        
        public event FindPwdBCompletedEventHandler FindPwdBCompleted;
        
        public event FindPwdVerCodeCompletedEventHandler FindPwdVerCodeCompleted;
        
        public event FindPayPwdVerCodeCompletedEventHandler FindPayPwdVerCodeCompleted;
        
        public event UserBaseInfoCompletedEventHandler UserBaseInfoCompleted;
        
        public event UserBalanceCompletedEventHandler UserBalanceCompleted;
        
        public event UserCompletedCompletedEventHandler UserCompletedCompleted;
        
        public event FundsDetailsCompletedEventHandler FundsDetailsCompleted;
        
        public event CallOrdersCompletedEventHandler CallOrdersCompleted;
        
        public event LLOrdersCompletedEventHandler LLOrdersCompleted;
        
        public event LiuLliangOrdersCompletedEventHandler LiuLliangOrdersCompleted;
        
        public event DownCallOrdersCompletedEventHandler DownCallOrdersCompleted;
        
        public event DownCallOrdersDSCompletedEventHandler DownCallOrdersDSCompleted;
        
        public event DownCallOrdersD2CompletedEventHandler DownCallOrdersD2Completed;
        
        public event DownLLOrdersCompletedEventHandler DownLLOrdersCompleted;
        
        public event DownFundsOrdersCompletedEventHandler DownFundsOrdersCompleted;
        
        public event BatchCallOrdersCompletedEventHandler BatchCallOrdersCompleted;
        
        public event BatchLLOrdersCompletedEventHandler BatchLLOrdersCompleted;
        
        public event TencentOrdersCompletedEventHandler TencentOrdersCompleted;
        
        public event EditOrderRemarkCompletedEventHandler EditOrderRemarkCompleted;
        
        public event TelNumAreaCompletedEventHandler TelNumAreaCompleted;
        
        public event GuHuaiTestCompletedEventHandler GuHuaiTestCompleted;
        
        public event showjiApiTestCompletedEventHandler showjiApiTestCompleted;
        
        public event CallParsCompletedEventHandler CallParsCompleted;
        
        public event AppendCallOrderCompletedEventHandler AppendCallOrderCompleted;
        
        public event CallParsLineCompletedEventHandler CallParsLineCompleted;
        
        public event CallOtherParsLineCompletedEventHandler CallOtherParsLineCompleted;
        
        public event LLCallOtherParsLineCompletedEventHandler LLCallOtherParsLineCompleted;
        
        public event VerPayPwdCompletedEventHandler VerPayPwdCompleted;
        
        public event CallsRechargeCompletedEventHandler CallsRechargeCompleted;
        
        public event PublicPayProducePriceCompletedEventHandler PublicPayProducePriceCompleted;
        
        public event PublicRechargeCompletedEventHandler PublicRechargeCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PlantCodeSource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PlantCodeSource(System.Data.DataSet ds) {
            object[] results = this.Invoke("PlantCodeSource", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void PlantCodeSourceAsync(System.Data.DataSet ds) {
            this.PlantCodeSourceAsync(ds, null);
        }
        
        public void PlantCodeSourceAsync(System.Data.DataSet ds, object userState) {
            if ((this.PlantCodeSourceOperationCompleted == null)) {
                this.PlantCodeSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlantCodeSourceOperationCompleted);
            }
            this.InvokeAsync("PlantCodeSource", new object[] {
                        ds}, this.PlantCodeSourceOperationCompleted, userState);
        }
        
        private void OnPlantCodeSourceOperationCompleted(object arg) {
            if ((this.PlantCodeSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlantCodeSourceCompleted(this, new PlantCodeSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SinglePlantCodeSource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SinglePlantCodeSource(System.Data.DataSet ds) {
            object[] results = this.Invoke("SinglePlantCodeSource", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SinglePlantCodeSourceAsync(System.Data.DataSet ds) {
            this.SinglePlantCodeSourceAsync(ds, null);
        }
        
        public void SinglePlantCodeSourceAsync(System.Data.DataSet ds, object userState) {
            if ((this.SinglePlantCodeSourceOperationCompleted == null)) {
                this.SinglePlantCodeSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSinglePlantCodeSourceOperationCompleted);
            }
            this.InvokeAsync("SinglePlantCodeSource", new object[] {
                        ds}, this.SinglePlantCodeSourceOperationCompleted, userState);
        }
        
        private void OnSinglePlantCodeSourceOperationCompleted(object arg) {
            if ((this.SinglePlantCodeSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SinglePlantCodeSourceCompleted(this, new SinglePlantCodeSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LowerUserSource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LowerUserSource(System.Data.DataSet ds) {
            object[] results = this.Invoke("LowerUserSource", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void LowerUserSourceAsync(System.Data.DataSet ds) {
            this.LowerUserSourceAsync(ds, null);
        }
        
        public void LowerUserSourceAsync(System.Data.DataSet ds, object userState) {
            if ((this.LowerUserSourceOperationCompleted == null)) {
                this.LowerUserSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLowerUserSourceOperationCompleted);
            }
            this.InvokeAsync("LowerUserSource", new object[] {
                        ds}, this.LowerUserSourceOperationCompleted, userState);
        }
        
        private void OnLowerUserSourceOperationCompleted(object arg) {
            if ((this.LowerUserSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LowerUserSourceCompleted(this, new LowerUserSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebCallOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet WebCallOrders(System.Data.DataSet ds) {
            object[] results = this.Invoke("WebCallOrders", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void WebCallOrdersAsync(System.Data.DataSet ds) {
            this.WebCallOrdersAsync(ds, null);
        }
        
        public void WebCallOrdersAsync(System.Data.DataSet ds, object userState) {
            if ((this.WebCallOrdersOperationCompleted == null)) {
                this.WebCallOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebCallOrdersOperationCompleted);
            }
            this.InvokeAsync("WebCallOrders", new object[] {
                        ds}, this.WebCallOrdersOperationCompleted, userState);
        }
        
        private void OnWebCallOrdersOperationCompleted(object arg) {
            if ((this.WebCallOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebCallOrdersCompleted(this, new WebCallOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLWebCallOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LLWebCallOrders(System.Data.DataSet ds) {
            object[] results = this.Invoke("LLWebCallOrders", new object[] {
                        ds});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void LLWebCallOrdersAsync(System.Data.DataSet ds) {
            this.LLWebCallOrdersAsync(ds, null);
        }
        
        public void LLWebCallOrdersAsync(System.Data.DataSet ds, object userState) {
            if ((this.LLWebCallOrdersOperationCompleted == null)) {
                this.LLWebCallOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLLWebCallOrdersOperationCompleted);
            }
            this.InvokeAsync("LLWebCallOrders", new object[] {
                        ds}, this.LLWebCallOrdersOperationCompleted, userState);
        }
        
        private void OnLLWebCallOrdersOperationCompleted(object arg) {
            if ((this.LLWebCallOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LLWebCallOrdersCompleted(this, new LLWebCallOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebCallOrdersCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebCallOrdersCount(System.Data.DataSet ds) {
            object[] results = this.Invoke("WebCallOrdersCount", new object[] {
                        ds});
            return ((int)(results[0]));
        }
        
        public void WebCallOrdersCountAsync(System.Data.DataSet ds) {
            this.WebCallOrdersCountAsync(ds, null);
        }
        
        public void WebCallOrdersCountAsync(System.Data.DataSet ds, object userState) {
            if ((this.WebCallOrdersCountOperationCompleted == null)) {
                this.WebCallOrdersCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebCallOrdersCountOperationCompleted);
            }
            this.InvokeAsync("WebCallOrdersCount", new object[] {
                        ds}, this.WebCallOrdersCountOperationCompleted, userState);
        }
        
        private void OnWebCallOrdersCountOperationCompleted(object arg) {
            if ((this.WebCallOrdersCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebCallOrdersCountCompleted(this, new WebCallOrdersCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
