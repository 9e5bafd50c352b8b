namespace TelviVan.ParcelPefect {  
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EcomSoapServicePortTypeClient : System.ServiceModel.ClientBase<EcomSoapServicePortType>, EcomSoapServicePortType {
        public EcomSoapServicePortTypeClient() {
        }
        
        public EcomSoapServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EcomSoapServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EcomSoapServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EcomSoapServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Auth_getSecureTokenResponse EcomSoapServicePortType.Auth_getSecureToken(Auth_getSecureTokenRequest request) {
            return base.Channel.Auth_getSecureToken(request);
        }
        
        public Auth_getSecureToken_Response Auth_getSecureToken(Auth_getSecureToken_Request @params) {
            Auth_getSecureTokenRequest inValue = new Auth_getSecureTokenRequest();
            inValue.@params = @params;
            Auth_getSecureTokenResponse retVal = ((EcomSoapServicePortType)(this)).Auth_getSecureToken(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Auth_getSaltResponse EcomSoapServicePortType.Auth_getSalt(Auth_getSaltRequest request) {
            return base.Channel.Auth_getSalt(request);
        }
        
        public Auth_getSalt_Response Auth_getSalt(Auth_getSalt_Request @params) {
            Auth_getSaltRequest inValue = new Auth_getSaltRequest();
            inValue.@params = @params;
            Auth_getSaltResponse retVal = ((EcomSoapServicePortType)(this)).Auth_getSalt(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Auth_expireTokenResponse EcomSoapServicePortType.Auth_expireToken(Auth_expireTokenRequest request) {
            return base.Channel.Auth_expireToken(request);
        }
        
        public Auth_expireToken_Response Auth_expireToken(string token_id) {
            Auth_expireTokenRequest inValue = new Auth_expireTokenRequest();
            inValue.token_id = token_id;
            Auth_expireTokenResponse retVal = ((EcomSoapServicePortType)(this)).Auth_expireToken(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Quote_requestQuoteResponse EcomSoapServicePortType.Quote_requestQuote(Quote_requestQuoteRequest request) {
            return base.Channel.Quote_requestQuote(request);
        }
        
        public Quote_requestQuote_Response Quote_requestQuote(string token_id, Quote_requestQuote_Request @params) {
            Quote_requestQuoteRequest inValue = new Quote_requestQuoteRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Quote_requestQuoteResponse retVal = ((EcomSoapServicePortType)(this)).Quote_requestQuote(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Quote_updateServiceResponse EcomSoapServicePortType.Quote_updateService(Quote_updateServiceRequest request) {
            return base.Channel.Quote_updateService(request);
        }
        
        public Quote_updateService_Response Quote_updateService(string token_id, Quote_updateService_Request @params) {
            Quote_updateServiceRequest inValue = new Quote_updateServiceRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Quote_updateServiceResponse retVal = ((EcomSoapServicePortType)(this)).Quote_updateService(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Quote_quoteToWaybillResponse EcomSoapServicePortType.Quote_quoteToWaybill(Quote_quoteToWaybillRequest request) {
            return base.Channel.Quote_quoteToWaybill(request);
        }
        
        public Quote_quoteToWaybill_Response Quote_quoteToWaybill(string token_id, Quote_quoteToWaybill_Request @params) {
            Quote_quoteToWaybillRequest inValue = new Quote_quoteToWaybillRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Quote_quoteToWaybillResponse retVal = ((EcomSoapServicePortType)(this)).Quote_quoteToWaybill(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Quote_getPlacesByNameResponse EcomSoapServicePortType.Quote_getPlacesByName(Quote_getPlacesByNameRequest request) {
            return base.Channel.Quote_getPlacesByName(request);
        }
        
        public Quote_getPlacesByName_Response Quote_getPlacesByName(string token_id, Quote_getPlacesByName_Request @params) {
            Quote_getPlacesByNameRequest inValue = new Quote_getPlacesByNameRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Quote_getPlacesByNameResponse retVal = ((EcomSoapServicePortType)(this)).Quote_getPlacesByName(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Quote_getPlacesByPostcodeResponse EcomSoapServicePortType.Quote_getPlacesByPostcode(Quote_getPlacesByPostcodeRequest request) {
            return base.Channel.Quote_getPlacesByPostcode(request);
        }
        
        public Quote_getPlacesByPostcode_Response Quote_getPlacesByPostcode(string token_id, Quote_getPlacesByPostcode_Request @params) {
            Quote_getPlacesByPostcodeRequest inValue = new Quote_getPlacesByPostcodeRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Quote_getPlacesByPostcodeResponse retVal = ((EcomSoapServicePortType)(this)).Quote_getPlacesByPostcode(inValue);
            return retVal.response;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Collection_submitCollectionResponse EcomSoapServicePortType.Collection_submitCollection(Collection_submitCollectionRequest request) {
            return base.Channel.Collection_submitCollection(request);
        }
        
        public Collection_submitCollection_Response Collection_submitCollection(string token_id, Collection_submitCollection_Request @params) {
            Collection_submitCollectionRequest inValue = new Collection_submitCollectionRequest();
            inValue.token_id = token_id;
            inValue.@params = @params;
            Collection_submitCollectionResponse retVal = ((EcomSoapServicePortType)(this)).Collection_submitCollection(inValue);
            return retVal.response;
        }
    }
}
