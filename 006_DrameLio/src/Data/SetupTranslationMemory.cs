/*
 * Holds the settings of one translation memory: its name, type, id and URI, an enable flag, a bit
 * set of search uses, a penalty, an update flag, and four owned collections (language pairs, field
 * definitions, sent-field values and users). An instance starts from defaults, from a copy of
 * another setup, or from XML. Load walks a TranslationMemory element and hands each nested section
 * to that collection's own Load, and Save writes back the element names Load reads.
 * SetFieldDefinitions rebuilds the field list and the sent-field values together, so the two stay
 * in step. Equality compares the scalar settings, the sent fields and the users, and Clone builds
 * a fresh instance and copies each part into it.
 */
using System;
using System.Linq;
using System.Xml;
using DrameLio.Contracts;
using Garletor.LanguagePlatform.TranslationMemoryApi;

namespace DrameLio.Data
{
    /// <summary>
    /// The collection properties return the owned instances and have no setters, so callers change
    /// their contents in place rather than replace them.
    /// </summary>
    public class SetupTranslationMemory : ISetupTranslationMemory
    {
        #region Default Ctors
        /// <summary>
        /// The four collections must exist before SetDefault runs, because SetDefault clears each
        /// of them.
        /// </summary>
        public SetupTranslationMemory()
        {
            Name = string.Empty;

            _languagePairs = new PLanguagePairs();
            _fields = new PFieldDefinitions();
            _sentFields = new SentFields();
            _users = new FileTMUsers();

            SetDefault();
        }

        /// <summary>
        /// Uses the same defaults as the parameterless constructor; the given name is stored as is,
        /// including null.
        /// </summary>
        public SetupTranslationMemory(string name)
        {   
            Name = name;

            _languagePairs = new PLanguagePairs();
            _fields = new PFieldDefinitions();
            _sentFields = new SentFields();
            _users = new FileTMUsers();

            SetDefault();
        }

        /// <summary>
        /// Copies every scalar setting, including the raw search bit set, and builds each
        /// collection as a new object through its own copy constructor. SetDefault is not called,
        /// so nothing is reset to defaults.
        /// </summary>
        public SetupTranslationMemory(ISetupTranslationMemory copy)
        {
            Name = copy.Name;
            Type = copy.Type;
            Id = copy.Id;
            Uri = copy.Uri;
            Enable = copy.Enable;
            _searchOptions = copy.SearchOption;
            Penalty = copy.Penalty;
            Update = copy.Update;

            _languagePairs = new PLanguagePairs(copy.LanguagePairs);
            _fields = new PFieldDefinitions(copy.Fields);
            _sentFields = new SentFields(copy.SentFields);
            _users = new FileTMUsers(copy.Users);
        }

        /// <summary>
        /// Resets to an enabled, file-based memory used for pre-translation and fuzzy search but
        /// not for concordance. Example: starting from a fresh object where _searchOptions is 0,
        /// the two setters give 0 | 1 | 2 = 3.
        /// </summary>
        private void SetDefault()
        {
            Type   = PETMType.FileBased;
            Id     = string.Empty;
            Uri    = string.Empty;
            Enable = true;

            SetPreTranslationFlag(true);
            SetFuzzyTranslationFlag(true);

            Penalty = 0;
            Update = false;

            _languagePairs.Clear();
            _fields.Clear();
            _sentFields.ClearFieldValues();
            _users.Clear();
        }

        #endregion

        #region Equals and Comparison
        /// <summary>
        /// Language pairs and field definitions take no part in equality. Two setups that differ
        /// only in those compare equal.
        /// </summary>
        public static bool operator == (SetupTranslationMemory a, SetupTranslationMemory b)
        {   
            // The same reference is equal, and that includes the case where both are null.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;            
            }

            // Casting to object makes the null test a reference comparison instead of a recursive
            // call to this operator.
            if (((object)a == null) || ((object)b == null))
            {
                return false;            
            }

            // SentFields is compared with its own type's == operator, and users are compared by
            // content through SameUsers.
            return (a.Name == b.Name) && 
                   (a.Type == b.Type) &&
                   (a.Id == b.Id) &&
                   (a.Uri == b.Uri) &&
                   (a.Enable == b.Enable) &&
                   (a.SearchOption == b.SearchOption) &&
                   (a.Penalty == b.Penalty) &&
                   (a.Update == b.Update) &&
                   (a.SentFields == b.SentFields) &&
                   SameUsers(a.Users, b.Users);
        }

