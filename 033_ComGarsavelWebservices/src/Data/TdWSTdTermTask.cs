/*
 * Data carrier for a workflow task about one term: it inherits every task field from
 * WorkflowWSTask and adds only the term, which the SOAP serializer reads and writes through the
 * public property.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A workflow task on a term.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdTermTask : WorkflowWSTask {
        
        private TdWSTdTerm termField;
        
        public TdWSTdTerm term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
    }
}
