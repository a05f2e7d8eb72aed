/*
 * Serves as a SOAP data type derived from WSObject, holding a path and a name, each in a plain
 * field-backed property. The SoapInclude attributes let the serializer handle AisWSNode and
 * AisWSVersionedNode wherever this type is declared, so a field or result typed as
 * AisWSMetaDataNode may carry either of them.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A node of the server's content store with its path and name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSVersionedNode))]
    public class AisWSMetaDataNode : WSObject {
        
        private string pathField;
        
        private string nameField;
        
        /// <summary>
        /// Null until set. Nothing derives the path from name or checks the two against each other.
        /// </summary>
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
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
