/*
 * RuleWSRecurrence is a serializable SOAP data object that carries a rule's recurrence as a name,
 * a next-occurrence string and five integer arrays. Each property reads and writes its own backing
 * field, with no checks and no derived values. Nothing in the class ties the arrays to each other
 * or limits their contents, so any count or value the server sends is kept as it arrives.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// A recurrence of a rule: the minutes, hours, days, dates and months it fires on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class RuleWSRecurrence : WSObject {
        
        /// <summary>
        /// Held as a plain string, not a date type, so any parsing or comparison is left to whoever
        /// reads it.
        /// </summary>
        private string nextOccurrenceField;
        
        private string nameField;
        
        /// <summary>
        /// The five arrays start out null and stay null until set, so a reader has to tell a
        /// missing array apart from an empty one.
        /// </summary>
        private int[] daysField;
        
        private int[] hoursField;
        
        private int[] datesField;
        
        private int[] monthsField;
        
        private int[] minutesField;
        
        public string nextOccurrence {
            get {
                return this.nextOccurrenceField;
            }
            set {
                this.nextOccurrenceField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the caller's array itself rather than a copy, so later changes to that
        /// array show through this property.
        /// </summary>
        public int[] days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        public int[] hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        public int[] dates {
            get {
                return this.datesField;
            }
            set {
                this.datesField = value;
            }
        }
        
        public int[] months {
            get {
                return this.monthsField;
            }
            set {
                this.monthsField = value;
            }
        }
        
        public int[] minutes {
            get {
                return this.minutesField;
            }
            set {
                this.minutesField = value;
            }
        }
    }
}
