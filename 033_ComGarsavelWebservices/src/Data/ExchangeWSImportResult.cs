using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class ExchangeWSImportResult : WSObject {
        
        private bool isSuccessField;
        
        private bool isSuccessFieldSpecified;
        
        private string responseStreamField;
        
        public bool isSuccess {
            get {
                return this.isSuccessField;
            }
            set {
                this.isSuccessField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isSuccessSpecified {
            get {
                return this.isSuccessFieldSpecified;
            }
            set {
                this.isSuccessFieldSpecified = value;
            }
        }
        
        public string responseStream {
            get {
                return this.responseStreamField;
            }
            set {
                this.responseStreamField = value;
            }
        }
    }
}
