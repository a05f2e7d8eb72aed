/*
 * Describes a cost model rule by name and description only; the SoapInclude attributes register
 * the composite and simple rule subclasses with the serializer, so a value declared as this base
 * class can carry either of them and come back as that subclass. Both strings stay null until set.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A rule of a cost model.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCompositeCostModelRule))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSSimpleCostModelRule))]
    public class CostmodelWSCostModelRule : WSObject {
        
        private string nameField;
        
        private string descriptionField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
