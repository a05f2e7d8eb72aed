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
    public class WorkflowWSWorkflowTransition : WSObject
    {
        private WorkflowWSWorkflowStep toStepField;

        private WorkflowWSWorkflowStep fromStepField;

        private string nameField;

        private int indexField;

        private bool indexFieldSpecified;

        public WorkflowWSWorkflowStep toStep
        {
            get
            {
                return this.toStepField;
            }
            set
            {
                this.toStepField = value;
            }
        }

        public WorkflowWSWorkflowStep fromStep
        {
            get
            {
                return this.fromStepField;
            }
            set
            {
                this.fromStepField = value;
            }
        }

        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public int index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        [SoapIgnore]
        public bool indexSpecified
        {
            get
            {
                return this.indexFieldSpecified;
            }
            set
            {
                this.indexFieldSpecified = value;
            }
        }
    }
}
