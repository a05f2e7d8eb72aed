using System;
using System.Collections.Generic;
using System.Xml;
using Garletor.LanguagePlatform.TranslationMemory;

namespace DrameLio.Data
{
    /// <summary>
    /// A field whose values come from a list of items, with the items. In XML the items follow
    /// the field's attributes: &lt;FieldValue ...&gt;&lt;PickListItems&gt;...&lt;/PickListItems&gt;&lt;/FieldValue&gt;.
    /// </summary>
    public class PPicklistField : PField
    {
        public PPicklistField(String name, PEFieldValueType valueType, PEFieldType fieldType)
            : base(name, valueType, fieldType)
        {
            Picklist = new PPicklistItems();
        }

        /// <summary>
        /// A field of a memory's definitions with the names of its items.
        /// </summary>
        public PPicklistField(String name, FieldValueType valueType, PEFieldType fieldType, IEnumerable<string> itemNames)
            : this(name, (PEFieldValueType)valueType, fieldType)
        {
            foreach (string itemName in itemNames)
            {
                Picklist.Add(itemName);
            }
        }

        public PPicklistField(PPicklistField other)
            : base(other)
        {
            Picklist = new PPicklistItems(other.Picklist);
        }

        public PPicklistItems Picklist { get; private set; }

        public override PField Duplicate()
        {
            return new PPicklistField(this);
        }

        /// <summary>
        /// Reads the items of the FieldValue element the reader stands on, up to its end.
        /// </summary>
        public override void Load(XmlTextReader xmlTextReader)
        {
            if (xmlTextReader.IsEmptyElement)
            {
                return;
            }
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == PConstants.PickListItems)
                {
                    Picklist.Load(xmlTextReader);
                }
                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name == "FieldValue")
                {
                    break;
                }
            }
        }

        public override void Save(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("FieldValue");
            xmlTextWriter.WriteAttributeString("name", Name);
            xmlTextWriter.WriteAttributeString("valuetype", Enum.GetName(typeof(PEFieldValueType), ValueType));
            xmlTextWriter.WriteAttributeString("fieldtype", Enum.GetName(typeof(PEFieldType), FieldType));
            Picklist.Save(xmlTextWriter);
            xmlTextWriter.WriteEndElement();
        }
    }
}
