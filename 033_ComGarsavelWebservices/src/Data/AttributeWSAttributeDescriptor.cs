/*
 * Describes one custom attribute as a SOAP-encoded data object: each property is a plain get/set
 * over a private field, with no checks, copies or derived values. XmlSerializer with SOAP encoding
 * writes and reads the public properties except descriptorType, which it skips, so that property
 * keeps its default after a round trip. Value-typed fields arrive as 0 or false when a message
 * leaves them out.
 */
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Data {
    
    /// <summary>
    /// The description of a custom attribute: name, type, default, validator and flags.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservices.garsavel.com/data")]
    public class AttributeWSAttributeDescriptor : WSObject {
        
        private string nameField;
        
        private string externalNameField;
        
        private string descriptionField;
        
        /// <summary>
        /// This field is local only: a deserialized instance holds 0 here, a value the empty enum
        /// has no member for.
        /// </summary>
        private AttributeWSAttributeDescriptorType descriptorTypeField;
        
        /// <summary>
        /// The array itself is stored and returned, so a caller that changes its elements changes
        /// this descriptor too.
        /// </summary>
        private string[] objectTypesField;
        
        private int displayOrderField;
        
        /// <summary>
        /// A plain int that, unlike descriptorType, is serialized; the code ties no meaning to its
        /// values.
        /// </summary>
        private int typeField;
        
        /// <summary>
        /// These strings can be null, and nothing here checks defaultValue or attributeValidator
        /// against type.
        /// </summary>
        private string defaultValueField;
        
        private string attributeValidatorField;
        
        /// <summary>
        /// The four flags default to false, including after deserializing a message that omits
        /// them.
        /// </summary>
        private bool isHiddenField;
        
        private bool isRequiredField;
        
        private bool isReadOnlyField;
        
        private bool isIncludedInTranslationKitField;
        
        /// <summary>
        /// Every getter returns exactly what was last set, or else the field default, which is null
        /// for strings.
        /// </summary>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string externalName {
            get {
                return this.externalNameField;
            }
            set {
                this.externalNameField = value;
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
        /// Not on the wire: nothing names the values of the enum.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        public AttributeWSAttributeDescriptorType descriptorType {
            get {
                return this.descriptorTypeField;
            }
            set {
                // Setting this has no effect on what is sent.
                this.descriptorTypeField = value;
            }
        }
        
        public string[] objectTypes {
            get {
                return this.objectTypesField;
            }
            set {
                // Stores the caller's reference, and a null is kept as is.
                this.objectTypesField = value;
            }
        }
        
        public int displayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                // There is no range check: any int, negative included, is kept.
                this.displayOrderField = value;
            }
        }
        
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        public string attributeValidator {
            get {
                return this.attributeValidatorField;
            }
            set {
                this.attributeValidatorField = value;
            }
        }
        
        public bool isHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }
        
        public bool isRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }
        
        public bool isReadOnly {
            get {
                return this.isReadOnlyField;
            }
            set {
                this.isReadOnlyField = value;
            }
        }
        
        public bool isIncludedInTranslationKit {
            get {
                return this.isIncludedInTranslationKitField;
            }
            set {
                this.isIncludedInTranslationKitField = value;
            }
        }
    }
}
