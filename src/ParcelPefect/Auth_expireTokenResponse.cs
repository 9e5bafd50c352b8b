namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Auth_expireTokenResponse", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Auth_expireTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth_expireToken_Response response;
        
        public Auth_expireTokenResponse() {
        }
        
        public Auth_expireTokenResponse(Auth_expireToken_Response response) {
            this.response = response;
        }
    }
}
