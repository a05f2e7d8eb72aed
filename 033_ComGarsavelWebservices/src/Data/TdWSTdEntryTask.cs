/*
 * Pairs a workflow task with the termbase entry it concerns. It takes everything else from
 * WorkflowWSTask and adds only the entry, which is stored and returned as given, by reference, and
 * may be null.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A workflow task on a termbase entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TdWSTdEntryTask : WorkflowWSTask {
        
        private TdWSTdEntry entryField;
        
        public TdWSTdEntry entry {
            get {
                return this.entryField;
            }
            set {
                this.entryField = value;
            }
        }
    }
}
