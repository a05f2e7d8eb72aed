/*
 * Records one change to an issue as a SOAP-encoded object: a status, a timestamp, the user who
 * made the change and free-text notes. Each value sits in its own field behind a property with no
 * checks, and getHistory calls return arrays of these entries.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// One change of an issue: status, date, user and notes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class IssueWSIssueHistory : WSObject {
        
        /// <summary>
        /// After deserialization this stays at the enum's default value.
        /// </summary>
        private IssueWSIssueStatus statusField;
        
        /// <summary>
        /// A DateTime is never null: a new entry holds DateTime.MinValue until the date is set, so
        /// an unset date reads as that minimum rather than as missing.
        /// </summary>
        private System.DateTime dateField;
        
        private UserWSUser updatedByUserField;
        
        private string notesField;
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public IssueWSIssueStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public UserWSUser updatedByUser {
            get {
                return this.updatedByUserField;
            }
            set {
                this.updatedByUserField = value;
            }
        }
        
        public string notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
    }
}
