/*
 * Carries a file system mount as SOAP data: the path it maps and whether versioning is supported,
 * in addition to what AisWSMount holds. Each property only reads or writes its backing field, with
 * no checks.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A mount point of the content store on a file system path.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AisWSFilesystemMount : AisWSMount {
        
        private string pathField;
        
        /// <summary>
        /// Defaults to false, so a mount whose value was never set reads as not versioned.
        /// </summary>
        private bool supportsVersioningField;
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public bool supportsVersioning {
            get {
                return this.supportsVersioningField;
            }
            set {
                this.supportsVersioningField = value;
            }
        }
    }
}
