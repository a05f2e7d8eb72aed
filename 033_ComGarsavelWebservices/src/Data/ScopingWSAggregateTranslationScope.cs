/*
 * ScopingWSAggregateTranslationScope is a translation scope that keeps every count and language of
 * its base and adds an array of child scopes. Because the array's element type is the base class,
 * a child may itself be an aggregate.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The scope of several document translations together.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class ScopingWSAggregateTranslationScope : ScopingWSAssetTranslationScope {
        
        /// <summary>
        /// Null until set; nothing here sums the children's counts into the inherited totals.
        /// </summary>
        private ScopingWSAssetTranslationScope[] scopesField;
        
        public ScopingWSAssetTranslationScope[] scopes {
            get {
                return this.scopesField;
            }
            set {
                this.scopesField = value;
            }
        }
    }
}
