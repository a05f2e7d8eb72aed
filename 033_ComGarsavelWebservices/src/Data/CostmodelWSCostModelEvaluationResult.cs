/*
 * Carries the outcome of evaluating a cost model for one locale as a SOAP-encoded data object: a
 * locale reference and four doubles, each behind a property that only stores and returns its
 * private field. Nothing here computes or checks how the four figures relate; they hold whatever
 * the sender set. Until assigned, the locale is null and each double is 0, so an unset figure
 * reads the same as a real zero.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The result of a cost model evaluation for one locale.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class CostmodelWSCostModelEvaluationResult : WSObject {
        
        private UserWSLocale localeField;
        
        private double resultOnlyCostModelRulesField;
        
        private double totalField;
        
        private double adjustmentField;
        
        private double resultWithoutCostModelRulesField;
        
        public UserWSLocale locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        public double resultOnlyCostModelRules {
            get {
                return this.resultOnlyCostModelRulesField;
            }
            set {
                this.resultOnlyCostModelRulesField = value;
            }
        }
        
        public double total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public double adjustment {
            get {
                return this.adjustmentField;
            }
            set {
                this.adjustmentField = value;
            }
        }
        
        public double resultWithoutCostModelRules {
            get {
                return this.resultWithoutCostModelRulesField;
            }
            set {
                this.resultWithoutCostModelRulesField = value;
            }
        }
    }
}
