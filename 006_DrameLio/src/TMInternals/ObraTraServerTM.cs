/*
 * Wraps one server-based translation memory described by a setup entry, and reaches it through
 * ObraTraTMServer. The properties, counts, searches and imports all read _serverTM, which stays
 * null until OpenTranslationMemory succeeds and is set back to null by CloseTranslationMemory. The
 * memory is looked up first by the setup GUID. When that returns nothing, it is looked up by a
 * path built from the setup Uri's orgPath parameter and the setup name. Searches and translation
 * unit writes go through language direction objects, which are fetched once per source and target
 * culture pair and then cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Garletor.LanguagePlatform.Core;
using Garletor.LanguagePlatform.Core.Tokenization;
using Garletor.LanguagePlatform.TranslationMemory;
using Garletor.LanguagePlatform.TranslationMemoryApi;
using DrameLio.Contracts;
using DrameLio.Tools;
using DrameLio.Data;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// TranslationMemory class 
    /// </summary>
    public class ObraTraServerTM: IObraTraBaseTM
    {
        /// <summary>
        /// Setup description of the memory. It supplies the GUID, Uri, name and field list used
        /// when opening and when reporting user fields.
        /// </summary>
        private ISetupTranslationMemory _setupTM;
        /// <summary>
        /// Connection data handed to a new ObraTraTMServer on each open.
        /// </summary>
        private ISDLServerInfo _garletorServerInfo;
        /// <summary>
        /// The opened memory. It is null before a successful open and after close.
        /// </summary>
        private ServerBasedTranslationMemory _serverTM;
        /// <summary>
        /// Cache of language directions keyed by source and target culture names, filled by
        /// GetLanguageDirection.
        /// </summary>
        private Dictionary<string, ServerBasedTranslationMemoryLanguageDirection> _languageDirections;

        /// <summary>
        /// The cache starts with a capacity equal to the number of language pairs in the setup. It
        /// still grows past that if more culture pairs are requested.
        /// </summary>
        public ObraTraServerTM(ISetupTranslationMemory setupTranslationMemory, ISDLServerInfo garletorServerInfo)
        {
            _setupTM = setupTranslationMemory;
            _garletorServerInfo = garletorServerInfo;
            _languageDirections = new Dictionary<string, ServerBasedTranslationMemoryLanguageDirection>(_setupTM.LanguagePairs.Count);
        }

        /// <summary>
        /// Gets the Tm Structure object.
        /// </summary>
        public ISetupTranslationMemory SetupTM
        {
            get { return _setupTM; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.Name"/>
        /// </summary>
        public string Name
        {
            // This member and the other members that read _serverTM throw a NullReferenceException
            // when called before a successful open or after close.
            get { return _serverTM.Name; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.Description"/>
        /// </summary>
        public string Description
        {
            get { return _serverTM.Description; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.Copyright"/>
        /// </summary>
        public string Copyright
        {
            get { return _serverTM.Copyright; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.CreationDate"/>
        /// </summary>
        public DateTime CreationDate
        {
            get { return _serverTM.CreationDate; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.Recognizers"/>
        /// </summary>
        public BuiltinRecognizers Recognizers
        {
            get { return _serverTM.Recognizers; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.FieldDefinitions"/>
        /// </summary>
        public FieldDefinitionCollection FieldDefinitions
        {
            get { return _serverTM.FieldDefinitions; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.Uri"/>
        /// </summary>
        public Uri Uri
        {
            get { return _serverTM.Uri; }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.CreationUserName"/>
        /// </summary>
        public string CreationUserName
        {
            get { return _serverTM.CreationUserName; }
        }
       
        /// <summary>
        /// <see cref="IObraTraBaseTM.SupportedLanguageDirections"/>
        /// </summary>
        public ReadOnlyCollection<LanguagePair> SupportedLanguageDirections
        {
            get
            {
                return _serverTM.SupportedLanguageDirections;
            }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.ContainerName"/>
        /// </summary>
        public string ContainerName
        {
            get 
            { 
                return _serverTM.Container.Name;
            }
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.GetTUCount()"/>
        /// </summary>
        /// <returns>number of translation units in the translation memeory</returns>
        public Int32 GetTUCount()
        {
            return _serverTM.GetTranslationUnitCount();
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.GetTUCount(LanguagePair)"/>
        /// </summary>
        public Int32 GetTUCount(LanguagePair languageDirection)
        {
            // Asks the server memory for the direction directly, so this count does not use the
            // culture-keyed cache that searches and writes use.
            var langDirection = _serverTM.GetLanguageDirection(languageDirection);
            return langDirection.GetTranslationUnitCount();
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.GetUserDefinedFields()"/>
        /// </summary>
        public PFieldDefinitions GetUserDefinedFields()
        {
            // Field definitions are copied from the server only while the setup list is empty. The
            // first call fills the list, and later calls return the stored list even if the server
            // definitions change.
            if (_setupTM.Fields.Count == 0)
            {
                _setupTM.SetFieldDefinitions(_serverTM.FieldDefinitions);
            }

            return _setupTM.Fields;
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.OpenTranslationMemory()"/>
        /// </summary>
        /// <returns><value>true</value> if successful</returns>
        public bool OpenTranslationMemory()
        {
            try
            {
                // A new server object is created on each open, so no connection is carried over
                // from an earlier open.
                ObraTraTMServer tmServer = new ObraTraTMServer(_garletorServerInfo);

                // The same set of property flags is requested again in the path lookup below, so
                // both routes load the memory with the same data.
                _serverTM = tmServer.GetTranslationMemory(new Guid(_setupTM.Id), TranslationMemoryProperties.PersonalInfo |
                                                                          TranslationMemoryProperties.ProjectSettings |
                                                                          TranslationMemoryProperties.TranslationMemoryDefinition |
                                                                          TranslationMemoryProperties.BasicStatistics |
                                                                          TranslationMemoryProperties.FieldValues |
                                                                          TranslationMemoryProperties.LanguageDirections);
                if (_serverTM == null)
                {
                    // If GUID not found, try via Uri OrgPrg instead.
                    Uri myUri = new Uri(_setupTM.Uri);
                    string queryString = myUri.Query;
                    // ParseQueryString reads the query part, for example "?orgPath=/Org/Sub", into
                    // name and value pairs.
                    System.Collections.Specialized.NameValueCollection rscParams = System.Web.HttpUtility.ParseQueryString(queryString);
                    // Only the first orgPath value is used. If the parameter is missing, GetValues
                    // returns null, the indexer throws, and the catch below turns that into false.
                    string orgPath = rscParams.GetValues("orgPath")[0];
                    string tmName;
                    // The slash check avoids a doubled separator: orgPath "/Org/Sub/" and orgPath
                    // "/Org/Sub" with name "Main" both give "/Org/Sub/Main".
                    if (orgPath.EndsWith("/"))
                    {
                        tmName = orgPath + _setupTM.Name;
                    }
                    else
                    {
                        tmName = orgPath + "/" + _setupTM.Name;
                    }
  
                    _serverTM = tmServer.GetTranslationMemory(tmName, TranslationMemoryProperties.PersonalInfo |
                                                                          TranslationMemoryProperties.ProjectSettings |
                                                                          TranslationMemoryProperties.TranslationMemoryDefinition |
                                                                          TranslationMemoryProperties.BasicStatistics |
                                                                          TranslationMemoryProperties.FieldValues |
                                                                          TranslationMemoryProperties.LanguageDirections);
                }
            }
            catch (Exception)
            {
                // Any failure is reported only as false and the exception itself is discarded.
                // This covers connecting, parsing the setup Id as a GUID, parsing the Uri and
                // looking up the memory.
                return false;
            }

            // A false result is also returned when neither lookup found the memory and _serverTM
            // is still null.
            return _serverTM != null;
        }

        /// <summary>
        /// <see cref="IObraTraBaseTM.CloseTranslationMemory()"/>
        /// </summary>
        public void CloseTranslationMemory()
        {
            // Only the reference is dropped. Entries already in _languageDirections are left in
            // place.
            _serverTM = null;
        }

        /// <summary>
        /// Returns the direction for a culture pair, asking the server only on the first request
        /// for that pair. Later requests with the same culture names reuse the cached object.
        /// </summary>
        private ServerBasedTranslationMemoryLanguageDirection GetLanguageDirection(System.Globalization.CultureInfo sourceCulture, System.Globalization.CultureInfo targetCulture)
        {
            // channge the override to culture because the serverbased tm!
            // Problems: double culture information issues, save to server that does to contains the specified language direction.
            string cultureKey = sourceCulture.Name + "=>" + targetCulture.Name;
            ServerBasedTranslationMemoryLanguageDirection langDirection = null;
            // Key example: source en-US with target de-DE gives "en-US=>de-DE". Cultures with the
            // same names share one entry.
            if (!_languageDirections.TryGetValue(cultureKey, out langDirection))
            {
                // Whatever the server returns, including null, is stored, so the server is asked
                // only once per culture pair.
                langDirection = _serverTM.GetLanguageDirection(new LanguagePair(sourceCulture, targetCulture));
                _languageDirections.Add(cultureKey, langDirection);
            }
            return langDirection;
        }

        /// <summary>
        /// <see cref="IObraTraTM.SearchText()"/>
        /// </summary>
        public SearchResults SearchText(SearchSettings searchSettings, string searchString, System.Globalization.CultureInfo sourceCulture, System.Globalization.CultureInfo targetCulture)
        {
            // Text search in the given direction. The caller supplies both cultures because a
            // plain string carries none.
            ServerBasedTranslationMemoryLanguageDirection langDirection = GetLanguageDirection(sourceCulture, targetCulture);
            return langDirection.SearchText(searchSettings, searchString);
        }

        /// <summary>
        /// <see cref="IObraTraTM.SearchSegment"/>
        /// </summary>
        public SearchResults SearchSegment(SearchSettings searchSettings, Segment searchSegment, System.Globalization.CultureInfo targetCulture)
        {
            // The source culture is taken from the segment itself, so only the target culture is
            // passed in.
            ServerBasedTranslationMemoryLanguageDirection langDirection = GetLanguageDirection(searchSegment.Culture, targetCulture);
            return langDirection.SearchSegment(searchSettings, searchSegment);
        }

        /// <summary>
        /// <see cref="IObraTraTM.AddTranslationUnit"/>
        /// </summary>
        public ImportResult AddTranslationUnit(TranslationUnit transUnit, ImportSettings settings)
        {
            // Both cultures come from the unit's own segments, so the unit is written to the
            // direction matching its languages.
            ServerBasedTranslationMemoryLanguageDirection langDirection = GetLanguageDirection(transUnit.SourceSegment.Culture, transUnit.TargetSegment.Culture);
            return langDirection.AddTranslationUnit(transUnit, settings);
        }

        /// <summary>
        /// <see cref="IObraTraTM.UpdateTranslationUnit"/>
        /// </summary>
        public ImportResult UpdateTranslationUnit(TranslationUnit transUnit)
        {
            // Uses the same direction lookup as AddTranslationUnit, so the update goes to the
            // direction named by the unit's segment cultures.
            ServerBasedTranslationMemoryLanguageDirection langDirection = GetLanguageDirection(transUnit.SourceSegment.Culture, transUnit.TargetSegment.Culture);
            return langDirection.UpdateTranslationUnit(transUnit);
        }
    } // end of ObraTraServerTM class

} // end of namespace
