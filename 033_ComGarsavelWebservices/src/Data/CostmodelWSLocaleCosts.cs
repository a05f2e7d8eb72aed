/*
 * Carries the prices a cost model gives one locale: the locale and cost model references, three
 * single prices and an array of fuzzy prices, each behind a property that just stores and returns
 * its field. The SoapInclude for ScopingWSCostModelLocale lets a value of that type travel where
 * this type is declared. Nothing checks the values; the array property hands out and keeps the
 * same array reference, so changes made through it show in the object.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The prices of a cost model for one locale.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSCostModelLocale))]
    public class CostmodelWSLocaleCosts : WSObject {
        
        private UserWSLocale localeField;
        
        private CostmodelWSCostModel costModelField;
        
        private double perfectPriceField;
        
        private double icePriceField;
        
        private double repetitionPriceField;
        
        /// <summary>
        /// Null until set; its length and the order of its entries are whatever the sender
        /// supplies.
        /// </summary>
        private double[] fuzzyPricesField;
        
        public UserWSLocale locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        public CostmodelWSCostModel costModel {
            get {
                return this.costModelField;
            }
            set {
                this.costModelField = value;
            }
        }
        
        public double perfectPrice {
            get {
                return this.perfectPriceField;
            }
            set {
                this.perfectPriceField = value;
            }
        }
        
        public double icePrice {
            get {
                return this.icePriceField;
            }
            set {
                this.icePriceField = value;
            }
        }
        
        public double repetitionPrice {
            get {
                return this.repetitionPriceField;
            }
            set {
                this.repetitionPriceField = value;
            }
        }
        
        public double[] fuzzyPrices {
            get {
                return this.fuzzyPricesField;
            }
            set {
                this.fuzzyPricesField = value;
            }
        }
    }
}
