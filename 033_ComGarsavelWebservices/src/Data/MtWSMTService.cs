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
    public partial class MtWSMTService : WSObject {
        
        private MtWSMTConfiguration currentConfigurationField;
        
        private bool updatableField;
        
        private bool updatableFieldSpecified;
        
        /// <remarks/>
        public MtWSMTConfiguration currentConfiguration {
            get {
                return this.currentConfigurationField;
            }
            set {
                this.currentConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public bool updatable {
            get {
                return this.updatableField;
            }
            set {
                this.updatableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updatableSpecified {
            get {
                return this.updatableFieldSpecified;
            }
            set {
                this.updatableFieldSpecified = value;
            }
        }
    }
}
