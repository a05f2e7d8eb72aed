/*
 * Holds the filter settings: an ordered list of filter penalties, reached through index-checked
 * methods, plus one separate hard filter penalty. The XML form is a FiltersOption element
 * containing a FilterPenalties section with the penalties and a HardFilterPenalty section with the
 * hard filter. Load hands each non-empty section to its own private reader and stops at the
 * closing FiltersOption tag. The copy constructor and Clone deep-copy every penalty and the hard
 * filter through their Clone methods. The equality members compare penalties position by position
 * and then compare the hard filters.
 */
using System;
using System.Xml;

namespace DrameLio.Data
{
    public class SetupFilters : Contracts.ISetupFilters, Contracts.IBaseSetup, ICloneable
    {
        #region Private members

        /// <summary>
        /// Created once and never replaced; it is reached only through the penalty methods below.
        /// </summary>
        private readonly SetupFilterPenalties _filterPenalties;

        #endregion

        #region public SetupFilters()

        public SetupFilters()
        {
            _filterPenalties = new SetupFilterPenalties();
            // HardFilter starts as an empty, unnamed penalty, so Save and Clone can use it
            // straight away unless a caller sets it to null.
            HardFilter = new SetupFilterPenalty();
        }

        #endregion

        #region public SetupFilters(SetupFilters copy)

        /// <summary>
        /// copy and its HardFilter must be non-null, since both are dereferenced. Penalties and the
        /// hard filter are cloned, so later changes to copy do not reach this object.
        /// </summary>
        public SetupFilters(SetupFilters copy)
        {
            _filterPenalties = new SetupFilterPenalties();

            for (int index = 0; index < copy.GetPenaltyCount(); index++)
            {
                AddFilterPenalty((Contracts.ISetupFilterPenalty)copy.GetFilterPenalty(index).Clone());
            }

            HardFilter = (Contracts.ISetupFilterPenalty)copy.HardFilter.Clone();
        }

        #endregion

        #region public static bool operator == (SetupFilters a, SetupFilters b)

        /// <summary>
        /// Requires the same penalty count, equal penalties at each index under
        /// SetupFilterPenalty's ==, and then equal hard filters. The direct casts throw
        /// InvalidCastException if a hard filter is a different ISetupFilterPenalty implementation.
        /// A null hard filter equals only another null one.
        /// </summary>
        public static bool operator ==(SetupFilters a, SetupFilters b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            if (a.GetPenaltyCount() != b.GetPenaltyCount())
            {
                return false;
            }

            for (int index = 0; index < a.GetPenaltyCount(); index++)
            {
                var fpa = a.GetFilterPenalty(index) as SetupFilterPenalty;
                var fpb = b.GetFilterPenalty(index) as SetupFilterPenalty;

                if (fpa != fpb)
                {
                    return false;
                }
            }

            return ((SetupFilterPenalty)(a.HardFilter)) == ((SetupFilterPenalty)(b.HardFilter));
        }

        #endregion

        #region public static bool operator != (SetupFilters a, SetupFilters b)

        public static bool operator !=(SetupFilters a, SetupFilters b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        /// <summary>
        /// Repeats the == comparison inline instead of calling the operator; the exact type check
        /// comes first.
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

            var typesafe = obj as SetupFilters;

            if ((object)typesafe == null)
            {
                return false;
            }

            if (GetPenaltyCount() != typesafe.GetPenaltyCount())
            {
                return false;
            }

            for (int index = 0; index < GetPenaltyCount(); index++)
            {
                var fpa = GetFilterPenalty(index) as SetupFilterPenalty;
                var fpb = typesafe.GetFilterPenalty(index) as SetupFilterPenalty;

                if (fpa != fpb)
                {
                    return false;
                }
            }

            return ((SetupFilterPenalty)(HardFilter)) == ((SetupFilterPenalty)(typesafe.HardFilter));
        }

        #endregion

        #region public Contracts.ISetupFilterPenalty HardFilter { get; set; }

        public Contracts.ISetupFilterPenalty HardFilter { get; set; }

        #endregion

        #region public int GetPenaltyCount()

        public int GetPenaltyCount()
        {
            return _filterPenalties.Count;
        }

        #endregion

        #region public void AddFilterPenalty(Contracts.ISetupFilterPenalty penalty)

        /// <summary>
        /// A null penalty throws ArgumentNullException. Duplicates, including the same instance
        /// added twice, are accepted.
        /// </summary>
        public void AddFilterPenalty(Contracts.ISetupFilterPenalty penalty)
        {
            if (penalty == null)
            {
                throw (new ArgumentNullException());
            }

            _filterPenalties.Add(penalty);
        }

