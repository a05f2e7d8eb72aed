/*
 * Holds one earlier state of a term as a SOAP-serializable data holder in the same data namespace
 * as the term type, and each property only stores and returns its field. It has no database id and
 * no string status. Its validationStatus property has the typed status type that the term type
 * keeps in tdValidationStatus, while the term's string validationStatus has no counterpart here.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An earlier state of a term.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdTermHistory : WSObject {
        
        private string textField;
        
        private LinguisticWSLanguage languageField;
        
        private TdWSTdValidationStatus validationStatusField;
        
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
        
        public TdWSTdValidationStatus validationStatus {
            get {
                return this.validationStatusField;
            }
            set {
                this.validationStatusField = value;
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
