/*
 * Holds a filter name and a configuration name as a SOAP-encoded WSObject, serialized under the
 * property names as written. Both properties are plain get/set pairs with no checks, so either may
 * be null or empty.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A file filter's configuration.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class LinguisticWSFilterConfiguration : WSObject {
        
        private string filterNameField;
        
        private string configurationNameField;
        
        public string filterName {
            get {
                return this.filterNameField;
            }
            set {
                this.filterNameField = value;
            }
        }
        
        public string configurationName {
            get {
                return this.configurationNameField;
            }
            set {
                this.configurationNameField = value;
            }
        }
    }
}
