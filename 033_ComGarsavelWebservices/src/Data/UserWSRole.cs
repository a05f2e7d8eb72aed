/*
 * A SOAP-encoded subtype of UserWSGroup that adds a list of string attributes to the name and
 * users it inherits.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A role: a group of users with the same rights.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSRole : UserWSGroup {
        
        /// <summary>
        /// Kept by reference as set, and null until assigned.
        /// </summary>
        private string[] attributesField;
        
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
