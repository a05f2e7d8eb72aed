using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// One entry of a quote's change log.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class QuoteWSQuoteChangeLogEntry : WSObject {
        
        private string entryField;
        
        /// <summary>
        /// Nothing here prevents a null creator. Read it with a null check.
        /// </summary>
        private UserWSUser creatorField;
        
        /// <summary>
        /// DateTime is a value type, so an entry never holds a null date. An unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime creationDateField;
        
        public string entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }
        
        public UserWSUser creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
    }
}