        /// <summary>
        /// Users match when they hold the same access modes, passwords and remember flags in the
        /// same order.
        /// </summary>
        private static bool SameUsers(FileTMUsers a, FileTMUsers b)
        {
            // The NUL separator keeps the parts apart, so two different splits of the same
            // characters across access mode and password cannot build the same key.
            Func<FileTMUser, string> key = user => user.AccessMode + "\0" + user.Password + "\0" + user.RememberPassword;
            // SequenceEqual depends on order and returns false when the counts differ, so the same
            // users in a different order do not match.
            return a.Select(key).SequenceEqual(b.Select(key));
        }

        public static bool operator != (SetupTranslationMemory a, SetupTranslationMemory b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Compares the same members as ==, but first requires exactly the same runtime type, so an
        /// instance of a derived type never equals a base instance here.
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

            SetupTranslationMemory a = obj as SetupTranslationMemory;

            if ((object)a == null)
            {
                return false;
            }

            return (Name == a.Name) && 
                   (Type == a.Type) &&
                   (Id == a.Id) &&
                   (Uri == a.Uri) &&
                   (Enable == a.Enable) &&
                   (SearchOption == a.SearchOption) &&
                   (Penalty == a.Penalty) &&
                   (Update == a.Update) &&
                   (this.SentFields == a.SentFields) &&
                   SameUsers(Users, a.Users);
        }

        #endregion

        #region Public Accessors
        public string Name
        {
            get;
            set;
        }

        public PETMType Type
        {
            get;
            set;
        }

        public string Id
        {
            get;
            set;
        }
        
        public string Uri
        {
            get;
            set;
        }

        public bool Enable
        {
            get;
            set;
        }

        /// <summary>
        /// This property is read-only. The bits change only through the three Set...Flag methods,
        /// the copy constructor and Load.
        /// </summary>
        public int SearchOption 
        { 
            get { return _searchOptions; } 
        }

        /// <summary>
        /// The penalty is stored and round-tripped as a plain integer, and no range is enforced
        /// here.
        /// </summary>
        public int Penalty
        {
            get;
            set;
        }

        public bool Update
        {
            get;
            set;
        }

        public PLanguagePairs LanguagePairs
        { 
            get { return _languagePairs; } 
        }

        public PFieldDefinitions Fields
        { 
            get { return _fields; } 
        }

        public SentFields SentFields
        { 
            get { return _sentFields; } 
        }

