/*
 * A session record that loginUser and loginWithToken of WSContextService return. It carries the
 * server's version, the logged-in user and a database descriptor string, each a plain property
 * that SOAP serialization maps by its lowercase name.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A session on the server: the token the login gave, the server's version and the user.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WSContext : WSObject {
        
        /// <summary>
        /// Kept exactly as the server sent it; nothing here parses or checks it.
        /// </summary>
        private string systemDatabaseDescriptorField;
        
        private WSVersion versionField;
        
        private UserWSUser userField;
        
        public string systemDatabaseDescriptor {
            get {
                return this.systemDatabaseDescriptorField;
            }
            set {
                this.systemDatabaseDescriptorField = value;
            }
        }
        
        public WSVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public UserWSUser user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
}
