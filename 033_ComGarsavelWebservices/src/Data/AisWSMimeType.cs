/*
 * Describes a MIME type as SOAP data: the type and subtype, a default extension plus further
 * extensions, whether the content is text, and a filter configuration. Every property only reads
 * or writes its backing field. Nothing ties defaultExtension to otherExtensions or checks the type
 * strings. isText defaults to false, and the other members stay null until they are set.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A MIME type the content store knows, with its extensions and filter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AisWSMimeType : WSObject {
        
        private string typeField;
        
        private string subtypeField;
        
        private string defaultExtensionField;
        
        /// <summary>
        /// Can be null as well as empty, so code that reads it has to handle both cases.
        /// </summary>
        private string[] otherExtensionsField;
        
        /// <summary>
        /// Defaults to false, so a type whose flag was never set reads as not text.
        /// </summary>
        private bool isTextField;
        
        /// <summary>
        /// Stays null until a LinguisticWSFilterConfiguration is assigned.
        /// </summary>
        private LinguisticWSFilterConfiguration filterConfigurationField;
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
            }
        }
        
        public string defaultExtension {
            get {
                return this.defaultExtensionField;
            }
            set {
                this.defaultExtensionField = value;
            }
        }
        
        public string[] otherExtensions {
            get {
                return this.otherExtensionsField;
            }
            set {
                this.otherExtensionsField = value;
            }
        }
        
        public bool isText {
            get {
                return this.isTextField;
            }
            set {
                this.isTextField = value;
            }
        }
        
        public LinguisticWSFilterConfiguration filterConfiguration {
            get {
                return this.filterConfigurationField;
            }
            set {
                this.filterConfigurationField = value;
            }
        }
    }
}
