/*
 * A named penalty made of an integer penalty value, a parentheses flag and a list of filter
 * conditions. The condition list is created once in the constructor and exposed by reference, so
 * callers add and remove conditions on it directly, and Reset empties it. Save writes a
 * FilterPenalty element with a name attribute, Penalty, UseParenthesis and a FilterConditions
 * wrapper around the list, but only when at least one condition exists. Load reads the same
 * children after the caller has read the name attribute. Clone copies the values and clones each
 * condition.
 */
using System.Xml;

namespace DrameLio.Data
{
    public class SetupFilterPenalty : Contracts.ISetupFilterPenalty, Contracts.IBaseSetup, System.ICloneable
    {
        #region Private members

        /// <summary>
        /// Being readonly, this field keeps the same list instance for the object's lifetime; Load,
        /// Reset and Clone fill or empty that instance rather than replacing it.
        /// </summary>
        private readonly SetupFilterConditions _filterConditions;

        #endregion

        #region public SetupFilterPenalty()

        public SetupFilterPenalty()
        {
            Name = string.Empty;
            _filterConditions = new SetupFilterConditions();
        }

        #endregion

        #region public SetupFilterPenalty(string name)

        public SetupFilterPenalty(string name)
        {
            Name = name;
            _filterConditions = new SetupFilterConditions();
        }

        #endregion

        #region public static bool operator == (SetupFilterPenalty a, SetupFilterPenalty b)

        /// <summary>
        /// Equal when Name, Penalty, UseParentheses and the condition lists all match. The lists
        /// are compared with SetupFilterConditions' == operator, so the order of conditions
        /// matters.
        /// </summary>
        public static bool operator ==(SetupFilterPenalty a, SetupFilterPenalty b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            SetupFilterConditions s1 = a.Conditions;
            SetupFilterConditions s2 = b.Conditions;

            return (a.Name == b.Name) && (a.Penalty == b.Penalty) && (a.UseParentheses == b.UseParentheses) && (s1 == s2);
        }

        #endregion

        #region public static bool operator != (SetupFilterPenalty a, SetupFilterPenalty b)

        public static bool operator !=(SetupFilterPenalty a, SetupFilterPenalty b)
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

            if (GetType() != obj.GetType())
            {
                return false;
            }

            var typesafe = obj as SetupFilterPenalty;

            if ((object)typesafe == null)
            {
                return false;
            }

            SetupFilterConditions s1 = Conditions;
            SetupFilterConditions s2 = typesafe.Conditions;

            return (Name == typesafe.Name) && (Penalty == typesafe.Penalty) && (UseParentheses == typesafe.UseParentheses) && (s1 == s2);
        }

        #endregion

        #region public string Name { get; set; }

        public string Name { get; set; }

        #endregion

        #region public int Penalty { get; set; }

        public int Penalty { get; set; }

        #endregion

        #region public bool UseParentheses { get; set; }

        public bool UseParentheses { get; set; }

        #endregion

        #region public SetupFilterConditions Conditions

        public SetupFilterConditions Conditions
        {
            get
            {
                return _filterConditions;
            }
        }

        #endregion

        #region public void Reset()

        /// <summary>
        /// Keeps the same Conditions instance and empties it, so any reference obtained earlier
        /// from Conditions also sees the cleared list.
        /// </summary>
        public void Reset()
        {
            Name = string.Empty;
            Penalty = 0;
            UseParentheses = false;
            Conditions.Clear();
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// key holds the latest element name, so the Text node that follows goes to Penalty or
        /// UseParentheses. Name is not read here. Reading stops at the closing FilterPenalty tag.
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
                        if (key.Equals("FilterConditions"))
                        {
                            // An empty FilterConditions element has no closing tag, so passing it
                            // to Conditions.Load would read past this penalty looking for one.
                            // Skipping it leaves the list unchanged.
                            if (!xmlTextReader.IsEmptyElement)
                            {
                                Conditions.Load(xmlTextReader);
                            }
                        }
                        break;

                    case XmlNodeType.Text:

                        switch (key)
                        {
                            case "Penalty":
                                // int.Parse throws FormatException on non-numeric text, and that
                                // exception escapes Load.
                                Penalty = int.Parse(xmlTextReader.Value);
                                break;

                            // The XML element is named UseParenthesis, while the property is
                            // UseParentheses. Only the text "1" sets the flag.
                            case "UseParenthesis":
                                UseParentheses = xmlTextReader.Value == "1";
                                break;

                        }

                        break;
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FilterPenalty"))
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

            // A penalty with no conditions writes nothing at all, not even its name. Inside
            // SetupFilters this leaves an empty HardFilterPenalty element.
            if (Conditions.Count > 0)
            {
                xmlTextWriter.WriteStartElement("FilterPenalty");
                xmlTextWriter.WriteAttributeString("name", Name);
                xmlTextWriter.WriteElementString("Penalty", Penalty.ToString());
                xmlTextWriter.WriteElementString("UseParenthesis", UseParentheses ? "1" : "0");
                xmlTextWriter.WriteStartElement("FilterConditions");
                Conditions.Save(xmlTextWriter);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();
            }

            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Builds a new penalty with the same name and values and its own list of cloned
        /// conditions.
        /// </summary>
        public object Clone()
        {
            Contracts.ISetupFilterPenalty retval = new SetupFilterPenalty(Name);
            retval.Penalty = Penalty;
            retval.UseParentheses = UseParentheses;

            foreach (Contracts.ISetupFilterCondition condition in _filterConditions)
            {
                retval.Conditions.Add((Contracts.ISetupFilterCondition)condition.Clone());
            }

            return retval;
        }

        #endregion
    }
}
