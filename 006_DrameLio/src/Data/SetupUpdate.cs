/*
 * Holds update settings: the URI of a target translation memory, a user type, and an ordered list
 * of field values, which it enumerates and also returns by index or by id. Load and Save use a
 * nested shape: UpdateOptions contains UpdateOption, which carries a name attribute and holds
 * FieldValues; an UpdateUser element follows inside UpdateOptions. Each field value reads and
 * writes its own FieldValue element. Equality and the copy constructor both walk the list in
 * order, comparing or cloning it entry by entry.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace DrameLio.Data
{
    public class SetupUpdate : ISetupUpdate
    {
        #region Private members
        /// <summary>
        /// Order matters here, because indexes, equality and the saved XML all follow insertion
        /// order.
        /// </summary>
        private List<ISetupUpdateFieldValue> _updateFieldValues;

        #endregion

        #region Default ctor
        public SetupUpdate()
        {
            UpdateTMUri = string.Empty;
            UpdateUserType = PEUserType.ElnemexUser;

            _updateFieldValues = new List<ISetupUpdateFieldValue>();
        }

        /// <summary>
        /// Each field value is taken through its own Clone, in order, instead of adding the
        /// source's references.
        /// </summary>
        public SetupUpdate(SetupUpdate copy)
        {
            this.UpdateTMUri = copy.UpdateTMUri;
            this.UpdateUserType = copy.UpdateUserType;
            this._updateFieldValues = new List<ISetupUpdateFieldValue>();

            for (int i = 0; i < copy.GetFieldCount(); i++)
            {
                _updateFieldValues.Add( (ISetupUpdateFieldValue)copy.GetFieldValue(i).Clone() );
            }
        }

        #endregion

        #region Equals and Comparison
        public static bool operator == (SetupUpdate a, SetupUpdate b)
        {   
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;            
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;            
            }

            // The cheap checks come first, and requiring equal counts also keeps the loop below
            // within the bounds of both lists.
            if ((a.UpdateTMUri != b.UpdateTMUri) ||
                (a.UpdateUserType != b.UpdateUserType) ||
                (a.GetFieldCount() != b.GetFieldCount()))
            {
                return false;
            }

            // Entries are compared by position with SetupUpdateFieldValue's == operator, so the
            // same values in a different order are unequal.
            for (int i = 0; i < a.GetFieldCount(); i++)
            {
                SetupUpdateFieldValue fieldValueA = a.GetFieldValue(i) as SetupUpdateFieldValue;
                SetupUpdateFieldValue fieldValueB = b.GetFieldValue(i) as SetupUpdateFieldValue;

                if (fieldValueA != fieldValueB)
                {
                    return false;
                }
            }

            return true;
        }

        public static bool operator != (SetupUpdate a, SetupUpdate b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Runs the same test as ==, with an exact runtime type check added first.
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

            SetupUpdate a = obj as SetupUpdate;

            if ((object)a == null)
            {
                return false;
            }

            if ((UpdateTMUri != a.UpdateTMUri) ||
                (UpdateUserType != a.UpdateUserType) ||
                (GetFieldCount() != a.GetFieldCount()))
            {
                return false;
            }

            for (int i = 0; i < a.GetFieldCount(); i++)
            {
                SetupUpdateFieldValue fieldValueA = this.GetFieldValue(i) as SetupUpdateFieldValue;
                SetupUpdateFieldValue fieldValueB = a.GetFieldValue(i) as SetupUpdateFieldValue;

                if (fieldValueA != fieldValueB)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion 
         
        #region Public Accessors
        public string UpdateTMUri
        {
            get;
            set;
        }

        public PEUserType UpdateUserType
        {
            get;
            set;
        }

        #endregion

        #region Public methods

        public int GetFieldCount()
        {   
            return _updateFieldValues.Count;
        }

        /// <summary>
        /// Null is rejected with ArgumentNullException, while entries with a duplicate ID are
        /// accepted and kept.
        /// </summary>
        public void AddFieldValue(ISetupUpdateFieldValue fieldValue)
        {
            if (fieldValue == null)
            {
                throw new ArgumentNullException();
            }

            _updateFieldValues.Add(fieldValue);
        }

        /// <summary>
        /// Throws IndexOutOfRangeException for any index outside 0 to count minus 1.
        /// </summary>
        public ISetupUpdateFieldValue GetFieldValue(int index)
        {
            if (index < 0 || index >= GetFieldCount())
            {
                throw new IndexOutOfRangeException();
            }

            return _updateFieldValues[index];
        }

        /// <summary>
        /// Searches linearly with an exact, case-sensitive ID match and returns the first match, or
        /// null when none matches. A null or empty id throws.
        /// </summary>
        public ISetupUpdateFieldValue GetFieldValue(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException();
            }

            foreach (ISetupUpdateFieldValue fieldValue in _updateFieldValues)
            {
                if (fieldValue.ID == id)
                {
                    return fieldValue;
                } 
            }  
            
            return null;
        }

        /// <summary>
        /// Also resets UpdateTMUri, but leaves UpdateUserType unchanged.
        /// </summary>
        public void ClearFieldValues()
        {
            UpdateTMUri = string.Empty;

            _updateFieldValues.Clear();     
        }


        #endregion

        #region IEnumerable<ISetupUpdateFieldValue> Members

        public IEnumerator<ISetupUpdateFieldValue> GetEnumerator()
        {   
            return _updateFieldValues.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {   
            return _updateFieldValues.GetEnumerator();
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Runs with the reader inside a FieldValues element. For each non-empty FieldValue it
        /// creates a value from the name and type attributes and lets that value read its own
        /// children, stopping at the FieldValues end tag. Empty FieldValue tags are skipped because
        /// the value's Load reads until a FieldValue end tag, which a self-closing tag never
        /// produces.
        /// </summary>
        private void LoadFieldValues(XmlTextReader xmlTextReader)
        {
            while (xmlTextReader.Read())
            {
                if ((xmlTextReader.NodeType == XmlNodeType.Element) &&
                    !xmlTextReader.IsEmptyElement &&
                    (xmlTextReader.Name.Equals("FieldValue")))
                {
                    string id = xmlTextReader.GetAttribute("name");
                    string type = xmlTextReader.GetAttribute("type");

                    ISetupUpdateFieldValue fieldValue = new SetupUpdateFieldValue(id, type);

                    fieldValue.Load(xmlTextReader);

                    _updateFieldValues.Add(fieldValue);
                }

                if ((xmlTextReader.NodeType == XmlNodeType.EndElement) &&
                    (xmlTextReader.Name.Equals("FieldValues")))
                {
                    break;
                }
            }
        }

        #endregion

        #region ISetupUpdate Members

        /// <summary>
        /// Reads until the UpdateOptions end tag. The name attribute of UpdateOption becomes
        /// UpdateTMUri, FieldValues goes to LoadFieldValues, and the text of UpdateUser is parsed
        /// as a PEUserType name. Loaded field values are appended to any this object already holds.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool ret = true;

            string nodeName = string.Empty;

            while (xmlTextReader.Read())
            {
                switch (xmlTextReader.NodeType)
                {
                    case XmlNodeType.Element:

                        nodeName = xmlTextReader.Name;

                        // Empty elements are skipped because a self-closing FieldValues has no end
                        // tag, so LoadFieldValues would read past the section looking for one. A
                        // self-closing UpdateOption leaves UpdateTMUri unchanged.
                        if (!xmlTextReader.IsEmptyElement)
                        {   
                            if (nodeName.Equals("UpdateOption"))
                            {   
                                UpdateTMUri = xmlTextReader.GetAttribute("name");
                            }
                            else if (nodeName.Equals("FieldValues"))
                            {
                                LoadFieldValues(xmlTextReader);
                            }
                        }
    
                        break;

                    case XmlNodeType.Text:

                        if (nodeName.Equals("UpdateUser"))
                        {
                            // Enum.Parse throws when the text is not the name of a PEUserType
                            // member.
                            UpdateUserType = (PEUserType)Enum.Parse(typeof(PEUserType), xmlTextReader.Value);
                        }  
    
                        break;

                }
                if ((xmlTextReader.NodeType == XmlNodeType.EndElement) &&
                    (xmlTextReader.Name.Equals("UpdateOptions")))
                {
                    break;
                } 
            }

            return ret;
        }

        /// <summary>
        /// Always writes UpdateOption and FieldValues, even when there are no entries. UpdateUser
        /// comes after UpdateOption inside UpdateOptions, which matches what Load reads.
        /// </summary>
        public bool Save(XmlTextWriter xmlTextWriter)
        {
            bool ret = true;

            xmlTextWriter.WriteStartElement("UpdateOptions");

            xmlTextWriter.WriteStartElement("UpdateOption");
            xmlTextWriter.WriteAttributeString("name", UpdateTMUri);
        
            xmlTextWriter.WriteStartElement("FieldValues");

            foreach (ISetupUpdateFieldValue fieldValue in _updateFieldValues)
            {
                fieldValue.Save(xmlTextWriter);
            }

            // The first call closes FieldValues and the second closes UpdateOption.
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();
            string updateUser = Enum.GetName(typeof(PEUserType), UpdateUserType);
            xmlTextWriter.WriteElementString("UpdateUser", updateUser);

            // Closes UpdateOptions.
            xmlTextWriter.WriteEndElement();

            return ret;
        }

        /// <summary>
        /// Makes a deep copy through the copy constructor, which clones each field value.
        /// </summary>
        public object Clone()
        {    
            return new SetupUpdate(this);
        }

        #endregion
    }
}
