/*
 * Describes a vendor as a SOAP data object with nine values, eight strings and one string array.
 * Each value is held in a private field and exposed by a read/write property that stores and
 * returns it unchanged, with no validation. XML serialization works from the public property names
 * rather than the field names by default, so renaming a property changes what is written and read.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A vendor the users work for.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class UserWSVendor : WSObject {
        
        private string nameField;
        
        private string contactNameField;
        
        private string descriptionField;
        
        private string contactPhoneField;
        
        private string otherContactField;
        
        private string contactEmailField;
        
        private string notesField;
        
        /// <summary>
        /// Kept by reference: the getter returns the very array the setter received, so changes
        /// made to it elsewhere show up here.
        /// </summary>
        private string[] attributesField;
        
        private string addressField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string contactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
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
        /// No format check on contact fields: an empty or malformed phone number or e-mail is
        /// stored exactly as given.
        /// </summary>
        public string contactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        public string otherContact {
            get {
                return this.otherContactField;
            }
            set {
                this.otherContactField = value;
            }
        }
        
        public string contactEmail {
            get {
                return this.contactEmailField;
            }
            set {
                this.contactEmailField = value;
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
        
        /// <summary>
        /// Can be null when never set; code reading attributes should test for null before indexing
        /// or looping.
        /// </summary>
        public string[] attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
}
