/*
 * Carries one earlier state of a segment's translation as a SOAP-encoded data object built on
 * WSObject. Its properties are plain get/set pairs over private fields, with no checks or copies.
 * XmlSerializer reads and writes all of them except translationStatus and translationType, which
 * it skips.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An earlier state of a segment's translation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AssetWSTextSegmentTranslationHistory : WSObject {
        
        private string commentsField;
        
        private string targetField;
        
        /// <summary>
        /// Holds the user object by reference, and is null when unset or absent from a message.
        /// </summary>
        private UserWSUser creatorField;
        
        private AssetWSTranslationStatus translationStatusField;
        
        private AssetWSTranslationType translationTypeField;
        
        /// <summary>
        /// This is a value type, so it is never null: an omitted date leaves DateTime.MinValue.
        /// </summary>
        private System.DateTime creationDateField;
        
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public string target {
            get {
                return this.targetField;
            }
            set {
                // The value is stored as given, and null and empty strings are both kept.
                this.targetField = value;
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
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public AssetWSTranslationStatus translationStatus {
            get {
                // A deserialized instance returns 0 here, a value the empty enum has no member
                // for; only values set locally differ from that.
                return this.translationStatusField;
            }
            set {
                this.translationStatusField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public AssetWSTranslationType translationType {
            get {
                // As with translationStatus, this reads 0 after deserialization.
                return this.translationTypeField;
            }
            set {
                this.translationTypeField = value;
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
