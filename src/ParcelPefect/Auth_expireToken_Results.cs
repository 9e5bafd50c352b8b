namespace TelviVan.ParcelPefect {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tcgweb16931.pperfect.com/soap/EcomSoapService")]
    public class Auth_expireToken_Results : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string token_idField;
        
        private bool expiredField;
        
        public string token_id {
            get {
                return this.token_idField;
            }
            set {
                this.token_idField = value;
                this.RaisePropertyChanged("token_id");
            }
        }
        
        public bool expired {
            get {
                return this.expiredField;
            }
            set {
                this.expiredField = value;
                this.RaisePropertyChanged("expired");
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
