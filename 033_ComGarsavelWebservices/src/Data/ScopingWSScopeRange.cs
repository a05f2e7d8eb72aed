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
    public partial class ScopingWSScopeRange : WSObject {
        
        private int maxScoreField;
        
        private bool maxScoreFieldSpecified;
        
        private int minScoreField;
        
        private bool minScoreFieldSpecified;
        
        /// <remarks/>
        public int maxScore {
            get {
                return this.maxScoreField;
            }
            set {
                this.maxScoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool maxScoreSpecified {
            get {
                return this.maxScoreFieldSpecified;
            }
            set {
                this.maxScoreFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int minScore {
            get {
                return this.minScoreField;
            }
            set {
                this.minScoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool minScoreSpecified {
            get {
                return this.minScoreFieldSpecified;
            }
            set {
                this.minScoreFieldSpecified = value;
            }
        }
    }
}
