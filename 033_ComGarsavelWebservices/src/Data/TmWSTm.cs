/*
 * Describes a translation memory for SOAP transfer: a name, a description, source and target
 * language lists and attribute strings, all held in plain get/set properties over backing fields.
 * The SoapInclude attribute lets the serializer accept a TmWSTmGroup wherever a TmWSTm is
 * declared, so a group can travel through this type.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A translation memory.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TmWSTmGroup))]
    public class TmWSTm : WSObject {
        
        private string nameField;
        
        private string descriptionField;
        
        /// <summary>
        /// Setters store the caller's array reference, not a copy, so changing the array after
        /// assignment changes what is later serialized.
        /// </summary>
        private LinguisticWSLanguage[] sourceLanguagesField;
        
        private LinguisticWSLanguage[] targetLanguagesField;
        
        private string[] attributesField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public LinguisticWSLanguage[] sourceLanguages {
            get {
                return this.sourceLanguagesField;
            }
            set {
                this.sourceLanguagesField = value;
            }
        }
        
        public LinguisticWSLanguage[] targetLanguages {
            get {
                return this.targetLanguagesField;
            }
            set {
                this.targetLanguagesField = value;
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
