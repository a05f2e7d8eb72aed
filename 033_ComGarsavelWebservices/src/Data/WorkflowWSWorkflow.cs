/*
 * Carries one workflow as a SOAP-encoded object whose properties only read and write private
 * fields. There are no checks and no defaults beyond the language's, so the strings and the
 * attributes array start as null.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A workflow.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class WorkflowWSWorkflow : WSObject {
        
        private string nameField;
        
        private WorkflowWSWorkflowType typeField;
        
        private string descriptionField;
        
        /// <summary>
        /// The getter hands back the stored array itself, so a caller that edits its elements
        /// changes this object. A null array and an empty one stay distinct.
        /// </summary>
        private string[] attributesField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public WorkflowWSWorkflowType type {
            // Skipped by SoapIgnore, so after a round trip this reads as the enum's default of
            // zero.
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
