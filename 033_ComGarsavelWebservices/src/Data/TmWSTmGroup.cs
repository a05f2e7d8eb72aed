/*
 * Serializable SOAP data type that adds, on top of TmWSTm, one chosen TmWSTm and an array of
 * TmWSTm, both held as plain properties over private fields.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A group of translation memories with the one written to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TmWSTmGroup : TmWSTm {
        
        private TmWSTm writeTMField;
        
        private TmWSTm[] tMsField;
        
        /// <summary>
        /// The setter stores the reference as given and does not check that it appears in tMs.
        /// </summary>
        public TmWSTm writeTM {
            get {
                return this.writeTMField;
            }
            set {
                this.writeTMField = value;
            }
        }
        
        /// <summary>
        /// Stays null until set, and the setter keeps the caller's array reference rather than a
        /// copy.
        /// </summary>
        public TmWSTm[] tMs {
            get {
                return this.tMsField;
            }
            set {
                this.tMsField = value;
            }
        }
    }
}
