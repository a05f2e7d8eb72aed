using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class RuleWSRule : WSObject {
        
        private UserWSUser userField;
        
        private string descriptionField;
        
        private string nameField;
        
        public UserWSUser user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
