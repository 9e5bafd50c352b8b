namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Collection_submitCollection", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Collection_submitCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string token_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Collection_submitCollection_Request @params;
        
        public Collection_submitCollectionRequest() {
        }
        
        public Collection_submitCollectionRequest(string token_id, Collection_submitCollection_Request @params) {
            this.token_id = token_id;
            this.@params = @params;
        }
    }
}
