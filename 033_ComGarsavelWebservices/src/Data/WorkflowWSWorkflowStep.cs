/*
 * Carries a workflow step's numeric type, name and description, and the workflow it belongs to, as
 * a serializable object for the SOAP web service. Every property only reads and writes its backing
 * field with no checks. The workflow property stores the object it is given, so the step and that
 * workflow are linked by reference within one object graph.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A step of a workflow.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WorkflowWSWorkflowStep : WSObject {
        
        /// <summary>
        /// The step's kind as a plain integer. The code sets no range and gives no meaning to its
        /// values, and a step whose type was never set reads 0.
        /// </summary>
        private int typeField;
        
        private string descriptionField;
        
        private string nameField;
        
        private WorkflowWSWorkflow workflowField;
        
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public WorkflowWSWorkflow workflow {
            get {
                return this.workflowField;
            }
            set {
                this.workflowField = value;
            }
        }
    }
}
