namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Quote_getPlacesByPostcode", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Quote_getPlacesByPostcodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Quote_getPlacesByPostcode_Request @params;
        
        public Quote_getPlacesByPostcodeRequest() {
        }
        
        public Quote_getPlacesByPostcodeRequest(string token_id, Quote_getPlacesByPostcode_Request @params) {
            this.token_id = token_id;
            this.@params = @params;
        }
    }
}
