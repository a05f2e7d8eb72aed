/*
 * Extends the base rule's name and description with one condition clause and one action clause,
 * each stored and returned by its property as given. The base class's SoapInclude names this type,
 * so it can be sent where a base rule is expected; both clauses stay null until set and nothing
 * checks that they are.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A cost model rule of one condition and one action.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class CostmodelWSSimpleCostModelRule : CostmodelWSCostModelRule {
        
        private CostmodelWSCostModelConditionClause costModelConditionClauseField;
        
        private CostmodelWSCostModelActionClause costModelActionClauseField;
        
        public CostmodelWSCostModelConditionClause costModelConditionClause {
            get {
                return this.costModelConditionClauseField;
            }
            set {
                this.costModelConditionClauseField = value;
            }
        }
        
        public CostmodelWSCostModelActionClause costModelActionClause {
            get {
                return this.costModelActionClauseField;
            }
            set {
                this.costModelActionClauseField = value;
            }
        }
    }
}
