/*
 * Carries one termbase entry as a SOAP-encoded object: its terms, a validation status held both as
 * a string and as a TdWSTdValidationStatus, a numeric id and attribute strings. Each property only
 * stores or returns its backing field. Nothing here keeps the string status and the typed status
 * in step, so setting one leaves the other as it was.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A termbase entry: its terms in the languages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdEntry : WSObject {
        
        private TdWSTdTerm[] termsField;
        
        private string validationStatusField;
        
        private TdWSTdValidationStatus tdValidationStatusField;
        
        /// <summary>
        /// Being an int, this is 0 until set, and it stays 0 when an incoming message leaves the
        /// element out.
        /// </summary>
        private int tdDatabaseIdField;
        
        private string[] attributesField;
        
        /// <summary>
        /// The array is stored and returned by reference, not copied, so edits to it after
        /// assignment show through the entry; it may be null.
        /// </summary>
        public TdWSTdTerm[] terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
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
        
        /// <summary>
        /// This is a separate field from validationStatus above, so code that reads one sees
        /// nothing written to the other.
        /// </summary>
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
        
        /// <summary>
        /// As with terms, the caller's array is kept as is; a null value is stored without
        /// complaint.
        /// </summary>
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
