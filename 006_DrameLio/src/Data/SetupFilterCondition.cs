/*
 * Describes one filter condition: a field, a comparison operator, a comparison value, a negation
 * flag, and the logical operator that joins it to the next condition. The Prepare methods turn the
 * condition into display text, using localized labels from TSStringTable for known field names and
 * operators; PrepareFilterCondition builds on PrepareFilterFieldText to produce label, symbol and
 * quoted value. Save writes a FilterCondition element with NotValue, the field, Operator, Value
 * and AndOr, and hands the field itself to PField.Save. Load rebuilds the condition by matching
 * element names and stops at the closing FilterCondition tag. Clone gives a separate copy with the
 * field taken from PField.Duplicate.
 */
using System;
using System.Xml;
using DrameLio.Resources;

namespace DrameLio.Data
{
    public class SetupFilterCondition : Contracts.ISetupFilterCondition, Contracts.IBaseSetup, ICloneable
    {
        #region public SetupFilterCondition()

        /// <summary>
        /// A new condition has no field. Field must be set before PrepareFilterFieldText,
        /// PrepareFilterCondition or Save is called, since each reads Field directly.
        /// </summary>
        public SetupFilterCondition()
        {
            NotValue = false;
            Field = null;
            Operator = PEOperator.Equal;
            Value = string.Empty;
            AndOr = PELOperator.And;
        }

        #endregion

        #region public static bool operator == (SetupFilterCondition a, SetupFilterCondition b)

        /// <summary>
        /// All five properties must match, Field included. Both null are equal; exactly one null is
        /// not.
        /// </summary>
        public static bool operator ==(SetupFilterCondition a, SetupFilterCondition b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Value is compared with string ==, which is ordinal and case-sensitive, and a null
            // Value differs from an empty one.
            bool retval = (a.NotValue == b.NotValue) && (a.Field == b.Field) && (a.Operator == b.Operator) && (a.Value == b.Value) && (a.AndOr == b.AndOr);

            return retval;
        }

        #endregion

        #region public static bool operator != (SetupFilterCondition a, SetupFilterCondition b)

        public static bool operator !=(SetupFilterCondition a, SetupFilterCondition b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // The exact type check means an instance of a derived class never equals a plain
            // SetupFilterCondition through this method.
            if (GetType() != obj.GetType())
            {
                return false;
            }

            var typesafe = obj as SetupFilterCondition;

            if ((object)typesafe == null)
            {
                return false;
            }

            bool retval = (NotValue == typesafe.NotValue) && (Field == typesafe.Field) && (Operator == typesafe.Operator) && (Value == typesafe.Value) && (AndOr == typesafe.AndOr);

            return retval;
        }

        #endregion

        #region public bool NotValue { get; set; }

        public bool NotValue { get; set; }

        #endregion

        #region public PField Field { get; set; }

        public PField Field { get; set; }

        #endregion

        #region public PEOperator Operator { get; set; }

        public PEOperator Operator { get; set; }

        #endregion

        #region public string Value { get; set; }

        public string Value { get; set; }

        #endregion

        #region public PELOperator AndOr { get; set; }

        public PELOperator AndOr { get; set; }

        #endregion

        #region public string PrepareFilterFieldText()

        /// <summary>
        /// Maps the known internal field names below to localized labels; any other name is
        /// returned unchanged, e.g. a field named "project" yields "project". A null Field throws
        /// NullReferenceException here.
        /// </summary>
        public string PrepareFilterFieldText()
        {
            string retval = string.Empty;

            switch (Field.Name)
            {
                case "chd":
                    retval += TSStringTable.STR_FILTER_LAST_MODIFIED_ON;
                    break;

                case "chu":
                    retval += TSStringTable.STR_FILTER_LAST_MODIFIED_BY;
                    break;

                case "usd":
                    retval += TSStringTable.STR_FILTER_LAST_USED_ON;
                    break;

                case "usu":
                    retval += TSStringTable.STR_FILTER_LAST_USED_BY;
                    break;

                case "usc":
                    retval += TSStringTable.STR_FILTER_USAGE_COUNT;
                    break;

                case "crd":
                    retval += TSStringTable.STR_FILTER_CREATED_ON;
                    break;

                case "cru":
                    retval += TSStringTable.STR_FILTER_CREATED_BY;
                    break;

                case "src":
                    retval += TSStringTable.STR_FILTER_SOURCE_SEGMENT;
                    break;

                case "trg":
                    retval += TSStringTable.STR_FILTER_TARGET_SEGMENT;
                    break;

                case "sourceplainlength":
                    retval += TSStringTable.STR_FILTER_SOURCE_SEGMENT_LEN;
                    break;

                case "targetplainlength":
                    retval += TSStringTable.STR_FILTER_TARGET_SEGMENT_LEN;
                    break;

                case "sourcetagcount":
                    retval += TSStringTable.STR_FILTER_TAG_SOURCE_SEGMENT;
                    break;

                case "targettagcount":
                    retval += TSStringTable.STR_FILTER_TAG_TARGET_SEGMENT;
                    break;

                default:
                    retval += Field.Name;
                    break;
            }

            return retval;
        }

        #endregion

        #region public string PrepareFilterOperatorText()

