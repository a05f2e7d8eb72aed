using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class NotificationWSNotification : WSObject {
        
        private UserWSUser userField;
        
        private string assetField;
        
        private RuleWSRule ruleField;
        
        public UserWSUser user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string asset {
            get {
                return this.assetField;
            }
            set {
                this.assetField = value;
            }
        }
        
        public RuleWSRule rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }
}
