namespace TelviVan.ParcelPefect {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService")]
    public class Collection_submitCollection_Request : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceField;
        
        private string origpcodeField;
        
        private string destpcodeField;
        
        private Collection_submitCollection_Request_Contents[] contentsField;
        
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
        
        public Collection_submitCollection_Request_Contents[] contents {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
                this.RaisePropertyChanged("contents");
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
