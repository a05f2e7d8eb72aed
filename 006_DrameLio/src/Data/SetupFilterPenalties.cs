/*
 * An ordered list of filter penalties that supports value equality, XML reading and writing, and
 * deep cloning. Load expects to start inside a FilterPenalties element and stops at its closing
 * tag. Save writes the penalties without a wrapper, leaving the FilterPenalties element to the
 * caller. Each penalty reads and writes its own element, including its conditions.
 */
using System.Collections.Generic;
using System.Xml;

namespace DrameLio.Data
{
    public class SetupFilterPenalties : List<Contracts.ISetupFilterPenalty>, System.ICloneable
    {
        #region public static bool operator == (SetupFilterPenalties a, SetupFilterPenalties b)

        /// <summary>
        /// Equal when both lists have the same length and the items match in the same order. Both
        /// null are equal; exactly one null is not.
        /// </summary>
        public static bool operator ==(SetupFilterPenalties a, SetupFilterPenalties b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            if (a.Count != b.Count)
            {
                return false;
            }

            for (int i = 0; i < a.Count; i++)
            {
                // Compares elements by value through their Equals.
                if (!Equals(a[i], b[i]))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region public static bool operator != (SetupFilterPenalties a, SetupFilterPenalties b)

        public static bool operator !=(SetupFilterPenalties a, SetupFilterPenalties b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        /// <summary>
        /// Only an object of exactly this type can match; the comparison is delegated to the ==
        /// operator.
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

            var typesafe = obj as SetupFilterPenalties;

            if ((object)typesafe == null)
            {
                return false;
            }

            return (this == typesafe);
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// Appends to the existing penalties without clearing them, and stops at the closing
        /// FilterPenalties tag. The returned value is always true.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool retval = true;
            string key = string.Empty;
            while (xmlTextReader.Read())
            {
                XmlNodeType nType = xmlTextReader.NodeType;

                if (nType == XmlNodeType.Element)
                {
                    key = xmlTextReader.Name;
                    if (key.Equals("FilterPenalty"))
                    {
                        // The name attribute is read here, while the reader is still on the
                        // FilterPenalty start tag, because the penalty's Load moves the reader
                        // forward and reads only child elements.
                        Contracts.ISetupFilterPenalty filterPenalty = new SetupFilterPenalty(xmlTextReader.GetAttribute("name"));
                        filterPenalty.Load(xmlTextReader);
                        Add(filterPenalty);
                    }
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FilterPenalties"))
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

            foreach (Contracts.ISetupFilterPenalty filterPenalty in this)
            {
                // A penalty with no conditions writes nothing, so it is not present after a save
                // and reload.
                filterPenalty.Save(xmlTextWriter);
            }

            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Each penalty is cloned, so the copy can be edited without affecting this list.
        /// </summary>
        public object Clone()
        {
            var retval = new SetupFilterPenalties();

            foreach (Contracts.ISetupFilterPenalty penalty in this)
            {
                retval.Add((Contracts.ISetupFilterPenalty)penalty.Clone());
            }

            return retval;
        }

        #endregion
    }
}
