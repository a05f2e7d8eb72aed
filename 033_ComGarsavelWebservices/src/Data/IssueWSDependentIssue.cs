/*
 * Extends the base issue with the workflow task it depends on. The task property reads and writes
 * one field directly with no checks, and null means no task was set.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An issue tied to a workflow task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class IssueWSDependentIssue : IssueWSIssue {
        
        private WorkflowWSTask taskField;
        
        public WorkflowWSTask task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
    }
}
