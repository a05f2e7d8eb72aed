/*
 * Represents one value of a pick list by its name and an optional numeric ID. Items compare by
 * name, ignoring case, and save as a PickListItem element holding only the name; loading from XML
 * is not supported.
 */
using System;
using System.Xml;
using Pass.AddIn.Core;
using DrameLio.Contracts;

namespace DrameLio.Data
{
    // Value for pick lists
    public class PPicklistItem : IBaseSetup
    {
        /// <summary>
        /// Both fields are only set by the constructors, because the property setters are private.
        /// </summary>
        private string _Name;
        private Nullable<int> _ID;
        #region Standard Methods

        public PPicklistItem()
        {
        }

        public PPicklistItem(string name)
        {
            _Name = name;
        }

        public PPicklistItem(PPicklistItem other)
        {
            // Each value is copied only when set; otherwise it stays null.
            if (other._Name != null) _Name = (String)other._Name.Clone();
            if (other._ID != null) _ID = other._ID;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }

            PPicklistItem other = obj as PPicklistItem;

            // Only the name is compared, ignoring case, so items with different IDs can be equal.
            // The name of this instance must be non-null, since it is dereferenced.
            if (!(this.Name.Equals(other.Name, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// No constructor taking an ID exists, so ID stays null unless it was copied from another
        /// item.
        /// </summary>
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            private set
            {
                _ID = value;
            }
        }

        public String Name
        {
            get
            {
                return _Name;
            }
            private set
            {
                _Name = value;
            }
        }
        #endregion

        public bool Load(System.Xml.XmlTextReader xmlTextReader)
        {
            // Always throws NotSupportedException.
            throw new NotSupportedException();
        }


        // Save picklist value in XML
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("PickListItem");

            // Only the name is written; the ID is not saved.
            xmlTextWriter.WriteAttributeString("name", Name);

            xmlTextWriter.WriteEndElement();

            return true;
        }
    }
}
