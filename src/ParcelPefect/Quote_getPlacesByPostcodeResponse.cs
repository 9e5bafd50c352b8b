namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Quote_getPlacesByPostcodeResponse", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Quote_getPlacesByPostcodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Quote_getPlacesByPostcode_Response response;
        
        public Quote_getPlacesByPostcodeResponse() {
        }
        
        public Quote_getPlacesByPostcodeResponse(Quote_getPlacesByPostcode_Response response) {
            this.response = response;
        }
    }
}
