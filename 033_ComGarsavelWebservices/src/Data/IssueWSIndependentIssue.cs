/*
 * Extends the base issue with a locale and a workgroup. Each is held in its own field behind a
 * property that reads and writes it directly with no checks.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An issue tied to a locale and workgroup.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class IssueWSIndependentIssue : IssueWSIssue {
        
        /// <summary>
        /// Both fields start null, and either may be set without the other.
        /// </summary>
        private UserWSLocale localeField;
        
        private UserWSWorkgroup workgroupField;
        
        public UserWSLocale locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        public UserWSWorkgroup workgroup {
            get {
                return this.workgroupField;
            }
            set {
                this.workgroupField = value;
            }
        }
    }
}
