/*
 * Describes one clause of a cost model rule by name, description, generated description and clause
 * type, each held in a private field behind a get/set property. The two SoapInclude attributes let
 * the SOAP serializer handle condition and action clauses wherever the base clause type appears.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A clause of a cost model rule.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelConditionClause))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CostmodelWSCostModelActionClause))]
    public class CostmodelWSCostModelClause : WSObject {
        
        /// <summary>
        /// Defaults to 0, which has no name because the enum declares no members.
        /// </summary>
        private CostmodelWSCostModelClauseType typeField;
        
        private string descriptionField;
        
        private string generatedDescriptionField;
        
        private string nameField;
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public CostmodelWSCostModelClauseType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        /// <summary>
        /// Set only through this property; the class never derives it from the other fields.
        /// </summary>
        public string generatedDescription {
            get {
                return this.generatedDescriptionField;
            }
            set {
                this.generatedDescriptionField = value;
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
    }
}
