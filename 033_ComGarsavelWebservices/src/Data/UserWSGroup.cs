/*
 * A SOAP-encoded data class for a named group of users, serialized by XmlSerializer under the data
 * namespace. Its SoapInclude attributes let the serializer write and read the four listed types
 * wherever a UserWSGroup is declared.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A group of users.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSClient))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSRole))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSWorkgroup))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserWSLocale))]
    public class UserWSGroup : WSObject {
        
        private string nameField;
        
        /// <summary>
        /// Holds the array given to the setter, not a copy, so changing its elements through the
        /// getter changes this group. It is null until something assigns it.
        /// </summary>
        private UserWSUser[] usersField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public UserWSUser[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
}
