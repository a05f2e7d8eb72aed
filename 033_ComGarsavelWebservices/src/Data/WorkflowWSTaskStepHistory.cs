namespace Com.Garsavel.Webservices.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("wsdl", "4.0.30319.17929")]
    [SoapType(Namespace = "http://webservices.garsavel.com/data")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class WorkflowWSTaskStepHistory : WSObject
    {
        private System.DateTime dateField;

        private bool dateFieldSpecified;

        private UserWSUser userField;

        private string descriptionField;

        private WorkflowWSTaskStepHistoryEventType eventTypeField;

        private bool eventTypeFieldSpecified;

        public System.DateTime date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        [SoapIgnore]
        public bool dateSpecified
        {
            get
            {
                return this.dateFieldSpecified;
            }
            set
            {
                this.dateFieldSpecified = value;
            }
        }

        public UserWSUser user
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public WorkflowWSTaskStepHistoryEventType eventType
        {
            get
            {
                return this.eventTypeField;
            }
            set
            {
                this.eventTypeField = value;
            }
        }

        [SoapIgnore]
        public bool eventTypeSpecified
        {
            get
            {
                return this.eventTypeFieldSpecified;
            }
            set
            {
                this.eventTypeFieldSpecified = value;
            }
        }
    }
}
