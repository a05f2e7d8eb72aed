/*
 * Carries a cost model over SOAP as a name, a description and a list of attributes, each kept in a
 * private field behind a public get/set property. The SoapInclude for ScopingWSCostModel lets the
 * serializer write and read that subclass wherever a CostmodelWSCostModel is expected.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A cost model.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ScopingWSCostModel))]
    public class CostmodelWSCostModel : WSObject {
        
        private string nameField;
        
        private string descriptionField;
        
        private string[] attributesField;
        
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
        
        /// <summary>
        /// The array is stored and returned by reference, not copied, and stays null until set.
        /// </summary>
        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
}
