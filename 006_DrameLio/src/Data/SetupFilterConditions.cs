/*
 * An ordered list of filter conditions that supports value equality, XML reading and writing, and
 * deep cloning. Load adds one SetupFilterCondition for each FilterCondition element until the
 * closing FilterConditions tag. Save writes the conditions without a wrapper, so the caller writes
 * the surrounding FilterConditions element, as SetupFilterPenalty.Save does. Clone copies each
 * condition through its own Clone.
 */
using System.Collections.Generic;
using System.Xml;

namespace DrameLio.Data
{
    public class SetupFilterConditions : List<Contracts.ISetupFilterCondition>, System.ICloneable
    {
        #region public static bool operator == (SetupFilterConditions a, SetupFilterConditions b)

        /// <summary>
        /// Two lists are equal when they have the same length and each position holds conditions
        /// equal under SetupFilterCondition's == operator. Order matters, so [A, B] and [B, A] are
        /// different.
        /// </summary>
        public static bool operator ==(SetupFilterConditions a, SetupFilterConditions b)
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
                var conda = a[i] as SetupFilterCondition;
                var condb = b[i] as SetupFilterCondition;

                if (conda != condb)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region public static bool operator != (SetupFilterConditions a, SetupFilterConditions b)

        public static bool operator !=(SetupFilterConditions a, SetupFilterConditions b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        /// <summary>
        /// Only an object of exactly this type can match; the comparison itself is done by the ==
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

            var typesafe = obj as SetupFilterConditions;

            if ((object)typesafe == null)
            {
                return false;
            }

            return (this == typesafe);
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// Appends to the existing items without clearing them. Each condition's Load consumes its
        /// own element up to the closing FilterCondition tag, so this loop resumes after it. Called
        /// on an empty FilterConditions element, no closing tag would come, and reading would run
        /// on into the content that follows.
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
                    if (key.Equals("FilterCondition"))
                    {
                        Contracts.ISetupFilterCondition filterCondition = new SetupFilterCondition();
                        // The bool returned by the condition's Load is not checked; the condition
                        // is added either way.
                        filterCondition.Load(xmlTextReader);
                        Add(filterCondition);
                    }
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FilterConditions"))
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

            foreach (Contracts.ISetupFilterCondition condition in this)
            {
                condition.Save(xmlTextWriter);
            }

            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Each condition is cloned, so editing the copy's conditions does not touch this list's
        /// conditions.
        /// </summary>
        public object Clone()
        {
            var retval = new SetupFilterConditions();

            foreach (Contracts.ISetupFilterCondition condition in this)
            {
                retval.Add((Contracts.ISetupFilterCondition)condition.Clone());
            }

            return retval;
        }

        #endregion
    }
}
