/*
 * Carries one look-up hit across the SOAP service: two pairs of source and target strings, a
 * score, two flags, a database id and the matching TmWSTmEntry. Each property only reads or writes
 * its private backing field, with no checks or conversions, so the object holds exactly what the
 * XML serializer or the caller last set. The SoapType attribute binds the class to its XML
 * namespace for SOAP-encoded serialization, and the property names serve as the element names. The
 * look-up events in TmWSTmService hand these objects back as arrays.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// One match of a TM look-up.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class TmWSTmHit : WSObject {
        
        private string sourceField;
        
        private string targetField;
        
        private string rawSourceField;
        
        private string rawTargetField;
        
        /// <summary>
        /// Starts at 0.0 until set, and neither accessor limits its range.
        /// </summary>
        private double scoreField;
        
        private bool isRepairedField;
        
        private bool isReversedHitField;
        
        /// <summary>
        /// Starts at 0 until set, so an unset id and an id of 0 look the same here.
        /// </summary>
        private int tmDatabaseIdField;
        
        /// <summary>
        /// Null until set. The getter returns the very object that was stored, so changes made
        /// through either reference are shared.
        /// </summary>
        private TmWSTmEntry tmEntryField;
        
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
        
        public string rawSource {
            get {
                return this.rawSourceField;
            }
            set {
                this.rawSourceField = value;
            }
        }
        
        public string rawTarget {
            get {
                return this.rawTargetField;
            }
            set {
                this.rawTargetField = value;
            }
        }
        
        public double score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        public bool isRepaired {
            get {
                return this.isRepairedField;
            }
            set {
                this.isRepairedField = value;
            }
        }
        
        public bool isReversedHit {
            get {
                return this.isReversedHitField;
            }
            set {
                this.isReversedHitField = value;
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
        
        public TmWSTmEntry tmEntry {
            get {
                return this.tmEntryField;
            }
            set {
                this.tmEntryField = value;
            }
        }
    }
}
