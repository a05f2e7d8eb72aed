/*
 * Holds one field value of the update settings: an ID, a value type, a string value and an
 * optional PField reference. It can be built empty, from XML attribute strings, from a PField,
 * from plain values or as a copy. Load and Save share one FieldValue element, with name and type
 * attributes and a Value child.
 */
using System;
using System.Xml;
using DrameLio.Contracts;
using Garletor.LanguagePlatform.TranslationMemory;

namespace DrameLio.Data
{
    public class SetupUpdateFieldValue : ISetupUpdateFieldValue
    {
        public SetupUpdateFieldValue()
        {
            Field = null;
            ID = string.Empty;
            Type = PEFieldValueType.Unknown;
            Value = string.Empty;
        }

        /// <summary>
        /// SetupUpdate uses this when loading. The type text must be an exact PEFieldValueType
        /// member name, or Enum.Parse throws.
        /// </summary>
        public SetupUpdateFieldValue(string id, string type)
        {   
            Field = null;
            ID = id;
            Type = (PEFieldValueType)Enum.Parse(typeof(PEFieldValueType), type);
            Value = string.Empty;
        }

        /// <summary>
        /// ID and Type come from the field. The cast keeps the numeric value of the field's value
        /// type, so the two enums must use the same numbers. A null field gives an empty ID and the
        /// default type.
        /// </summary>
        public SetupUpdateFieldValue(PField field, string value)
        {
            Field = field;
            ID = (field != null) ? field.Name : string.Empty;
            Type = (field != null) ? (PEFieldValueType)field.ValueType : default(PEFieldValueType);
            Value = value;
        }

        public SetupUpdateFieldValue(string id, PEFieldValueType type, string value)
        {   
            Field = null;
            ID = id;
            Type = type;
            Value = value;
        }

        /// <summary>
        /// Takes the source's Field through Duplicate when there is one, and leaves Field null
        /// otherwise.
        /// </summary>
        public SetupUpdateFieldValue(ISetupUpdateFieldValue copy)
        {   
            this.Field = (copy.Field != null) ? copy.Field.Duplicate() : null;
            this.ID = copy.ID;
            this.Type = copy.Type;
            this.Value = copy.Value;
        }

        #region Equals and Comparison
        /// <summary>
        /// Compares ID, Type and Value; Field takes no part in the comparison.
        /// </summary>
        public static bool operator == (SetupUpdateFieldValue a, SetupUpdateFieldValue b)
        {   
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;            
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;            
            }

            return (a.ID == b.ID) &&
                   (a.Type == b.Type) &&
                   (a.Value == b.Value);
        }

        public static bool operator != (SetupUpdateFieldValue a, SetupUpdateFieldValue b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Requires exactly the same runtime type, then compares ID and Value.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;                
            }

            if (this.GetType() != obj.GetType())
            {
                return false;
            }  

            SetupUpdateFieldValue a = obj as SetupUpdateFieldValue;

            if ((object)a == null)
            {
                return false;
            }

            return (ID == a.ID) &&
                   (Value == a.Value);
        }

        #endregion

       #region Public Accessors
        public PField Field
        {
            get;
            set;
        }

        public string ID
        {
            get;
            set;
        }

        public PEFieldValueType Type
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        #endregion

        #region Private methods
        private PEFieldValueType GetFieldType(string type)
        {
            return (PEFieldValueType)Enum.Parse(typeof(PEFieldValueType), type);   
        }

        #endregion

        #region ISetupUpdateFieldValue Members

        /// <summary>
        /// Reads until the FieldValue end tag and takes the text of a Value child.
        /// ReadElementContentAsString leaves the reader on the node after the Value end tag, which
        /// may already be the FieldValue end tag, so the end check runs in the same pass rather
        /// than after another Read.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool ret = true;

            while (xmlTextReader.Read())
            {
                XmlNodeType nodeType = xmlTextReader.NodeType;

                if (nodeType == XmlNodeType.Element)
                {
                    string nodeName = xmlTextReader.Name;

                    switch (nodeName)
                    {
                        case "Value":

                            Value = xmlTextReader.ReadElementContentAsString();
                            break;
                    }
                }

                if ((xmlTextReader.NodeType == XmlNodeType.EndElement) &&
                    (xmlTextReader.Name.Equals("FieldValue")))
                {
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes the form that Load and SetupUpdate's loader expect. The Value child keeps the
        /// element non-empty, so the loader does not skip it.
        /// </summary>
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            bool ret = true;

            xmlTextWriter.WriteStartElement("FieldValue");

            xmlTextWriter.WriteAttributeString("name", ID);
            xmlTextWriter.WriteAttributeString("type", Enum.GetName(typeof(PEFieldValueType), Type));

            xmlTextWriter.WriteElementString("Value", Value);       
            
            xmlTextWriter.WriteEndElement();

            return ret;
        }

        /// <summary>
        /// Builds the clone from ID, Type and Value only, so the clone's Field is null even when
        /// this one has a field.
        /// </summary>
        public object Clone()
        {    
            return new SetupUpdateFieldValue(ID, Type, Value);
        }

        #endregion
    }
}
