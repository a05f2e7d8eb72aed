/*
 * Describes custom fields and their persistence as XML. A PField holds a name, a value type and a
 * field type, all fixed once constructed. PFieldDefinitions stores fields in a dictionary keyed by
 * name, ignoring case. It creates a PPicklistField for the two picklist value types and a plain
 * PField for all others, both when adding by name and when loading. Saving writes one FieldValue
 * element per field inside a FieldValues element. Loading reads the three attributes back and
 * skips any entry that fails to parse or to add.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Pass.AddIn.Core;
using System.Xml;

namespace DrameLio.Data
{
    #region PField

    /// <summary>
    /// PField
    /// A wrapper class for a field definition.
    /// </summary>
    public class PField
    {
        #region Standard Methods

        public PField()
        {
            Name = String.Empty;
            ValueType = PEFieldValueType.Unknown;
            FieldType = PEFieldType.System;
        }

        public PField(PField other)
        {
            Name = other.Name;
            ValueType = other.ValueType;
            FieldType = other.FieldType;
        }

        public PField(String name, PEFieldValueType valueType)
        {
            Name = name;
            ValueType = valueType;
            FieldType = PEFieldType.System;
        }

        public PField(String name, PEFieldValueType valueType, PEFieldType fieldType)
        {
            Name = name;
            ValueType = valueType;
            FieldType = fieldType;
        }
        /// <summary>
        /// The cast maps the external FieldValueType onto PEFieldValueType by underlying numeric
        /// value, not by member name.
        /// </summary>
        public PField(String name, Garletor.LanguagePlatform.TranslationMemory.FieldValueType valueType, PEFieldType fieldType)
            : this(name, (PEFieldValueType)valueType, fieldType)
        {
        }

        /// <summary>
        /// The setters are private, so a field's identity cannot change after it is stored under
        /// its name in PFieldDefinitions.
        /// </summary>
        public String Name { get; private set; }
        public PEFieldValueType ValueType { get; private set; }
        public PEFieldType FieldType { get; private set; }

        /// <summary>
        /// Two nulls, or the same instance, are equal; one null is not. Otherwise all three values
        /// must match, with the name compared case-sensitively, although PFieldDefinitions ignores
        /// case. The runtime type is not checked, so a PField and a PPicklistField with the same
        /// three values compare equal here.
        /// </summary>
        public static bool operator == (PField a, PField b)
        {
            if (Object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            return (a.Name == b.Name) && (a.ValueType == b.ValueType) && (a.FieldType == b.FieldType);
        }
        
        public static bool operator !=(PField a, PField b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Unlike operator ==, this requires identical runtime types, so a PField never Equals a
        /// PPicklistField even when their names and types match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (GetType() != obj.GetType()) return false;

            PField other = obj as PField;
            if ((object)other == null) return false;

            return (Name == other.Name) && (ValueType == other.ValueType) && (FieldType == other.FieldType);
        }
        #endregion
        // Make a copy of the current instance, just for cloning
        public virtual PField Duplicate()
        {
            // PFieldDefinitions copies fields through this method in its copy constructors and in
            // ToList.
            return new PField(this);
        }

        // Load from XML
        public virtual void Load(XmlTextReader xmlTextReader)
        {
            // PFieldDefinitions.Load reads the attributes itself and constructs the field, so it
            // does not call this base method.
            throw new NotSupportedException();
        }
        #endregion
        // Save in XML
        public virtual void Save(XmlTextWriter xmlTextWriter)
        {      
            // Writes an empty FieldValue element whose three attributes carry the name and the
            // enum member names; these are the values PFieldDefinitions.Load parses back.
            xmlTextWriter.WriteStartElement("FieldValue");

            xmlTextWriter.WriteAttributeString("name", Name);
            xmlTextWriter.WriteAttributeString("valuetype", Enum.GetName(typeof(PEFieldValueType), ValueType));
            xmlTextWriter.WriteAttributeString("fieldtype", Enum.GetName(typeof(PEFieldType), FieldType));


            xmlTextWriter.WriteEndElement();
        }
    }


    #region PFields

    public class PFieldDefinitions : IEnumerable<PField>, Contracts.IBaseSetup
    {
        public PFieldDefinitions()
        {
            // With OrdinalIgnoreCase, "Status" and "status" map to the same key, so only one of
            // them can be stored.
            _fields = new Dictionary<String, PField>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Delegates to the collection constructor, so every field of the other set is duplicated
        /// rather than shared.
        /// </summary>
        public PFieldDefinitions(PFieldDefinitions other)
            : this(other.Fields)
        {
        }

        /// <summary>
        /// A null collection gives an empty set. Two fields whose names differ only in case make
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        public PFieldDefinitions(ICollection<PField> fields)
        {
            _fields = new Dictionary<String, PField>(StringComparer.OrdinalIgnoreCase);
            if (fields != null)
            {
                foreach (PField field in fields)
                {
                    _fields.Add(field.Name, field.Duplicate());
                }
            }
        }

        Dictionary<String, PField> _fields;
        /// <summary>
        /// Returns the dictionary's live value collection rather than a copy, so later additions
        /// and removals show up in it.
        /// </summary>
        public ICollection<PField> Fields { get { return _fields.Values; } }

        /// <summary>
        /// Returns null for an unknown name instead of throwing.
        /// </summary>
        public PField this[String name]
        {
            get
            {
                return Lookup(name);
            }
        }

        public int Count
        {
            get
            {
                if (_fields != null)
                {
                    return _fields.Count;
                }
                return 0;
            }
        }
        #region IEnumerable<Field> Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _fields.Values.GetEnumerator();
        }

        public IEnumerator<PField> GetEnumerator()
        {
            return _fields.Values.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// A new list, but it holds the same PField instances; ToList duplicates them instead.
        /// </summary>
        public IList<PField> GetFieldsAsList()
        {
            return new List<PField>(_fields.Values);
        }

        // lookup
        public PField Lookup(String name)
        {
            PField value;
            // TryGetValue throws ArgumentNullException for a null name; an unknown name returns
            // null.
            if (_fields.TryGetValue(name, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// A null or empty name throws before the lookup; any other unknown name simply gives
        /// false.
        /// </summary>
        public bool Exists(String name)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("FieldName is empty");
            }

            return Lookup(name) != null;
        }
        // Search the list for fields
        public bool Exists(PField field)
        {
            return Lookup(field.Name) != null;
        }

        // Check existance
        public bool Contains(String fieldName)
        {
            if (String.IsNullOrEmpty(fieldName))
            {
                throw new ArgumentNullException("FieldName is empty");
            }
            return _fields != null && _fields.ContainsKey(fieldName);
        }

        // Create a new instance of field
        public PField Add(String fieldName, PEFieldValueType valueType, PEFieldType fieldType)
        {
            // The key is fieldName as given. Adding "status" when "Status" exists throws, because
            // Exists ignores case.
            if (Exists(fieldName))
            {
                throw new Exception("Field already exists");
            }
            PField newField;
            if ((valueType == PEFieldValueType.SinglePicklist) ||
                (valueType == PEFieldValueType.MultiplePicklist))
            {
                newField = new PPicklistField(fieldName, valueType, fieldType);
            }
            else
            {
                newField = new PField(fieldName, valueType, fieldType);
            }

            _fields.Add(fieldName, newField);
            return newField;
        }

        // Add an existing instance
        public void Add(PField field)
        {
            if (Exists(field.Name))
            {
                throw new Exception("Field already exists");
            }
            _fields.Add(field.Name, field);
        }

        // Remove
        public bool Remove(String fieldName)
        {
            // Removal ignores case and returns false when no field has that name.
            return _fields.Remove(fieldName);
        }

        public bool Remove(PField field)
        {
            return _fields.Remove(field.Name);
        }

        // Clear
        public void Clear()
        {
            if (_fields != null)
            {
                _fields.Clear();
            }
        }

        // Copy to list
        public List<PField> ToList()
        {
            // Each field is duplicated, so changing the returned list or its items does not affect
            // this set.
            List<PField> fields = new List<PField>();

            foreach (PField field in _fields.Values)
            {
                fields.Add(field.Duplicate());
            }

            return fields;
        }

        // Load from XML
        public bool Load(XmlTextReader xmlTextReader)
        {
            // Fields are added to the existing ones, not replacing them. Enum names are parsed
            // ignoring case. A missing attribute, an unknown enum name, or a name already present
            // makes the catch skip that entry. For example, elements named "Status" and then
            // "status" keep only the first. Reading stops at the closing FieldValues tag or at the
            // end of input.
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "FieldValue")
                {
                    try
                    {
                        // Load basic information
                        String name = xmlTextReader.GetAttribute("name");
                        String valueTypeString = xmlTextReader.GetAttribute("valuetype");
                        String fieldTypeString = xmlTextReader.GetAttribute("fieldtype");

                        PEFieldValueType valueType = (PEFieldValueType)Enum.Parse(typeof(PEFieldValueType), valueTypeString, true);
                        PEFieldType fieldType = (PEFieldType)Enum.Parse(typeof(PEFieldType), fieldTypeString, true);

                        // Create field with pick list
                        if ((valueType == PEFieldValueType.SinglePicklist) || (valueType == PEFieldValueType.MultiplePicklist))
                        {
                            // A picklist field reads its own content from the same reader before
                            // it is added.
                            PPicklistField pickListField = new PPicklistField(name, valueType, fieldType);
                            pickListField.Load(xmlTextReader);
                            Add(pickListField);
                        }
                        else
                        {
                            // Create new field
                            Add(new PField(name, valueType, fieldType));
                        }
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FieldValues"))
                {
                    break;
                }
            }

            return true;
        }

        // Save to XML
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            // Fields are written in the dictionary's enumeration order, wrapped in the FieldValues
            // element that Load stops at.
            xmlTextWriter.WriteStartElement("FieldValues");

            foreach (PField field in Fields)
            {
                field.Save(xmlTextWriter);
            }

            xmlTextWriter.WriteEndElement();

            return true;
        }
    }
    #endregion

}
