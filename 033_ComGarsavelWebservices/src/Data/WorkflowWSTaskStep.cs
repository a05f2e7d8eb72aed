/*
 * Carries one task step between client and server as a SOAP-encoded object. Each property only
 * reads or writes its private field, with no checks, so a getter returns exactly what the last
 * setter or the serializer stored. The SoapInclude attributes let the serializer write and read
 * WorkflowWSHumanTaskStep and WorkflowWSAutomaticTaskStep wherever this type is expected. The four
 * dates are DateTime values and so cannot be null: one that was never set reads as
 * DateTime.MinValue. The workflowStep and currentClaimant references read as null when unset.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A step of a task.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSHumanTaskStep))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WorkflowWSAutomaticTaskStep))]
    public class WorkflowWSTaskStep : WSObject {
        
        private WorkflowWSWorkflowStep workflowStepField;
        
        private System.DateTime dueDateField;
        
        /// <summary>
        /// Travels on the wire as a plain int. No code here links it to taskStepStatus, so setting
        /// one leaves the other unchanged, and a maintainer must keep them in step by hand if both
        /// are used.
        /// </summary>
        private int statusField;
        
        private WorkflowWSTaskStepStatus taskStepStatusField;
        
        private System.DateTime completionDateField;
        
        private System.DateTime startDateField;
        
        private UserWSUser currentClaimantField;
        
        private System.DateTime creationDateField;
        
        public WorkflowWSWorkflowStep workflowStep {
            get {
                return this.workflowStepField;
            }
            set {
                this.workflowStepField = value;
            }
        }
        
        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public WorkflowWSTaskStepStatus taskStepStatus {
            // Because of SoapIgnore, a step read back from the wire holds the enum's default of
            // zero here, whatever the sender had set.
            get {
                return this.taskStepStatusField;
            }
            set {
                this.taskStepStatusField = value;
            }
        }
        
        public System.DateTime completionDate {
            get {
                return this.completionDateField;
            }
            set {
                this.completionDateField = value;
            }
        }
        
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public UserWSUser currentClaimant {
            get {
                return this.currentClaimantField;
            }
            set {
                this.currentClaimantField = value;
            }
        }
        
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
    }
}
