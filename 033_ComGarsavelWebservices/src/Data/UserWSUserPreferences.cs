/*
 * Holds a user's preferences as a SOAP data object: a time zone string and a link back to the
 * user. Each value sits in a private field behind a read/write property with no checks, so null or
 * any string passes through unchanged.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The preferences of a user.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSUserPreferences : WSObject {
        
        private string timeZoneField;
        
        private UserWSUser userField;
        
        public string timeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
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
