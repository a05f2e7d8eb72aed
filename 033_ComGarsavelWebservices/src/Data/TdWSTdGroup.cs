/*
 * Serializable SOAP data type for a group: an array of TdWSTd items plus one TdWSTd held apart as
 * writeTd. Both properties store and return the references exactly as given, with no checks.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A group of termbases and the one it writes to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdGroup : TdWSTd {
        
        /// <summary>
        /// TdWSTdGroup derives from TdWSTd, so an element of this array may itself be a group.
        /// </summary>
        private TdWSTd[] tdsField;
        
        private TdWSTd writeTdField;
        
        public TdWSTd[] tds {
            get {
                return this.tdsField;
            }
            set {
                this.tdsField = value;
            }
        }
        
        public TdWSTd writeTd {
            get {
                return this.writeTdField;
            }
            set {
                this.writeTdField = value;
            }
        }
    }
}
