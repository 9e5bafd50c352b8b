namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Auth_getSalt", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Auth_getSaltRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Auth_getSalt_Request @params;
        
        public Auth_getSaltRequest() {
        }
        
        public Auth_getSaltRequest(Auth_getSalt_Request @params) {
            this.@params = @params;
        }
    }
}
