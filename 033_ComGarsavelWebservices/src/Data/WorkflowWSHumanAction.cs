/*
 * An action offered on a human workflow step, carried over SOAP as two strings: the action's name
 * and its default instructions. Both are null until set, and the setters store any value, null
 * included, without checking.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An action a user can take on a human workflow step.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WorkflowWSHumanAction : WSObject {
        
        private string nameField;
        
        private string defaultInstructionsField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string defaultInstructions {
            get {
                return this.defaultInstructionsField;
            }
            set {
                this.defaultInstructionsField = value;
            }
        }
    }
}
