using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class LicenseWSNumericLicense : LicenseWSLicense {
        
        private int availableLicensesField;
        
        private bool availableLicensesFieldSpecified;
        
        private int totalLicensesField;
        
        private bool totalLicensesFieldSpecified;
        
        public int availableLicenses {
            get {
                return this.availableLicensesField;
            }
            set {
                this.availableLicensesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool availableLicensesSpecified {
            get {
                return this.availableLicensesFieldSpecified;
            }
            set {
                this.availableLicensesFieldSpecified = value;
            }
        }
        
        public int totalLicenses {
            get {
                return this.totalLicensesField;
            }
            set {
                this.totalLicensesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool totalLicensesSpecified {
            get {
                return this.totalLicensesFieldSpecified;
            }
            set {
                this.totalLicensesFieldSpecified = value;
            }
        }
    }
}
