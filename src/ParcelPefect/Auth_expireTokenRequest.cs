namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Auth_expireToken", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Auth_expireTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token_id;
        
        public Auth_expireTokenRequest() {
        }
        
        public Auth_expireTokenRequest(string token_id) {
            this.token_id = token_id;
        }
    }
}
