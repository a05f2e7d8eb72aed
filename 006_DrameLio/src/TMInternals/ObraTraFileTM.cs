using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Forms;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DrameLio.TMInternals
{
    public class ObraTraFileTM : IObraTraBaseTM
    {
        private ISetupTranslationMemory _setupTM;
        private FileBasedTranslationMemory _fileTM;

        public ObraTraFileTM(ISetupTranslationMemory setupTranslationMemory)
        {
            _setupTM = setupTranslationMemory;
        }

        /// <summary>
        /// Returns wrapper for Setup TranslationMemory file
        /// </summary>
        public ISetupTranslationMemory SetupTM
        {
            get { return _setupTM; }
        }

        /// <summary>
        /// Returns Name of translation memory
        /// </summary>
        public String Name
        {
            get { return _fileTM.Name; }
        }

        /// <summary>
        /// Returns description of translation memory
        /// </summary>
        public string Description
        {
            get { return _fileTM.Description; }
        }

        /// <summary>
        /// Returns copiright of translation memory
        /// </summary>
        public string Copyright
        {
            get { return _fileTM.Copyright; }
        }

        /// <summary>
        /// Returns name of user that created translation memory
        /// </summary>
        public string CreationUserName
        {
            get { return _fileTM.CreationUserName; }
        }

        /// <summary>
        /// Returns date when the translation memory was created
        /// </summary>
        public DateTime CreationDate
        {
            get { return _fileTM.CreationDate; }
        }

        public BuiltinRecognizers Recognizers
        {
            get { return _fileTM.Recognizers; }
        }

        public FieldDefinitionCollection FieldDefinitions
        {
            get { return _fileTM.FieldDefinitions; }
        }

        public String FilePath
        {
            get { return _fileTM.FilePath; }
        }

        public Uri Uri
        {
            get { return _fileTM.Uri; }
        }

        public bool HasAdministratorPassword
        {
            get { return _fileTM.HasAdministratorPassword; }
        }

        public bool HasMaintenancePassword
        {
            get { return _fileTM.HasMaintenancePassword; }
        }

        public bool HasReadWritePassword
        {
            get { return _fileTM.HasReadWritePassword; }
        }

        public bool HasReadOnlyPassword
        {
            get { return _fileTM.HasReadOnlyPassword; }
        }

        /// <summary>
        /// Read total translation units counter for translation memory.
        /// </summary>
        public int GetTUCount()
        {
            return _fileTM.LanguageDirection.GetTranslationUnitCount();
        }

        /// <summary>
        /// Returns source language of translation memory
        /// </summary>
        public CultureInfo GetSourceLanguage()
        {
            return _fileTM.LanguageDirection.SourceLanguage;
        }

        /// <summary>
        /// Returns target language of translation memory
        /// </summary>
        public CultureInfo GetTargetLanguage()
        {
            return _fileTM.LanguageDirection.TargetLanguage;
        }

        /// <summary>
        /// Converts Target Studio's FieldDefinition collection to Data.PFieldDefinitions
        /// </summary>
        /// <returns>User defined fields collection</returns>
        public PFieldDefinitions GetUserDefinedFields()
        {
            // Field definitions are copied from the TM only on the first call. After that the
            // cached fields are returned, even if the TM changes.
            if (_setupTM.Fields.Count == 0)
                _setupTM.SetFieldDefinitions(_fileTM.FieldDefinitions);
            return _setupTM.Fields;
        }

        /// <summary>
        /// Shows password dialog to grab password from the user to work with TM
        /// </summary>
        public bool HandlePassword(FileTMUsers users)
        {
            // Returns false when the user cancels. The entered credentials are added to the users
            // list; the dialog has already unlocked the TM.
            bool bFlag = true;
            TMPasswordForm passwordForm = new TMPasswordForm(_fileTM);

            if (passwordForm.ShowDialog() == DialogResult.OK)
            {
                FileTMUser user = new FileTMUser();
                passwordForm.GetData(user);
                users.Add(user);
            }
            else
                bFlag = false;

            // The dialog is disposed only on this path, so an exception in ShowDialog or GetData
            // skips it.
            passwordForm.Dispose();
            return bFlag;
        }

        /// <summary>
        /// Open Translation Memory file
        /// </summary>
        public bool OpenTranslationMemory()
        {
            // Every TM property and search in this class reads _fileTM, so this method must be
            // called first. Using them before it, or after CloseTranslationMemory, throws
            // NullReferenceException.
            this._fileTM = new FileBasedTranslationMemory(SetupTM.Id);

            if (_fileTM.IsProtected)
            {
                // Stored credentials are used when present. Otherwise the password dialog is
                // shown, which unlocks the TM when it closes with OK.
                if (SetupTM.Users.Count > 0)
                    _fileTM.Unlock(SetupTM.Users.GetUser().Password);
                else // asking for password and set required access level as the current
                    return HandlePassword(SetupTM.Users);
            }
            return true;
        }

        /// <summary>
        /// Close translation memory file
        /// </summary>
        public void CloseTranslationMemory()
        {
            // This only drops the reference and does not unlock or release anything explicitly.
            _fileTM = null;
        }

        /// <summary>
        /// Search text in store
        /// </summary>
        /// <param name="searchSettings">Searching settings</param>
        /// <param name="searchString">String for search</param>
        /// <param name="sourceCulture">Source culture of TM</param>
        /// <param name="targetCulture">Target culture of TM</param>
        /// <returns>Searching results</returns>
        public SearchResults SearchText(SearchSettings searchSettings, string searchString, CultureInfo sourceCulture, CultureInfo targetCulture)
        {
            // The culture arguments are ignored; the TM's own language direction decides the
            // languages.
            return this._fileTM.LanguageDirection.SearchText(searchSettings, searchString);
        }

        public SearchResults SearchSegment(SearchSettings searchSettings, Segment searchSegment, CultureInfo targetCulture)
        {
            return _fileTM.LanguageDirection.SearchSegment(searchSettings, searchSegment);
        }

        public ImportResult AddTranslationUnit(TranslationUnit transUnit, ImportSettings settings)
        {
            return _fileTM.LanguageDirection.AddTranslationUnit(transUnit, settings);
        }

        public ImportResult UpdateTranslationUnit(TranslationUnit transUnit)
        {
            return _fileTM.LanguageDirection.UpdateTranslationUnit(transUnit);
        }
    }
}
