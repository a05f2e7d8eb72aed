/*
 * Holds the path of one server document as a plain string and is mapped for SOAP under the data
 * namespace, extending WSObject.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A document on the server.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AssetWSAsset : WSObject {
        
        /// <summary>
        /// Backing store for path. It is null until set, and the setter takes any value without
        /// checking it.
        /// </summary>
        private string pathField;
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
}
