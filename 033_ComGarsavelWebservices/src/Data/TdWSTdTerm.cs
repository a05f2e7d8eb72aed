/*
 * Carries one term across the SOAP web service as a plain data holder. Each property only stores
 * and returns its private field, with no checks, so any value a caller sets comes back unchanged,
 * including null strings or arrays. SoapTypeAttribute places the type in the service's data
 * namespace for SOAP-encoded XML serialization. The serializer takes the lowercase property names
 * as member names unless they are overridden, so renaming a property changes the wire format.
 * Besides a free-text validation status, it holds a typed one and an integer database id that
 * reads 0 until it is set.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A term of a termbase entry in one language.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdTerm : WSObject {
        
        private string textField;
        
        private LinguisticWSLanguage languageField;
        
        private string validationStatusField;
        
        private TdWSTdValidationStatus tdValidationStatusField;
        
        private int tdDatabaseIdField;
        
        private string[] attributesField;
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public LinguisticWSLanguage language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public string validationStatus {
            get {
                return this.validationStatusField;
            }
            set {
                this.validationStatusField = value;
            }
        }
        
        public TdWSTdValidationStatus tdValidationStatus {
            get {
                return this.tdValidationStatusField;
            }
            set {
                this.tdValidationStatusField = value;
            }
        }
        
        public int tdDatabaseId {
            get {
                return this.tdDatabaseIdField;
            }
            set {
                this.tdDatabaseIdField = value;
            }
        }
        
        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
}