        /// <summary>
        /// Returns the localized name of the operator, or an empty string for any PEOperator value
        /// not listed below.
        /// </summary>
        public string PrepareFilterOperatorText()
        {
            string retval = string.Empty;

            switch (Operator)
            {
                case PEOperator.Equal:
                    retval += TSStringTable.STR_FILTER_EQUAL;
                    break;

                case PEOperator.NotEqual:
                    retval += TSStringTable.STR_FILTER_NOT_EQUAL;
                    break;

                case PEOperator.Greater:
                    retval += TSStringTable.STR_FILTER_GREATER;
                    break;

                case PEOperator.GreaterEqual:
                    retval += TSStringTable.STR_FILTER_GREATER_EQUAL;
                    break;

                case PEOperator.Smaller:
                    retval += TSStringTable.STR_FILTER_SMALLER;
                    break;

                case PEOperator.SmallerEqual:
                    retval += TSStringTable.STR_FILTER_SMALLER_EQUAL;
                    break;

                case PEOperator.Matches:
                    retval += TSStringTable.STR_FILTER_MATCHES;
                    break;

                case PEOperator.Contains:
                    retval += TSStringTable.STR_FILTER_CONTAINS;
                    break;
            }

            return retval;
        }

        #endregion

        #region public string PrepareFilterCondition()

        /// <summary>
        /// Builds the field text, a symbol for the operator, and the value in double quotes. For
        /// example, Field "usc", Operator GreaterEqual and Value "5" give the usage-count label
        /// followed by &gt;= "5". An unlisted operator adds nothing, so the label runs straight
        /// into the quoted value. NotValue and AndOr are not part of the text.
        /// </summary>
        public string PrepareFilterCondition()
        {
            string retval = PrepareFilterFieldText();

            switch (Operator)
            {
                case PEOperator.Equal:
                    retval += @" = ";
                    break;

                case PEOperator.NotEqual:
                    retval += @" != ";
                    break;

                case PEOperator.Greater:
                    retval += @" > ";
                    break;

                case PEOperator.GreaterEqual:
                    retval += @" >= ";
                    break;

                case PEOperator.Smaller:
                    retval += @" < ";
                    break;

                case PEOperator.SmallerEqual:
                    retval += @" <= ";
                    break;

                case PEOperator.Matches:
                    retval += @" MATCHES ";
                    break;

                case PEOperator.Contains:
                    retval += @" CONTAINS ";
                    break;
            }

            // Value is added as-is between the quotes; a null Value concatenates as nothing,
            // giving empty quotes.
            return retval + "\"" + Value + "\"";
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// key remembers the most recent element name, so the Text node that follows can be
        /// assigned to the matching property. Elements with no text, such as an empty Value
        /// element, leave their property at its earlier value.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool retval = true;
            string key = string.Empty;
            while (xmlTextReader.Read())
            {
                XmlNodeType nType = xmlTextReader.NodeType;

                switch (nType)
                {
                    case XmlNodeType.Element:
                        key = xmlTextReader.Name;
                        // A FieldValue element carries the whole field in its name, valuetype and
                        // fieldtype attributes. Both enum names are parsed case-insensitively.
                        if (key.Equals("FieldValue"))
                        {
                            try
                            {
                                string fv_name = xmlTextReader.GetAttribute("name");
                                string fv_valuetype = xmlTextReader.GetAttribute("valuetype");
                                string fv_fieldtype = xmlTextReader.GetAttribute("fieldtype");

                                var valueType = (PEFieldValueType)Enum.Parse(typeof(PEFieldValueType), fv_valuetype, true);
                                var fieldType = (PEFieldType)Enum.Parse(typeof(PEFieldType), fv_fieldtype, true);
                                Field = new PField(fv_name, valueType, fieldType);
                            }
                            catch (Exception)
                            {
                                // A missing attribute or an unknown enum name makes Enum.Parse
                                // throw. The error becomes a false result, Field keeps its
                                // previous value, and reading continues.
                                retval = false;
                            }
                        }

                        break;

                    case XmlNodeType.Text:

                        switch (key)
                        {
                            case "NotValue":
                                // Only the exact text "1" sets NotValue; "0", "true" or any other
                                // text gives false.
                                NotValue = xmlTextReader.Value == "1";
                                break;

                            case "Operator":
                                // Unlike the FieldValue attributes, operator names are parsed
                                // case-sensitively, and an unknown name throws out of Load; AndOr
                                // below behaves the same way.
                                Operator = (PEOperator)Enum.Parse(typeof(PEOperator), xmlTextReader.Value);
                                break;

                            case "Value":
                                Value = xmlTextReader.Value;
                                break;

                            case "AndOr":
                                AndOr = (PELOperator)Enum.Parse(typeof(PELOperator), xmlTextReader.Value);
                                break;
                        }

                        break;
                }

                // Stops on the closing FilterCondition tag, so the caller's next Read moves past
                // this condition.
                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FilterCondition"))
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

            xmlTextWriter.WriteStartElement("FilterCondition");

            // NotValue is stored as "1" or "0", the form Load tests for. Load matches children by
            // name, so it does not depend on the order they are written in.
            xmlTextWriter.WriteElementString("NotValue", NotValue ? "1" : "0");
            // Field must be non-null here.
            Field.Save(xmlTextWriter);
            xmlTextWriter.WriteElementString("Operator", Enum.GetName(typeof(PEOperator), Operator));
            xmlTextWriter.WriteElementString("Value", Value);
            xmlTextWriter.WriteElementString("AndOr", Enum.GetName(typeof(PELOperator), AndOr));

            xmlTextWriter.WriteEndElement();

            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Builds a new condition from the current values. A null Field stays null in the copy;
        /// otherwise the copy gets the result of PField.Duplicate.
        /// </summary>
        public object Clone()
        {
            Contracts.ISetupFilterCondition retval = new SetupFilterCondition();
            retval.NotValue = NotValue;

            if (Field != null)
            {
                retval.Field = Field.Duplicate();
            }

            retval.Operator = Operator;
            // string.Clone returns the same instance, which is enough because strings are
            // immutable. A null Value throws here.
            retval.Value = Value.Clone() as string;
            retval.AndOr = AndOr;
            return retval;
        }

        #endregion
    }
}
