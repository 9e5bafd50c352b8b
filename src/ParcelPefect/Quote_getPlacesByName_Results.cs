namespace TelviVan.ParcelPefect {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService")]
    public class Quote_getPlacesByName_Results : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int placeField;
        
        private string townField;
        
        private string pcodeField;
        
        public int place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
                this.RaisePropertyChanged("place");
            }
        }
        
        public string town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
                this.RaisePropertyChanged("town");
            }
        }
        
        public string pcode {
            get {
                return this.pcodeField;
            }
            set {
                this.pcodeField = value;
                this.RaisePropertyChanged("pcode");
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
