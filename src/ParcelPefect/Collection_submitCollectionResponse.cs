namespace TelviVan.ParcelPefect {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Collection_submitCollectionResponse", WrapperNamespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService", IsWrapped=true)]
    public partial class Collection_submitCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Collection_submitCollection_Response response;
        
        public Collection_submitCollectionResponse() {
        }
        
        public Collection_submitCollectionResponse(Collection_submitCollection_Response response) {
            this.response = response;
        }
    }
}
