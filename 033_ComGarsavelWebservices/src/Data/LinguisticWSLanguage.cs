/*
 * Carries a language's name and its dotNetCode string as a SOAP-encoded WSObject. Each setter
 * stores the value it is given, null included, and the getter returns it unchanged.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A language the server knows; its id is the Windows language id.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class LinguisticWSLanguage : WSObject {
        
        private string nameField;
        
        private string dotNetCodeField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string dotNetCode {
            get {
                return this.dotNetCodeField;
            }
            set {
                this.dotNetCodeField = value;
            }
        }
    }
}