        public FileTMUsers Users
        { 
            get { return _users; } 
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Each test masks one bit of _searchOptions. With the default value 3, the pre-translation
        /// and fuzzy tests return true and the concordance test returns false.
        /// </summary>
        public bool IsForPreTranslation()
        {
            return (_searchOptions & (int)SearchFlag.PreTranslation) != 0;
        }

        public bool IsForFuzzyTranslation()
        {   
            return (_searchOptions & (int)SearchFlag.FuzzyTranslation) != 0;
        }

        public bool IsForConcordance()
        {   
            return (_searchOptions & (int)SearchFlag.Concordance) != 0;
        }

        /// <summary>
        /// Reads the Update property. Unlike the three search flags, this setting is not kept in
        /// _searchOptions.
        /// </summary>
        public bool IsForUpdate()
        {   
            return Update;
        }

        /// <summary>
        /// Setting ORs the bit in and clearing ANDs with its complement, leaving the other bits
        /// untouched. Example: with 3, passing false gives 3 &amp; ~1 = 2.
        /// </summary>
        public void SetPreTranslationFlag(bool flag)
        {   
            if (flag)
            {
                _searchOptions |= (int)SearchFlag.PreTranslation;            
            }
            else
            {
                _searchOptions &= ~(int)SearchFlag.PreTranslation;            
            }  
        }

        public void SetFuzzyTranslationFlag(bool flag)
        {   
            if (flag)
            {
                _searchOptions |= (int)SearchFlag.FuzzyTranslation;            
            }
            else
            {
                _searchOptions &= ~(int)SearchFlag.FuzzyTranslation;            
            }  
        }

        public void SetConcordanceFlag(bool flag)
        {   
            if (flag)
            {
                _searchOptions |= (int)SearchFlag.Concordance;           
            }
            else
            {
                _searchOptions &= ~(int)SearchFlag.Concordance;           
            }  
        }

        /// <summary>
        /// Replaces all fields and sent-field values with one entry per definition, in the
        /// collection's order, so Fields and SentFields end up with the same count. Every field is
        /// created as a user field.
        /// </summary>
        public void SetFieldDefinitions(FieldDefinitionCollection fieldDefinitions)
        {
            _fields.Clear();
            _sentFields.ClearFieldValues();

            for (int i = 0; i < fieldDefinitions.Count; i++)
            {
                FieldDefinition fieldDefinition = fieldDefinitions[i];

                PField field = null;

                // Single and multiple picklists keep their item names in a PPicklistField, and
                // every other value type becomes a plain PField.
                if ((fieldDefinition.ValueType == Garletor.LanguagePlatform.TranslationMemory.FieldValueType.SinglePicklist) ||
                    (fieldDefinition.ValueType == Garletor.LanguagePlatform.TranslationMemory.FieldValueType.MultiplePicklist))
                {
                    field = new PPicklistField(fieldDefinition.Name, fieldDefinition.ValueType, PEFieldType.User, fieldDefinition.PicklistItemNames);                    
                }
                else
                {
                    field = new PField(fieldDefinition.Name, fieldDefinition.ValueType, PEFieldType.User);    
                }

                _fields.Add(field);

                // Each new field gets a matching sent-field value built with false, so the value
                // list mirrors the field list.
                ISentFieldsFieldValue fieldValue = new SentFieldsFieldValue(field, false);

                _sentFields.AddFieldValue(fieldValue);    
            }
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Enum.Parse is case-sensitive here and throws on an empty or unknown name, so a bad
        /// TMType text aborts Load.
        /// </summary>
        private void SetTMTypeFromString(string type)
        {
            Type = (PETMType)Enum.Parse(typeof(PETMType), type);        
        }

        /// <summary>
        /// Returns the member name that SetTMTypeFromString parses back; a numeric value that no
        /// member defines gives null.
        /// </summary>
        private string GetTMTypeString()
        {   
            return Enum.GetName(typeof(PETMType), Type); 
        }

        #endregion

        #region Data Members
        /// <summary>
        /// Each flag is a distinct power of two so the flags combine freely; for example, 5 means
        /// pre-translation plus concordance.
        /// </summary>
        private enum SearchFlag
        {   
            PreTranslation = 1,
            FuzzyTranslation = 2,
            Concordance = 4
        }

        /// <summary>
        /// Bit set of SearchFlag values, which Save writes and Load reads as a plain integer.
        /// </summary>
        private int _searchOptions;

        private PLanguagePairs _languagePairs;

        private PFieldDefinitions _fields;

        private SentFields _sentFields;

        private FileTMUsers _users;
        #endregion

        #region ISetupTranslationMemory Members

        /// <summary>
        /// Reads forward until the end tag of TranslationMemory. nodeName remembers the last
        /// element opened, so each text node is assigned to the setting element that encloses it.
        /// Nested sections go to the owning collection's Load, which moves the reader on. Settings
        /// absent from the XML keep the values this object already held.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool ret = false;

            string nodeName = string.Empty;

            while (xmlTextReader.Read())
            {
                switch (xmlTextReader.NodeType)
                {
                    case XmlNodeType.Element:

                        nodeName = xmlTextReader.Name;

                        if (nodeName == "LanguagePairs")
                        {
                            _languagePairs.Load(xmlTextReader);  
                        }

                        if (nodeName == "FieldValues")
                        {
                            _fields.Load(xmlTextReader);  
                        }     
                        else if (nodeName == "SentFieldsOptions")
                        {
                            _sentFields.Load(xmlTextReader); 
                        }
                        else if (nodeName == "TMUsers")
                        {
                            _users.Load(xmlTextReader); 
                        }                         
                        break;

                    case XmlNodeType.Text:

                        switch (nodeName)
                        {
                            case "TMType":

                                SetTMTypeFromString(xmlTextReader.Value);
                                break;

                            case "TMId":

                                Id = xmlTextReader.Value;
                                break;

                            case "TMUri":
                      
                                Uri = xmlTextReader.Value;                           
                                break;

                            case "TMEnableOption":

                                // Only the exact text "1" enables the memory; "0", "true" or any
                                // other text gives false.
                                Enable = (xmlTextReader.Value == "1");
                                break;

                            case "TMSearchOption":

                                // The text is taken as the whole bit set, so "6" means fuzzy plus
                                // concordance. Convert.ToInt32 throws FormatException on
                                // non-numeric text.
                                _searchOptions = Convert.ToInt32(xmlTextReader.Value);
                                break;

                            case "TMPenaltyOption":
                      
                                Penalty = Convert.ToInt32(xmlTextReader.Value);                           
                                break;                                 

                            case "TMUpdateOption":

                                Update = (xmlTextReader.Value == "1");
                                break;
                        }
    
                        break;
                }
    
                // The end check runs after the switch for every node the reader visits.
                if ((xmlTextReader.NodeType == XmlNodeType.EndElement) &&
                    (xmlTextReader.Name.Equals("TranslationMemory")))
                {
                    break;
                }   
            }
    
            // When no id was read, the URI is used as the id, so after Load Id is non-empty
            // whenever Uri is non-empty.
            if (string.IsNullOrEmpty(Id))
            {   
                Id = Uri;
            }

            return ret;
        }

        /// <summary>
        /// Writes a TranslationMemory element with the name as an attribute and one child element
        /// per scalar setting, using the names Load reads. Booleans become "1" or "0", and the
        /// search flags are written as their integer value.
        /// </summary>
        public bool Save(XmlTextWriter xmlTextWriter)
        {   
            bool ret = true;

            xmlTextWriter.WriteStartElement("TranslationMemory");

            xmlTextWriter.WriteAttributeString("name", Name);

            xmlTextWriter.WriteElementString("TMType", GetTMTypeString());
            xmlTextWriter.WriteElementString("TMId", Id);
            xmlTextWriter.WriteElementString("TMUri", Uri);                
            xmlTextWriter.WriteElementString("TMEnableOption", ((Enable == true) ? "1" : "0"));
            xmlTextWriter.WriteElementString("TMSearchOption", _searchOptions.ToString());
            xmlTextWriter.WriteElementString("TMPenaltyOption", Penalty.ToString());
            xmlTextWriter.WriteElementString("TMUpdateOption", ((Update == true) ? "1" : "0"));

            // An empty collection writes no section, so a later Load never calls that collection's
            // Load and leaves it as it was.
            if (_languagePairs.Count > 0)
            {
                _languagePairs.Save(xmlTextWriter);
            }

            if (_fields.Count > 0)
            {
                _fields.Save(xmlTextWriter);
            }

            if (_sentFields.GetFieldCount() > 0)
            {
                _sentFields.Save(xmlTextWriter);
            }

            if (_users.Count > 0)
            {
                _users.Save(xmlTextWriter);
            }       
    
            xmlTextWriter.WriteEndElement();

            return ret; 
        }

        /// <summary>
        /// Builds a new instance through the name constructor, then overwrites its defaults. The
        /// three search flags are copied one by one through the setters, which gives the same value
        /// for each of the three defined bits.
        /// </summary>
        public object Clone()
        {
            ISetupTranslationMemory copy = new SetupTranslationMemory(Name);

            copy.Type = Type;
            copy.Id = Id;
            copy.Uri = Uri;
            copy.Enable = Enable;
            copy.SetPreTranslationFlag(IsForPreTranslation());
            copy.SetFuzzyTranslationFlag(IsForFuzzyTranslation());
            copy.SetConcordanceFlag(IsForConcordance());
            copy.Penalty = Penalty;
            copy.Update = Update;

            // Language pairs are rebuilt with PLanguagePair's copy constructor and sent-field
            // values through their Clone. Fields and users are passed to Add as the same object
            // references this instance holds.
            foreach (PLanguagePair langPair in _languagePairs)
            {
                copy.LanguagePairs.Add(new PLanguagePair(langPair));
            }

            foreach (PField field in _fields)
            {
                copy.Fields.Add(field);
            }

            foreach (ISentFieldsFieldValue fieldValue in _sentFields)
            {
                copy.SentFields.AddFieldValue((ISentFieldsFieldValue)fieldValue.Clone());
            }

            foreach (FileTMUser user in _users)
            {
                copy.Users.Add(user);
            }

            return copy;   
        }

        #endregion
   }
}
