/*
 * Holds one field's entry in a list of sent fields: an identifier, a value type, a display header
 * and a flag for whether the field is sent, plus an optional link to the PField it came from.
 * Instances are built from plain strings, from a PField, from explicit values or by copying
 * another ISentFieldsFieldValue. Save writes a SentFieldValue element with the identifier and type
 * as attributes and the header and flag as child elements. Load reads back only the header and
 * flag, so ID and Type keep whatever the constructor gave them.
 */
using System;
using System.Xml;

namespace DrameLio.Data
{
    public class SentFieldsFieldValue : Contracts.ISentFieldsFieldValue, Contracts.IBaseSetup, ICloneable
    {
        #region public SentFieldsFieldValue()

        public SentFieldsFieldValue()
        {
            Field = null;
            ID = string.Empty;
            Type = PEFieldValueType.Unknown;
            Header = string.Empty;
            Sent = false;
        }

        #endregion

        #region public SentFieldsFieldValue(string id, string type)

        public SentFieldsFieldValue(string id, string type)
        {
            Field = null;
            ID = id;
            // Enum.Parse is case-sensitive here. It throws ArgumentException when the text names
            // no PEFieldValueType member, and ArgumentNullException when type is null.
            Type = (PEFieldValueType)Enum.Parse(typeof(PEFieldValueType), type);
            // Header starts out as the identifier; a later Load can overwrite it with the stored
            // header.
            Header = ID;
            Sent = false;
        }

        #endregion

        #region public SentFieldsFieldValue(PField field, bool used)

        public SentFieldsFieldValue(PField field, bool used)
        {
            Field = field;
            ID = (field != null ? field.Name : string.Empty);
            // The field's value type is carried over through its integer value. With no field,
            // Type becomes whichever member has the value 0.
            Type = (PEFieldValueType)(field != null ? (int)field.ValueType : 0);
            Header = ID;
            Sent = used;
        }

        #endregion

        #region public SentFieldsFieldValue(string id, PEFieldValueType type, string header, bool used)

        public SentFieldsFieldValue(string id, PEFieldValueType type, string header, bool used)
        {
            Field = null;
            ID = id;
            Type = type;
            Header = header;

            // A null or empty header falls back to the identifier, e.g. ("src", type, "", false)
            // gives Header "src".
            if (string.IsNullOrEmpty(Header))
            {
                Header = ID;
            }

            Sent = used;
        }

        #endregion

        #region public SentFieldsFieldValue(Contracts.ISentFieldsFieldValue copy)

        /// <summary>
        /// Field is not assigned here, so the new instance's Field stays null even when the source
        /// is linked to a PField.
        /// </summary>
        public SentFieldsFieldValue(Contracts.ISentFieldsFieldValue copy)
        {
            ID = copy.ID;
            Type = copy.Type;
            Header = copy.Header;

            if (string.IsNullOrEmpty(Header))
            {
                Header = ID;
            }

            Sent = copy.Sent;
        }

        #endregion

        #region public static bool operator == (SentFieldsFieldValue a, SentFieldsFieldValue b)

        /// <summary>
        /// Two instances are equal when ID, Type, Header and Sent all match; Field is not compared.
        /// Two nulls are equal through ReferenceEquals, and exactly one null gives false.
        /// </summary>
        public static bool operator ==(SentFieldsFieldValue a, SentFieldsFieldValue b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // The casts to object keep these null checks from calling this operator again.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return (a.ID == b.ID) && (a.Type == b.Type) && (a.Header == b.Header) && (a.Sent == b.Sent);
        }

        #endregion

        #region public static bool operator != (SentFieldsFieldValue a, SentFieldsFieldValue b)

        public static bool operator !=(SentFieldsFieldValue a, SentFieldsFieldValue b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        /// <summary>
        /// Compares only ID, Header and Sent, not Type or Field. The exact GetType check means an
        /// instance of a derived class never matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (GetType() != obj.GetType())
            {
                return false;
            }

            var typesafe = obj as SentFieldsFieldValue;

            if ((object)typesafe == null)
            {
                return false;
            }

            return (ID == typesafe.ID) && (Header == typesafe.Header) && (Sent == typesafe.Sent);
        }

        #endregion

        #region public PField Field { get; set; }

        public PField Field { get; set; }

        #endregion

        #region public string ID { get; set; }

        public string ID { get; set; }

        #endregion

        #region public PEFieldValueType Type { get; set; }

        public PEFieldValueType Type { get; set; }

        #endregion

        #region public string Header { get; set; }

        public string Header { get; set; }

        #endregion

        #region public bool Sent { get; set; }

        public bool Sent { get; set; }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// Reads child elements until the closing SentFieldValue tag, setting Sent and Header when
        /// they appear and ignoring any other element; the result is always true.
        /// ReadElementContentAsBoolean throws on text that is not an XML Schema boolean such as
        /// "true", "false", "1" or "0".
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool retval = true;
            bool onNextNode = false;
            while (onNextNode || xmlTextReader.Read())
            {
                onNextNode = false;
                XmlNodeType nType = xmlTextReader.NodeType;

                if (nType == XmlNodeType.Element)
                {
                    switch (xmlTextReader.Name)
                    {
                        case "SentField":
                            // ReadElementContentAs... leaves the reader on the node after the
                            // element's end tag, so onNextNode makes the next pass inspect that
                            // node instead of calling Read and skipping it. Without this, a
                            // SentFieldHeader directly after SentField, or the closing
                            // SentFieldValue tag, could be stepped over.
                            Sent = xmlTextReader.ReadElementContentAsBoolean();
                            onNextNode = true;
                            break;

                        case "SentFieldHeader":
                            Header = xmlTextReader.ReadElementContentAsString();
                            onNextNode = true;
                            break;
                    }
                }

                // This check runs on every pass, including right after a ReadElementContent call,
                // so the loop also stops when that call lands on the closing tag.
                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("SentFieldValue"))
                {
                    break;
                }

            }
            return retval;
        }

        #endregion

        #region public bool Save(XmlTextWriter xmlTextWriter)

        public bool Save(XmlTextWriter xmlTextWriter)
        {
            bool retval = true;
            xmlTextWriter.WriteStartElement("SentFieldValue");
            xmlTextWriter.WriteAttributeString("name", ID);
            xmlTextWriter.WriteAttributeString("type", Enum.GetName(typeof(PEFieldValueType), Type));
            xmlTextWriter.WriteElementString("SentFieldHeader", Header);
            // The value is lowercased because bool.ToString gives "True"/"False", which the XML
            // Schema boolean parsing in Load rejects; "true"/"false" read back correctly.
            xmlTextWriter.WriteElementString("SentField", Sent.ToString().ToLower());
            xmlTextWriter.WriteEndElement();
            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Field is not carried over, so the clone's Field is null.
        /// </summary>
        public object Clone()
        {
            return new SentFieldsFieldValue(ID, Type, Header, Sent);
        }

        #endregion
    }
}
