namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Quote_quoteToWaybill", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Quote_quoteToWaybillRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Quote_quoteToWaybill_Request @params;
        
        public Quote_quoteToWaybillRequest() {
        }
        
        public Quote_quoteToWaybillRequest(string token_id, Quote_quoteToWaybill_Request @params) {
            this.token_id = token_id;
            this.@params = @params;
        }
    }
}
