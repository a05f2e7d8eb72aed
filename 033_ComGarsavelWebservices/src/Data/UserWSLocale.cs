using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A locale of the server's users, a kind of group, with its language.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSLocale : UserWSGroup {
        
        private LinguisticWSLanguage languageField;
        
        public LinguisticWSLanguage language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
}
