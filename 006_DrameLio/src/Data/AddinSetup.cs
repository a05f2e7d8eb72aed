using System;
using System.Collections.Generic;
using System.Xml;
using DrameLio.Contracts;
using DrameLio.Tools;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace DrameLio.Data
{
    /// <summary>
    ///     A class to hold the application settings.
    /// </summary>
    public class AddinSetup : IAddinSetup, ICloneable
    {
        /// <summary>
        ///     _readFileVersion` : int
        /// </summary>
        private int _readFileVersion;

        /// <summary>
        ///     All languages pair.
        /// </summary>
        private ISetupAllLanguagePair _allLanguagePair;

        /// <summary>
        ///     Language pairs definition.
        /// </summary>
        private ISetupLanguagePairs _languagePairs;

        /// <summary>
        ///     Initializes a new instance of the setup class.
        /// </summary>
        public AddinSetup()
        {
            // All three parts are created up front so that Load, Save and ClearSettings can call
            // into them without null checks. Options and AllLanguagePair can still be replaced
            // later through their setters.
            Options = new SetupOptions();
            _allLanguagePair = new SetupAllLanguagePair();
            _languagePairs = new SetupLanguagePairs();
        }

        /// <summary>
        ///     Compares two setup objects by their settings.
        /// </summary>
        public static bool operator ==(AddinSetup a, AddinSetup b)
        {
            // This check comes first because it also makes two nulls equal. The null test below
            // would report them as unequal.
            if (ReferenceEquals(a, b))
                return true;

            // The casts to object stop this test from calling this == operator again and
            // recursing.
            if ((object) a == null || (object) b == null)
                return false;

            // The parts are cast to their concrete classes so that any == operator declared on
            // those classes applies. C# picks operators from the static type.
            var allLanguagePairA = a.AllLanguagePair as SetupAllLanguagePair;
            var allLanguagePairB = b.AllLanguagePair as SetupAllLanguagePair;
            if (allLanguagePairA != allLanguagePairB)
                return false;

            // Pairs are compared by index, so the same pairs stored in a different order count as
            // different settings.
            if (a.GetLanguagePairCount() != b.GetLanguagePairCount())
                return false;

            for (int i = 0; i < a.GetLanguagePairCount(); i++)
            {
                var languagePairA = a.GetLanguagePair(i) as SetupLanguagePair;
                var languagePairB = b.GetLanguagePair(i) as SetupLanguagePair;
                if (languagePairA != languagePairB)
                    return false;
            }

            var optionsA = a.Options as SetupOptions;
            var optionsB = b.Options as SetupOptions;
            return optionsA == optionsB;
        }

        /// <summary>
        ///     Compares two setup objects by their settings.
        /// </summary>
        public static bool operator !=(AddinSetup a, AddinSetup b)
        {
            return !(a == b);
        }

        /// <summary>
        ///     Checks whether the specified object holds the same settings.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // An exact runtime type match is required, so an instance of a subclass is never equal
            // to an AddinSetup.
            if (GetType() != obj.GetType())
                return false;

            var setup = obj as AddinSetup;
            if ((object) setup == null)
                return false;

            if (AllLanguagePair as SetupAllLanguagePair != setup.AllLanguagePair as SetupAllLanguagePair)
                return false;

            if (GetLanguagePairCount() != setup.GetLanguagePairCount())
                return false;

            for (int i = 0; i < GetLanguagePairCount(); i++)
            {
                var languagePair = GetLanguagePair(i) as SetupLanguagePair;
                var otherLanguagePair = setup.GetLanguagePair(i) as SetupLanguagePair;
                if (languagePair != otherLanguagePair)
                    return false;
            }

            var options = Options as SetupOptions;
            var otherOptions = setup.Options as SetupOptions;
            return options == otherOptions;
        }

        /// <summary>
        ///     Setup::ReadFileVersion int
        /// </summary>
        public int ReadFileVersion
        {
            get { return _readFileVersion; }
            set { _readFileVersion = value; }
        }

        /// <summary>
        ///     Setup::Options
        /// </summary>
        public ISetupOptions Options { get; set; }

        /// <summary>
        ///     Setup::AllLanguagePair
        /// </summary>
        public ISetupAllLanguagePair AllLanguagePair
        {
            get { return _allLanguagePair; }
            set { _allLanguagePair = value; }
        }
        #region IAddinSetup Members

        /// <summary>
        ///     Delete all configuration setting.
        /// </summary>
        public void ClearSettings()
        {
            // Only the language pairs are reset here. Options keep their current values, so a file
            // without a SetupOptions element loads with the options already in memory.
            _allLanguagePair.ClearLanguagePair();
            _languagePairs.ClearLanguagePairs();
        }

        /// <summary>
        ///     Gets the collection count of language pair direction configurations.
        /// </summary>
        /// <returns>
        ///     Setup::m_LanguagePairs::Count:int
        /// </returns>
        public int GetLanguagePairCount()
        {
            return _languagePairs.GetLanguagePairCount();
        }


        /// <summary>
        ///     Gets the collection count of translation memory objects.
        /// </summary>
        /// <returns>
        ///     Setup::GetTranslationMemoryCount():int
        /// </returns>
        public int GetTranslationMemoryCount()
        {
            return _languagePairs.GetTranslationMemoryCount();
        }

        /// <summary>
        ///     Checks if the All language pair exist.
        /// </summary>
        /// <returns>
        ///     true if exist, otherwise false.
        /// </returns>
        public bool IsAllLanguagePairExist()
        {
            // The "all" pair counts as existing only once it holds at least one translation
            // memory. An empty one reports false.
            return _allLanguagePair.GetTranslationMemoryCount() != 0;
        }

        /// <summary>
        ///     Checks if the specified language pair exist.
        /// </summary>
        /// <param name="languageDirection">
        ///     pair of language direction.
        /// </param>
        /// <returns>
        ///     true if pair of language exist in the collection, otherwise false.
        /// </returns>
        public bool IsLanguagePairExist(string languageDirection)
        {
            return _languagePairs.IsLanguagePairExist(languageDirection);
        }

        /// <summary>
        ///     Gets the index of the language pair at the specified language pair direction.
        /// </summary>
        /// <param name="languageDirection">
        ///     pair of language direction.
        /// </param>
        /// <returns>
        ///     index of the language pair or -1 if not found.
        /// </returns>
        public int GetLanguagePairIndex(string languageDirection)
        {
            return _languagePairs.GetLanguagePairIndex(languageDirection);
        }

        /// <summary>
        ///     Return an object of the setup language pair from the specify index.
        /// </summary>
        /// <param name="index">
        /// </param>
        /// <returns>
        ///     object of the setup language pair.
        /// </returns>
        public ISetupLanguagePair GetLanguagePair(int index)
        {
            return _languagePairs.GetLanguagePair(index);
        }

        /// <summary>
        ///     Return an object of the setup language pair from the specify language direction.
        /// </summary>
        /// <param name="languageDirection">
        ///     language direction.
        /// </param>
        /// <returns>
        ///     object of the setup language pair.
        /// </returns>
        public ISetupLanguagePair GetLanguagePair(string languageDirection)
        {
            return _languagePairs.GetLanguagePair(languageDirection);
        }

        /// <summary>
        ///     Return matching setup language pair from the specify languages LCID.
        /// </summary>
        /// <returns>
        ///     strongly typed collection of ISetupLanguagePair.
        /// </returns>
        public List<ISetupLanguagePair> GetMatchingLanguagePair(
            int sourceLanguage, int targetLanguage)
        {
            var languagePairs = new List<ISetupLanguagePair>();

            // These conversions only check that neither LCID throws. Their results are discarded.
            // On failure the error is logged and null is returned instead of an empty list, so
            // callers must handle both.
            try
            {
                // test to make sure we are get a culture info.
                CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage, null);
                CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, targetLanguage, null);
            }
            catch (Exception ex)
            {
                AddInComponent.StaticAppTools.WriteLog(ex.Message + "\n" + ex.StackTrace,
                                                       ATLogType.atDefaultError);
                return null;
            }

            // The neutral forms of the requested languages are computed once, outside the loop.
            var neutralSourceLanguage
                = PTools.GetNeutralCulture(
                    PTools.GetLanguageWithRegionCode(sourceLanguage));
            var neutralTargetLanguage
                = PTools.GetNeutralCulture(
                    PTools.GetLanguageWithRegionCode(targetLanguage));

            for (int i = 0; i < _languagePairs.GetLanguagePairCount(); i++)
            {
                var languagePair
                    = _languagePairs.GetLanguagePair(i) as SetupLanguagePair;

                // Inactive pairs, and pairs with language-based checking turned off, are never
                // returned.
                if (!languagePair.Active || !languagePair.AllowLanguageBaseChecking)
                    continue;

                // The rules run from exact to neutral, as the notes show: exact/exact,
                // exact/neutral target, neutral source/exact, neutral/neutral. A pair is added at
                // most once even if several rules match. The result keeps the stored order of the
                // pairs.
                if (languagePair.SourceLanguage.Equals(
                     CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage, null)) &&
                    languagePair.TargetLanguage.Equals(
                     CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, targetLanguage, null)))
                {
                    /// <note>
                    ///     en-US -> de-DE
                    /// </note>
                    languagePairs.Add(languagePair);
                }
                else if (languagePair.SourceLanguage.Equals(
                           CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage, null)) &&
                         PTools.GetNeutralCulture(
                             languagePair.TargetLanguage).Equals(neutralTargetLanguage))
                {
                    /// <note>
                    ///     en-US -> de-*
                    /// </note>
                    languagePairs.Add(languagePair);
                }
                else if (PTools.GetNeutralCulture(
                    languagePair.SourceLanguage).Equals(neutralSourceLanguage) &&
                         languagePair.TargetLanguage.Equals(targetLanguage))
                {
                    /// <note>
                    ///     en-* -> de-DE
                    /// </note>
                    languagePairs.Add(languagePair);
                }
                else if (PTools.GetNeutralCulture(
                    languagePair.SourceLanguage).Equals(neutralSourceLanguage) &&
                         PTools.GetNeutralCulture(
                             languagePair.TargetLanguage).Equals(neutralTargetLanguage))
                {
                    /// <note>
                    ///     en-* -> de-*
                    /// </note>
                    languagePairs.Add(languagePair);
                }
            }

            // This is an empty list when no pair matches. Null is returned only when an LCID
            // cannot be converted.
            return languagePairs;
        }

        /// <summary>
        ///     Adds the specified object to the collection.
        ///     If exist when the source and target language is the same, the new language pair will overlap and
        ///     keep the existing language pair setup.
        /// </summary>
        /// <param name="languagePair">
        ///     languagePair The language pair being added.
        /// </param>
        /// <returns>
        ///     true if a new language pair is added, false if overlap.
        /// </returns>
        public bool AddLangaugePair(ISetupLanguagePair languagePair)
        {
            return _languagePairs.AddLangaugePair(languagePair);
        }

        /// <summary>
        ///     Removes the specified language pair from the collection.
        /// </summary>
        /// <param name="languageDirection">
        ///     The language direction being removed.
        /// </param>
        /// <returns>
        ///     true if removed, false if not found.
        /// </returns>
        public bool RemoveLanguagePair(string languageDirection)
        {
            return _languagePairs.RemoveLanguagePair(languageDirection);
        }

        /// <summary>
        ///     Gets an object of the setup translation memory from the spcify language pair index.
        /// </summary>
        /// <param name="index">
        ///     The index of the language pair used to search the translation memory.
        /// </param>
        /// <returns>
        ///     SetupTranslationMemory or null;
        /// </returns>
        public ISetupTranslationMemory GetTranslationMemoryFromLanguagePairs(
            int index)
        {
            return _languagePairs.GetTranslationMemory(index);
        }

        /// <summary>
        ///     Gets an object of the setup translation memory from the id.
        /// </summary>
        /// <param name="id">
        ///     The id of the translation memory to be searched.
        /// </param>
        /// <returns>
        ///     SetupTranslationMemory or null;
        /// </returns>
        public ISetupTranslationMemory GetTranslationMemoryFromAllLanguagePair(string id)
        {
            return _allLanguagePair.TranslationMemories.GetTranslationMemory(id);
        }


        /// <summary>
        ///     Remove a translation memory from the specified id.
        /// </summary>
        /// <param name="id">
        /// </param>
        public void RemoveTranslationMemoryFromAllLanguagePair(string id)
        {
            _allLanguagePair.TranslationMemories.RemoveTranslationMemory(id);
        }

        /// <summary>
        ///     Gets an object of the setup language pair, this is to ensure enough number of setup language pair
        ///     is created and prepared to store the corresponding setup translation memory before we process
        ///     the concordance matches and translation matches.
        /// </summary>
        /// <param name="index">
        ///     The index where we need to store the translation memory.
        /// </param>
        /// <returns>
        ///     SetupLanguagePair
        /// </returns>
        public ISetupLanguagePair GetLanguagePairForTMIndex(int index)
        {
            return _languagePairs.GetLanguagePairForTMIndex(index);
        }

        /// <summary>
        ///     The implementation of load settings from the specified setting file path.
        /// </summary>
        /// <param name="filePath">
        ///     The configuration path.
        /// </param>
        /// <returns>
        ///     true if finished successfully, otherwise false if aborted.
        /// </returns>
        public bool Load(string filePath)
        {
            // A missing file is not treated as an error. The method returns true, and the settings
            // stay untouched because ClearSettings runs only after the existence check.
            bool ret = true;
            XmlTextReader reader = null;

            if (!System.IO.File.Exists(filePath))
                return ret;

            // Clearing first makes the pairs from the file replace the pairs in memory rather than
            // add to them.
            ClearSettings();

            try
            {
                reader = new XmlTextReader(filePath);

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                switch (reader.Name)
                                {
                                    case "DrarovexStudioConfig":
                                        {
                                            // A missing version attribute gives 0, because
                                            // Convert.ToInt32 of a null string is 0.
                                            _readFileVersion =
                                                Convert.ToInt32(reader.GetAttribute("version"));
                                        }
                                        break;

                                    case "AllLanguagePair":
                                        {
                                            // Each part's Load gets the reader positioned on its
                                            // own element. The loop carries on from wherever that
                                            // Load leaves the reader.
                                            _allLanguagePair.Load(reader);
                                        }
                                        break;

                                    case "LanguagePairs":
                                        {
                                            _languagePairs.Load(reader);
                                        }
                                        break;

                                    case "SetupOptions":
                                        {
                                            Options.Load(reader);
                                        }
                                        break;                                        
                                }
                            }
                            break;
                    }

                    // Reading stops at the closing root element, so nothing after it is looked at.
                    if (reader.NodeType == XmlNodeType.EndElement &&
                        reader.Name.Equals("DrarovexStudioConfig"))
                        break;
                }
            }
            catch (XmlException)
            {
                // Only malformed XML turns into false. Any other exception, such as a non-numeric
                // version, goes to the caller after the reader has been closed.
                ret = false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return ret;
        }

        /// <summary>
        ///     The implementation of save settings to the specified setting file path.
        /// </summary>
        /// <param name="filePath">
        ///     The configuration path.
        /// </param>
        /// <returns>
        ///     true if finished successfully, otherwise false if aborted.
        /// </returns>
        public bool Save(string filePath)
        {
            bool ret = true;
            XmlTextWriter write = null;
            // The document is written to a temp file and copied over filePath only after the whole
            // document was written. A failure mid-write therefore leaves the existing file as it
            // was.
            string tempFile = System.IO.Path.GetTempFileName();

            try
            {
                write = new XmlTextWriter(tempFile, null);
                write.Formatting = Formatting.Indented;
                write.WriteStartElement("DrarovexStudioConfig");
                // The version is always written as 115, whatever value was read into
                // ReadFileVersion.
                write.WriteAttributeString("version", PConstants.SettingsFileVersion.ToString());

                // Load dispatches by element name, so the order in which the sections are written
                // does not matter for reading.
                Options.Save(write);
                _allLanguagePair.Save(write);
                _languagePairs.Save(write);

                write.WriteEndElement();
                write.Flush();
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                // The writer must be closed before the copy, because it still holds the temp file
                // open.
                if (write != null)
                    write.Close();

                if (ret)
                {
                    try
                    {
                        /// overwrite the exisitng file, rename doesn't overwrite
                        System.IO.File.Copy(tempFile, filePath, true);
                    }
                    catch (Exception)
                    {
                        ret = false;
                    }
                }

                // The temp file is deleted on every path, whether writing and copying succeeded or
                // failed.
                System.IO.File.Delete(tempFile);
            }

            return ret;
        }


        /// <summary>
        ///     Write Config with the specified type of options.
        /// </summary>
        /// <param name="filePath">
        ///     The configuration path.
        /// </param>
        /// <param name="options">
        ///     The type of options.
        /// </param>
        /// <returns>
        ///     true if finished successfully, otherwise false if aborted.
        /// </returns>
        public bool Save(string filePath, int options)
        {
            bool ret = true;
            XmlTextWriter write = null;
            string tempFile = System.IO.Path.GetTempFileName();

            try
            {
                write = new XmlTextWriter(tempFile, null);
                write.Formatting = Formatting.Indented;
                write.WriteStartElement("DrarovexStudioConfig");
                write.WriteAttributeString("version", PConstants.SettingsFileVersion.ToString());


                // Only bits 2 and 8 are checked. Bit 2 writes the language pairs and bit 8 writes
                // the options. The all-language-pair section is never written here. For example,
                // 10 writes both sections and 0 writes only the empty root element. Load clears
                // the pairs, so a file saved without bit 2 loads with none.
                if ((options & 2) != 0)
                    _languagePairs.Save(write);

                if ((options & 8) != 0)
                    Options.Save(write);

                write.WriteEndElement();
                write.Flush();
            }
            catch (Exception)
            {
                ret = false;
            }
            finally
            {
                if (write != null)
                    write.Close();

                if (ret)
                {
                    try
                    {
                        /// overwrite the exisitng file, rename doesn't overwrite
                        System.IO.File.Copy(tempFile, filePath, true);
                    }
                    catch (Exception)
                    {
                        // In this overload a failed copy is reported as false.
                        ret = false;
                    }
                }

                System.IO.File.Delete(tempFile);
            }

            return ret;
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        ///     Makes a deep copy of AddinSetup.
        /// </summary>
        /// <returns>
        ///     A copy of AddinSetup.
        /// </returns>
        public object Clone()
        {
            // Each part is copied through its own Clone. Language pairs go through AddLangaugePair
            // into the pair collection created by the constructor.
            IAddinSetup newCopy = new AddinSetup();
            newCopy.ReadFileVersion = _readFileVersion;

            var options = (ISetupOptions) Options.Clone();
            newCopy.Options = options;

            newCopy.AllLanguagePair = (ISetupAllLanguagePair) AllLanguagePair.Clone();


            // Pairs are re-added in index order, so the copy compares equal under ==, which
            // matches pairs by position.
            for (int i = 0; i < GetLanguagePairCount(); i++)
            {
                ISetupLanguagePair aLanguagePair = GetLanguagePair(i);
                newCopy.AddLangaugePair((ISetupLanguagePair) aLanguagePair.Clone());
            }

            return newCopy;
        }

        #endregion
    }
}
