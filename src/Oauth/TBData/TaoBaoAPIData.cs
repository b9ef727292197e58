namespace Oauth.TBData {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TaoBaoAPIDataSoap", Namespace="http://tempuri.org/")]
    public partial class TaoBaoAPIData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public TaoBaoAPIData() {
            this.Url = global::Oauth.Properties.Settings.Default.Oauth_TBData_TaoBaoAPIData;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyTaoAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyTaoAccount(string session) {
            object[] results = this.Invoke("VerifyTaoAccount", new object[] {
                        session});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveUserOauth", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveUserOauth(System.Data.DataSet ds) {
            object[] results = this.Invoke("SaveUserOauth", new object[] {
                        ds});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserOauth", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteUserOauth(string userId, string nick) {
            object[] results = this.Invoke("DeleteUserOauth", new object[] {
                        userId,
                        nick});
            return ((bool)(results[0]));
        }
    }
}
