/*
 * Holds one earlier state of a TM unit as plain data: source and target text, who modified it and
 * when, a database id and an attribute list. Each value sits in a private backing field behind a
 * pass-through property. SoapType places the type in the given XML namespace under SOAP encoding,
 * and Serializable permits runtime serialization.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// An earlier state of a TM unit.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TmWSTmHistory : WSObject {
        
        private string sourceField;
        
        private string targetField;
        
        private string modifiedByField;
        
        /// <summary>
        /// The date is kept as a string, so no parsing or format check happens here; the text
        /// passes through as given.
        /// </summary>
        private string modifiedDateField;
        
        /// <summary>
        /// It stays 0 until set, since int fields start at zero.
        /// </summary>
        private int tmDatabaseIdField;
        
        private string[] attributesField;
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        public string modifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        public string modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        public int tmDatabaseId {
            get {
                return this.tmDatabaseIdField;
            }
            set {
                this.tmDatabaseIdField = value;
            }
        }
        
        /// <summary>
        /// The getter and setter hand over the array reference itself, without copying.
        /// </summary>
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
