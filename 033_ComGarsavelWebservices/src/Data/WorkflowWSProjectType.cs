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
    public partial class WorkflowWSProjectType : WSObject {
        
        private UserWSLocale sourceLocaleField;
        
        private string descriptionField;
        
        private MtWSMTService defaultMTServiceField;
        
        private bool useClientTmSettingsField;
        
        private bool useClientTmSettingsFieldSpecified;
        
        private TmWSTm defaultTmField;
        
        private WorkflowWSWorkflow defaultWorkflowField;
        
        private bool isDueDateRequiredField;
        
        private bool isDueDateRequiredFieldSpecified;
        
        private string[] requiredAisPropertiesField;
        
        private TdWSTd defaultTdField;
        
        private string nameField;
        
        private ReviewWSQualityModel defaultQualityModelField;
        
        private bool useClientTdSettingsField;
        
        private bool useClientTdSettingsFieldSpecified;
        
        private string[] optionalAisPropertiesField;
        
        private UserWSWorkgroup workgroupField;
        
        private CostmodelWSCostModel defaultCostModelField;
        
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
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public MtWSMTService defaultMTService {
            get {
                return this.defaultMTServiceField;
            }
            set {
                this.defaultMTServiceField = value;
            }
        }
        
        /// <remarks/>
        public bool useClientTmSettings {
            get {
                return this.useClientTmSettingsField;
            }
            set {
                this.useClientTmSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool useClientTmSettingsSpecified {
            get {
                return this.useClientTmSettingsFieldSpecified;
            }
            set {
                this.useClientTmSettingsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TmWSTm defaultTm {
            get {
                return this.defaultTmField;
            }
            set {
                this.defaultTmField = value;
            }
        }
        
        /// <remarks/>
        public WorkflowWSWorkflow defaultWorkflow {
            get {
                return this.defaultWorkflowField;
            }
            set {
                this.defaultWorkflowField = value;
            }
        }
        
        /// <remarks/>
        public bool isDueDateRequired {
            get {
                return this.isDueDateRequiredField;
            }
            set {
                this.isDueDateRequiredField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isDueDateRequiredSpecified {
            get {
                return this.isDueDateRequiredFieldSpecified;
            }
            set {
                this.isDueDateRequiredFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string[] requiredAisProperties {
            get {
                return this.requiredAisPropertiesField;
            }
            set {
                this.requiredAisPropertiesField = value;
            }
        }
        
        /// <remarks/>
        public TdWSTd defaultTd {
            get {
                return this.defaultTdField;
            }
            set {
                this.defaultTdField = value;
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
        public ReviewWSQualityModel defaultQualityModel {
            get {
                return this.defaultQualityModelField;
            }
            set {
                this.defaultQualityModelField = value;
            }
        }
        
        /// <remarks/>
        public bool useClientTdSettings {
            get {
                return this.useClientTdSettingsField;
            }
            set {
                this.useClientTdSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool useClientTdSettingsSpecified {
            get {
                return this.useClientTdSettingsFieldSpecified;
            }
            set {
                this.useClientTdSettingsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string[] optionalAisProperties {
            get {
                return this.optionalAisPropertiesField;
            }
            set {
                this.optionalAisPropertiesField = value;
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
        
        /// <remarks/>
        public CostmodelWSCostModel defaultCostModel {
            get {
                return this.defaultCostModelField;
            }
            set {
                this.defaultCostModelField = value;
            }
        }
    }
}
