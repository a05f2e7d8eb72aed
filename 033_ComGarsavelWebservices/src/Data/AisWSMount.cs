/*
 * Holds a mount's name as a SOAP-serialized data object. The SoapInclude lets the serializer also
 * read and write AisWSFilesystemMount where an AisWSMount is expected.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A mount point of the content store.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSFilesystemMount))]
    public class AisWSMount : WSObject {
        
        private string nameField;
        
        /// <summary>
        /// Plain wrapper over nameField with no check, so null passes through unchanged.
        /// </summary>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
