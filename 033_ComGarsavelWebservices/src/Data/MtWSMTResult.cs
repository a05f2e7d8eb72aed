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
    public partial class MtWSMTResult : WSObject {
        
        private double fuzzyScoreField;
        
        private bool fuzzyScoreFieldSpecified;
        
        private string translationField;
        
        private string lookupTextField;
        
        /// <remarks/>
        public double fuzzyScore {
            get {
                return this.fuzzyScoreField;
            }
            set {
                this.fuzzyScoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool fuzzyScoreSpecified {
            get {
                return this.fuzzyScoreFieldSpecified;
            }
            set {
                this.fuzzyScoreFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string translation {
            get {
                return this.translationField;
            }
            set {
                this.translationField = value;
            }
        }
        
        /// <remarks/>
        public string lookupText {
            get {
                return this.lookupTextField;
            }
            set {
                this.lookupTextField = value;
            }
        }
    }
}
