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
    public class WorkflowWSProject : WSObject
    {
        private int statusField;

        private bool statusFieldSpecified;

        private WorkflowWSProjectType projectTypeField;

        private System.DateTime completionDateField;

        private bool completionDateFieldSpecified;

        private UserWSLocale sourceLocaleField;

        private string descriptionField;

        private UserWSLocale targetLocaleField;

        private QuoteWSQuote quoteField;

        private System.DateTime dueDateField;

        private bool dueDateFieldSpecified;

        private UserWSLocale localeField;

        private WorkflowWSProjectStatus projectStatusField;

        private bool projectStatusFieldSpecified;

        private string nameField;

        private UserWSUser creatorField;

        private UserWSClient clientField;

        private System.DateTime creationDateField;

        private bool creationDateFieldSpecified;

        private UserWSWorkgroup workgroupField;

        private string[] attributesField;

        public int status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [SoapIgnore]
        public bool statusSpecified
        {
            get
            {
                return this.statusFieldSpecified;
            }
            set
            {
                this.statusFieldSpecified = value;
            }
        }

        public WorkflowWSProjectType projectType
        {
            get
            {
                return this.projectTypeField;
            }
            set
            {
                this.projectTypeField = value;
            }
        }

        public System.DateTime completionDate
        {
            get
            {
                return this.completionDateField;
            }
            set
            {
                this.completionDateField = value;
            }
        }

        [SoapIgnore]
        public bool completionDateSpecified
        {
            get
            {
                return this.completionDateFieldSpecified;
            }
            set
            {
                this.completionDateFieldSpecified = value;
            }
        }

        public UserWSLocale sourceLocale
        {
            get
            {
                return this.sourceLocaleField;
            }
            set
            {
                this.sourceLocaleField = value;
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

        public UserWSLocale targetLocale
        {
            get
            {
                return this.targetLocaleField;
            }
            set
            {
                this.targetLocaleField = value;
            }
        }

        public QuoteWSQuote quote
        {
            get
            {
                return this.quoteField;
            }
            set
            {
                this.quoteField = value;
            }
        }

        public System.DateTime dueDate
        {
            get
            {
                return this.dueDateField;
            }
            set
            {
                this.dueDateField = value;
            }
        }

        [SoapIgnore]
        public bool dueDateSpecified
        {
            get
            {
                return this.dueDateFieldSpecified;
            }
            set
            {
                this.dueDateFieldSpecified = value;
            }
        }

        public UserWSLocale locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public WorkflowWSProjectStatus projectStatus
        {
            get
            {
                return this.projectStatusField;
            }
            set
            {
                this.projectStatusField = value;
            }
        }

        [SoapIgnore]
        public bool projectStatusSpecified
        {
            get
            {
                return this.projectStatusFieldSpecified;
            }
            set
            {
                this.projectStatusFieldSpecified = value;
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

        public UserWSUser creator
        {
            get
            {
                return this.creatorField;
            }
            set
            {
                this.creatorField = value;
            }
        }

        public UserWSClient client
        {
            get
            {
                return this.clientField;
            }
            set
            {
                this.clientField = value;
            }
        }

        public System.DateTime creationDate
        {
            get
            {
                return this.creationDateField;
            }
            set
            {
                this.creationDateField = value;
            }
        }

        [SoapIgnore]
        public bool creationDateSpecified
        {
            get
            {
                return this.creationDateFieldSpecified;
            }
            set
            {
                this.creationDateFieldSpecified = value;
            }
        }

        public UserWSWorkgroup workgroup
        {
            get
            {
                return this.workgroupField;
            }
            set
            {
                this.workgroupField = value;
            }
        }

        public string[] attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }
    }
}
