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
    public partial class LinkageWSLink : WSObject {
        
        private string targetPathField;
        
        private string sourcePathField;
        
        private bool isInheritedField;
        
        private bool isInheritedFieldSpecified;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        /// <remarks/>
        public string targetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }
        
        /// <remarks/>
        public string sourcePath {
            get {
                return this.sourcePathField;
            }
            set {
                this.sourcePathField = value;
            }
        }
        
        /// <remarks/>
        public bool isInherited {
            get {
                return this.isInheritedField;
            }
            set {
                this.isInheritedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isInheritedSpecified {
            get {
                return this.isInheritedFieldSpecified;
            }
            set {
                this.isInheritedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool isEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
    }
}
