/*
 * Describes one node of the content store by three independent flags and a modification time, all
 * plain SOAP-serialized properties. SoapInclude lets the serializer carry an AisWSVersionedNode
 * wherever an AisWSNode is declared.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A file or folder node of the server's content store.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AisWSVersionedNode))]
    public class AisWSNode : AisWSMetaDataNode {
        
        /// <summary>
        /// Defaults to false, as do the other two flags. No code here keeps the three flags
        /// consistent, so any combination can be set.
        /// </summary>
        private bool isContainerField;
        
        private bool isContentField;
        
        private bool isTextField;
        
        /// <summary>
        /// DateTime is a value type, so an unset time reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime lastModifiedField;
        
        public bool isContainer {
            get {
                return this.isContainerField;
            }
            set {
                this.isContainerField = value;
            }
        }
        
        public bool isContent {
            get {
                return this.isContentField;
            }
            set {
                this.isContentField = value;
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
        
        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
    }
}
