namespace Com.Garsavel.Webservices.Data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public partial class WorkflowWSProjectGroup : WSObject {
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private UserWSLocale sourceLocaleField;
        
        private WorkflowWSProjectGroupStatus projectGroupStatusField;
        
        private bool projectGroupStatusFieldSpecified;
        
        private System.DateTime completionDateField;
        
        private bool completionDateFieldSpecified;
        
        private string descriptionField;
        
        private WorkflowWSProject[] projectsField;
        
        private UserWSLocale[] localesField;
        
        private sbyte[] responseStreamField;
        
        private System.DateTime dueDateField;
        
        private bool dueDateFieldSpecified;
        
        private string nameField;
        
        private UserWSUser creatorField;
        
        private UserWSLocale[] targetLocalesField;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private UserWSWorkgroup workgroupField;
        
        /// <remarks/>
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public UserWSLocale sourceLocale {
            get {
                return this.sourceLocaleField;
            }
            set {
                this.sourceLocaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnore()] // Not on the wire: nothing names the values of the enum.
        public WorkflowWSProjectGroupStatus projectGroupStatus {
            get {
                return this.projectGroupStatusField;
            }
            set {
                this.projectGroupStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool projectGroupStatusSpecified {
            get {
                return this.projectGroupStatusFieldSpecified;
            }
            set {
                this.projectGroupStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime completionDate {
            get {
                return this.completionDateField;
            }
            set {
                this.completionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool completionDateSpecified {
            get {
                return this.completionDateFieldSpecified;
            }
            set {
                this.completionDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public WorkflowWSProject[] projects {
            get {
                return this.projectsField;
            }
            set {
                this.projectsField = value;
            }
        }
        
        /// <remarks/>
        public UserWSLocale[] locales {
            get {
                return this.localesField;
            }
            set {
                this.localesField = value;
            }
        }
        
        /// <remarks/>
        public sbyte[] responseStream {
            get {
                return this.responseStreamField;
            }
            set {
                this.responseStreamField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dueDateSpecified {
            get {
                return this.dueDateFieldSpecified;
            }
            set {
                this.dueDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public UserWSUser creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        public UserWSLocale[] targetLocales {
            get {
                return this.targetLocalesField;
            }
            set {
                this.targetLocalesField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public UserWSWorkgroup workgroup {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
    }
}
