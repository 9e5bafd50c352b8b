namespace TelviVan.ParcelPefect {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService")]
    public class Quote_requestQuote_Request : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceField;
        
        private string origpcodeField;
        
        private string destpcodeField;
        
        private Quote_requestQuote_Request_Contents[] contentsField;
        
        private Quote_requestQuote_Request_Tracks[] tracksField;
        
        private Quote_requestQuote_Request_Wayrefs[] wayrefsField;
        
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("reference");
            }
        }
        
        public string origpcode {
            get {
                return this.origpcodeField;
            }
            set {
                this.origpcodeField = value;
                this.RaisePropertyChanged("origpcode");
            }
        }
        
        public string destpcode {
            get {
                return this.destpcodeField;
            }
            set {
                this.destpcodeField = value;
                this.RaisePropertyChanged("destpcode");
            }
        }
        
        public Quote_requestQuote_Request_Contents[] contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
                this.RaisePropertyChanged("contents");
            }
        }
        
        public Quote_requestQuote_Request_Tracks[] tracks {
            get {
                return this.tracksField;
            }
            set {
                this.tracksField = value;
                this.RaisePropertyChanged("tracks");
            }
        }
        
        public Quote_requestQuote_Request_Wayrefs[] wayrefs {
            get {
                return this.wayrefsField;
            }
            set {
                this.wayrefsField = value;
                this.RaisePropertyChanged("wayrefs");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
