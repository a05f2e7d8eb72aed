/*
 * Holds a workflow phase's name and description as a serializable data object for the SOAP web
 * service. Each property only reads and writes its backing field with no checks, so null or empty
 * values pass through unchanged.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A phase of a workflow.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WorkflowWSWorkflowPhase : WSObject {
        
        private string descriptionField;
        
        private string nameField;
        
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
