/*
 * Holds one client record for SOAP exchange, adding seven fields to what UserWSGroup carries. Each
 * field is read and written only through its matching public property, with no checks, so null,
 * empty arrays and duplicate entries are stored exactly as given. The SoapType attribute sets the
 * XML namespace that SOAP encoding uses for this type.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A client: its users, account managers, default TM and termbase.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSClient : UserWSGroup {
        
        private string descriptionField;
        
        private TdWSTd defaultTdField;
        
        /// <summary>
        /// The getter hands back this very array, so changing its elements changes this client.
        /// Nothing here stops a user from also appearing in accountManagersField.
        /// </summary>
        private UserWSUser[] clientUsersField;
        
        private UserWSUser[] accountManagersField;
        
        private AisWSNode aisLocationField;
        
        private TmWSTm defaultTmField;
        
        /// <summary>
        /// Plain strings with no key or format enforced here; order and duplicates are kept as set.
        /// </summary>
        private string[] attributesField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public TdWSTd defaultTd {
            get {
                return this.defaultTdField;
            }
            set {
                this.defaultTdField = value;
            }
        }
        
        public UserWSUser[] clientUsers {
            get {
                return this.clientUsersField;
            }
            set {
                this.clientUsersField = value;
            }
        }
        
        public UserWSUser[] accountManagers {
            get {
                return this.accountManagersField;
            }
            set {
                this.accountManagersField = value;
            }
        }
        
        public AisWSNode aisLocation {
            get {
                return this.aisLocationField;
            }
            set {
                this.aisLocationField = value;
            }
        }
        
        public TmWSTm defaultTm {
            get {
                return this.defaultTmField;
            }
            set {
                this.defaultTmField = value;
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
