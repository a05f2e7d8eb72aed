using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AisWSContentCategory : WSObject {
        
        private bool isLinkageAwareField;
        
        private bool isLinkageAwareFieldSpecified;
        
        private AisWSContentCategory parentField;
        
        private string nameField;
        
        private CostmodelWSCostModel[] costModelsField;
        
        private AisWSNode nodeField;
        
        private string applicationTypeField;
        
        public bool isLinkageAware {
            get {
                return this.isLinkageAwareField;
            }
            set {
                this.isLinkageAwareField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool isLinkageAwareSpecified {
            get {
                return this.isLinkageAwareFieldSpecified;
            }
            set {
                this.isLinkageAwareFieldSpecified = value;
            }
        }
        
        public AisWSContentCategory parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public CostmodelWSCostModel[] costModels {
            get {
                return this.costModelsField;
            }
            set {
                this.costModelsField = value;
            }
        }
        
        public AisWSNode node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        public string applicationType {
            get {
                return this.applicationTypeField;
            }
            set {
                this.applicationTypeField = value;
            }
        }
    }
}