        #endregion

        #region public Contracts.ISetupFilterPenalty GetFilterPenalty(int index)

        /// <summary>
        /// Valid indices run from 0 to count minus 1. With two penalties, index 2 or -1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Contracts.ISetupFilterPenalty GetFilterPenalty(int index)
        {
            if ((index < 0) || (index >= GetPenaltyCount()))
            {
                throw new IndexOutOfRangeException();
            }

            return _filterPenalties[index];
        }

        #endregion

        #region public void RemovePenaltyAt(int index)

        /// <summary>
        /// Uses the same range check as GetFilterPenalty; later penalties shift down by one.
        /// </summary>
        public void RemovePenaltyAt(int index)
        {
            if ((index < 0) || (index >= GetPenaltyCount()))
            {
                throw new IndexOutOfRangeException();
            }

            _filterPenalties.RemoveAt(index);
        }

        #endregion

        #region public void ClearPenalties()

        public void ClearPenalties()
        {
            _filterPenalties.Clear();
        }

        #endregion

        #region LoadFilterPenalties()

        /// <summary>
        /// Appends every FilterPenalty found before the closing FilterPenalties tag. Existing
        /// penalties are kept, so loading into a populated object adds to it. The name attribute is
        /// read before penalty.Load moves the reader.
        /// </summary>
        private void LoadFilterPenalties(XmlTextReader xmlTextReader)
        {
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.Equals("FilterPenalty"))
                {
                    var name = xmlTextReader.GetAttribute("name");
                    Contracts.ISetupFilterPenalty penalty = new SetupFilterPenalty(name);
                    penalty.Load(xmlTextReader);
                    AddFilterPenalty(penalty);
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FilterPenalties"))
                {
                    return;
                }
            }
        }

        #endregion

        #region private void LoadHardFilterPenalty(XmlTextReader xmlTextReader)

        /// <summary>
        /// Each FilterPenalty element replaces HardFilter with a newly loaded penalty, so if there
        /// are several, the last one wins. If none appears, HardFilter keeps its previous value.
        /// </summary>
        private void LoadHardFilterPenalty(XmlTextReader xmlTextReader)
        {
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.Equals("FilterPenalty"))
                {
                    var name = xmlTextReader.GetAttribute("name");
                    HardFilter = new SetupFilterPenalty(name);
                    HardFilter.Load(xmlTextReader);
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("HardFilterPenalty"))
                {
                    break;
                }
            }
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        public bool Load(XmlTextReader xmlTextReader)
        {
            bool retval = true;

            while (xmlTextReader.Read())
            {
                XmlNodeType nType = xmlTextReader.NodeType;

                // Empty sections are skipped because their readers wait for a closing tag that an
                // empty element never produces. For example, a hard filter with no conditions is
                // saved as an empty HardFilterPenalty element, so after Load, HardFilter keeps its
                // existing value; on a new object that is the empty penalty from the constructor.
                if ((nType == XmlNodeType.Element) && (!xmlTextReader.IsEmptyElement))
                {
                    switch (xmlTextReader.Name)
                    {
                        case "FilterPenalties":
                            LoadFilterPenalties(xmlTextReader);
                            break;

                        case "HardFilterPenalty":
                            LoadHardFilterPenalty(xmlTextReader);
                            break;
                    }
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("FiltersOption"))
                {
                    break;
                }
            }

            return retval;
        }

        #endregion

        #region public bool Save(XmlTextWriter xmlTextWriter)

        /// <summary>
        /// Both section elements are written even when empty. HardFilter must be non-null here.
        /// </summary>
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            bool retval = true;

            xmlTextWriter.WriteStartElement("FiltersOption");
            xmlTextWriter.WriteStartElement("FilterPenalties");
            _filterPenalties.Save(xmlTextWriter);
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("HardFilterPenalty");
            HardFilter.Save(xmlTextWriter);
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteEndElement();
            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// Builds a new SetupFilters and fills it with clones of every penalty and of the hard
        /// filter.
        /// </summary>
        public object Clone()
        {
            Contracts.ISetupFilters retval = new SetupFilters();

            for (int index = 0; index < GetPenaltyCount(); index++)
            {
                retval.AddFilterPenalty((Contracts.ISetupFilterPenalty)GetFilterPenalty(index).Clone());
            }

            retval.HardFilter = (Contracts.ISetupFilterPenalty)HardFilter.Clone();
            return retval;
        }

        #endregion
    }
}
