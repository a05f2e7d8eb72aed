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
    public class BackgroundWSBackgroundJob : WSObject
    {
        private System.DateTime completionDateField;

        private bool completionDateFieldSpecified;

        private string processOutputField;

        private int priorityField;

        private bool priorityFieldSpecified;

        private string daemonLocationField;

        private System.DateTime startDateField;

        private bool startDateFieldSpecified;

        private string nameField;

        private UserWSUser creatorField;

        private BackgroundWSBackgroundJobStatus jobStatusField;

        private bool jobStatusFieldSpecified;

        private System.DateTime creationDateField;

        private bool creationDateFieldSpecified;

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

        public string processOutput
        {
            get
            {
                return this.processOutputField;
            }
            set
            {
                this.processOutputField = value;
            }
        }

        public int priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }

        [SoapIgnore]
        public bool prioritySpecified
        {
            get
            {
                return this.priorityFieldSpecified;
            }
            set
            {
                this.priorityFieldSpecified = value;
            }
        }

        public string daemonLocation
        {
            get
            {
                return this.daemonLocationField;
            }
            set
            {
                this.daemonLocationField = value;
            }
        }

        public System.DateTime startDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        [SoapIgnore]
        public bool startDateSpecified
        {
            get
            {
                return this.startDateFieldSpecified;
            }
            set
            {
                this.startDateFieldSpecified = value;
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

        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public BackgroundWSBackgroundJobStatus jobStatus
        {
            get
            {
                return this.jobStatusField;
            }
            set
            {
                this.jobStatusField = value;
            }
        }

        [SoapIgnore]
        public bool jobStatusSpecified
        {
            get
            {
                return this.jobStatusFieldSpecified;
            }
            set
            {
                this.jobStatusFieldSpecified = value;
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
    }
}
