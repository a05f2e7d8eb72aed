/*
 * Holds the fields shared by every kind of issue and is the base type for the dependent and
 * independent issues. The SoapInclude attributes let the serializer recognise either subclass when
 * a member typed as this class holds one. Each property reads or writes its backing field directly
 * with no checks, and three of them are kept out of the SOAP encoding.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An issue raised on the server.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSDependentIssue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(IssueWSIndependentIssue))]
    public class IssueWSIssue : WSObject {
        
        /// <summary>
        /// Severity, type and status are marked SoapIgnore below, so the serializer neither writes
        /// nor reads them. After a response is read they hold their enum default, and values set
        /// here never reach the server.
        /// </summary>
        private IssueWSIssueSeverity issueSeverityField;
        
        private IssueWSIssueType issueTypeField;
        
        private IssueWSIssueStatus issueStatusField;
        
        private string titleField;
        
        /// <summary>
        /// Holds a single history entry, not a list; getHistory calls return arrays of the same
        /// type.
        /// </summary>
        private IssueWSIssueHistory lastHistoryField;
        
        /// <summary>
        /// Attributes are plain strings with no structure imposed, and the array is kept as given.
        /// </summary>
        private string[] attributesField;
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public IssueWSIssueSeverity issueSeverity {
            get {
                return this.issueSeverityField;
            }
            set {
                this.issueSeverityField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public IssueWSIssueType issueType {
            get {
                return this.issueTypeField;
            }
            set {
                this.issueTypeField = value;
            }
        }
        
        /// <summary>
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public IssueWSIssueStatus issueStatus {
            get {
                return this.issueStatusField;
            }
            set {
                this.issueStatusField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public IssueWSIssueHistory lastHistory {
            get {
                return this.lastHistoryField;
            }
            set {
                this.lastHistoryField = value;
            }
        }
        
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
