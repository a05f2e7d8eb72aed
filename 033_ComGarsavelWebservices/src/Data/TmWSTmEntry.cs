/*
 * Carries one translation-memory unit over SOAP: source and target text, the target language,
 * identifiers, origin, creation and modification data, and attributes, each in a plain property
 * over a backing field. Lock and translation status live on the object but are skipped by the
 * serializer, so on a received entry they hold their default until code sets them.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// One unit of a translation memory.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TmWSTmEntry : WSObject {
        
        private string sourceField;
        
        private string targetField;
        
        private LinguisticWSLanguage targetLanguageField;
        
        private string sIDField;
        
        private string entryOriginField;
        
        private string createdByField;
        
        /// <summary>
        /// Dates are kept as strings exactly as received. Nothing here parses or checks their
        /// format, so callers must convert them and handle bad input themselves.
        /// </summary>
        private string createdDateField;
        
        private string modifiedByField;
        
        private string modifiedDateField;
        
        /// <summary>
        /// An int cannot be null, so an entry whose id was never set reads 0, which is
        /// indistinguishable from a real id of 0.
        /// </summary>
        private int tmDatabaseIdField;
        
        private AssetWSLockStatus lockStatusField;
        
        private AssetWSTranslationStatus translationStatusField;
        
        /// <summary>
        /// The array reference is stored as given; null and empty arrays stay distinct, and nothing
        /// here checks their contents.
        /// </summary>
        private string[] attributesField;
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <summary>
        /// Paired with targetLanguage; the class has no source-language field, so the language of
        /// source is not carried by the entry itself.
        /// </summary>
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        public LinguisticWSLanguage targetLanguage {
            get {
                return this.targetLanguageField;
            }
            set {
                this.targetLanguageField = value;
            }
        }
        
        public string sID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        public string entryOrigin {
            get {
                return this.entryOriginField;
            }
            set {
                this.entryOriginField = value;
            }
        }
        
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public string createdDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        public string modifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        public string modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        public int tmDatabaseId {
            get {
                return this.tmDatabaseIdField;
            }
            set {
                this.tmDatabaseIdField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public AssetWSLockStatus lockStatus {
            get {
                // The serializer never writes this field, so after deserialization it holds the
                // enum's zero value left by construction.
                return this.lockStatusField;
            }
            set {
                this.lockStatusField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public AssetWSTranslationStatus translationStatus {
            get {
                // As with lockStatus, a value set on the client is dropped when the entry is sent,
                // and a received entry keeps the zero default.
                return this.translationStatusField;
            }
            set {
                this.translationStatusField = value;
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
