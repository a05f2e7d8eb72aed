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
    public partial class ReviewWSQualityModel : WSObject {
        
        private string descriptionField;
        
        private bool isDefaultField;
        
        private bool isDefaultFieldSpecified;
        
        private string nameField;
        
        private ReviewWSReviewErrorSeverity[] errorSeveritiesField;
        
        private string[] attributesField;
        
        private ReviewWSReviewErrorType[] errorTypesField;
        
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
        public bool isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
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
        public ReviewWSReviewErrorSeverity[] errorSeverities {
            get {
                return this.errorSeveritiesField;
            }
            set {
                this.errorSeveritiesField = value;
            }
        }
        
        /// <remarks/>
        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        public ReviewWSReviewErrorType[] errorTypes {
            get {
                return this.errorTypesField;
            }
            set {
                this.errorTypesField = value;
            }
        }
    }
}
