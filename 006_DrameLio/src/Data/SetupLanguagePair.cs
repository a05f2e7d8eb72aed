/*
 * Adds a fixed source and target culture and a language base checking switch to the inherited
 * language-pair settings. The cultures are set only by the constructor. The base class supplies
 * IsEqual, LoadSettings, SaveSettings and CloneSettings, which this class calls from its equality
 * members, Load, Save and Clone. Save writes a LanguagePair element with the two culture names and
 * the flag as attributes, and writes nothing when there are no translation memories. Load itself
 * reads no attributes, so the cultures come from whoever constructs the object.
 */
using System.Globalization;
using System.Xml;
using DrameLio.Tools;

namespace DrameLio.Data
{
    public class SetupLanguagePair : SetupAllLanguagePair, Contracts.ISetupLanguagePair
    {
        #region private members

        /// <summary>
        /// Both cultures are readonly, so a pair's languages cannot change after construction; only
        /// the checking flag is settable.
        /// </summary>
        private readonly CultureInfo _sourceLanguage;
        private readonly CultureInfo _targetLanguage;
        private bool _allowLanguageBaseChecking;

        #endregion

        #region public SetupLanguagePair(CultureInfo sourceLanguage, CultureInfo targetLanguage, bool allowLanguageBaseChecking)

        public SetupLanguagePair(CultureInfo sourceLanguage, CultureInfo targetLanguage, bool allowLanguageBaseChecking)
        {
            _sourceLanguage = sourceLanguage;
            _targetLanguage = targetLanguage;
            _allowLanguageBaseChecking = allowLanguageBaseChecking;
        }

        #endregion

        #region public static bool operator == (SetupLanguagePair a, SetupLanguagePair b)

        /// <summary>
        /// After the reference check, the base-class IsEqual decides first, then the cultures and
        /// the flag are compared. Calling SourceLanguage.Equals throws if a's source culture is
        /// null.
        /// </summary>
        public static bool operator ==(SetupLanguagePair a, SetupLanguagePair b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (!IsEqual(a, b))
            {
                return false;
            }

            return a.SourceLanguage.Equals(b.SourceLanguage) && a.TargetLanguage.Equals(b.TargetLanguage) && (a.AllowLanguageBaseChecking == b.AllowLanguageBaseChecking);
        }

        #endregion

        #region public static bool operator != (SetupLanguagePair a, SetupLanguagePair b)

        public static bool operator !=(SetupLanguagePair a, SetupLanguagePair b)
        {
            return !(a == b);
        }

        #endregion

        #region public override bool Equals(Object obj)

        /// <summary>
        /// Uses the static object.Equals for the cultures, so a null culture here equals another
        /// null instead of throwing.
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

            var typesafe = obj as SetupLanguagePair;

            if ((object)typesafe == null)
            {
                return false;
            }

            if (!IsEqual(typesafe))
            {
                return false;
            }

            return Equals(SourceLanguage, typesafe.SourceLanguage) && Equals(TargetLanguage, typesafe.TargetLanguage) && (AllowLanguageBaseChecking == typesafe.AllowLanguageBaseChecking);
        }

        #endregion

        #region public bool AllowLanguageBaseChecking { get; set; }

        public bool AllowLanguageBaseChecking
        {
            get
            {
                return _allowLanguageBaseChecking;
            }
            set
            {
                _allowLanguageBaseChecking = value;
            }
        }

        #endregion

        #region public CultureInfo SourceLanguage

        public CultureInfo SourceLanguage
        {
            get 
            { 
                return _sourceLanguage; 
            }
        }

        #endregion

        #region public CultureInfo TargetLanguage

        public CultureInfo TargetLanguage
        {
            get 
            { 
                return _targetLanguage; 
            }
        }

        #endregion

        #region public string GetLanguageDirection()

        /// <summary>
        /// Delegates to PTools with the pair's source and target cultures, in that order.
        /// </summary>
        public string GetLanguageDirection()
        {
            return PTools.GetLanguageDirection(SourceLanguage, TargetLanguage);
        }

        #endregion

        #region public bool Load(XmlTextReader xmlTextReader)

        /// <summary>
        /// Every element node the loop meets before the closing LanguagePair tag is handed to
        /// LoadSettings. The result is always true.
        /// </summary>
        public bool Load(XmlTextReader xmlTextReader)
        {
            bool retval = true;
            while (xmlTextReader.Read())
            {
                if (xmlTextReader.NodeType == XmlNodeType.Element)
                {
                    LoadSettings(xmlTextReader);
                }

                if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.Equals("LanguagePair"))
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

            // A pair with no translation memories is not written at all, so it is absent after a
            // reload.
            if (TranslationMemories.GetTranslationMemoryCount() == 0)
            {
                return retval;
            }

            xmlTextWriter.WriteStartElement("LanguagePair");
            xmlTextWriter.WriteAttributeString("SourceLanguage", SourceLanguage.Name);
            xmlTextWriter.WriteAttributeString("TargetLanguage", TargetLanguage.Name);
            // bool.ToString writes "True" or "False".
            xmlTextWriter.WriteAttributeString("AllowLanguageBaseChecking", AllowLanguageBaseChecking.ToString());
            SaveSettings(xmlTextWriter);
            xmlTextWriter.WriteEndElement();

            return retval;
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// The cultures are passed by reference, and the new object is then passed to CloneSettings
        /// for the inherited settings.
        /// </summary>
        public object Clone()
        {
            Contracts.ISetupLanguagePair retval = new SetupLanguagePair(SourceLanguage, TargetLanguage, AllowLanguageBaseChecking);
            CloneSettings(retval);
            return retval;
        }

        #endregion
    }
}
