/*
 * Builds and serves the language pairs that route lookups and stores to translation memories.
 * InitializeLanguagePairs walks the add-in setup and gets a memory wrapper for each configured TM.
 * Server TMs are cached by id and need server info loaded from the add-in data path, while file
 * TMs are created anew. Each pair is filed under its language-direction key. AutoTranslate,
 * Translate and GetConcordances resolve a request's languages to a list of pairs and use only the
 * first one, while StoreTranslation writes to every resolved pair. FreeLanguagePairList frees all
 * pairs and empties the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Resources;
using DrameLio.Tools;

namespace DrameLio.TMInternals
{
	public class DrarovexStudioLanguagePairs
    {
        //Drarovex callbacks
        private ITranslationsCallback _TransCallback;

        //Dictionary of Translation Memories
        private SyncDictionary<string, IObraTraBaseTM> _TranslationMemories;

        //Dictionary of Language Pairs
        private SyncDictionary<string, DrarovexStudioLanguagePair> _LanguagePairs;

        //Holds Server Infos
        private GARLETORServerInfoList _GARLETORServerInfoList;

        /// <summary>
        /// The server info list is not created here; GetObraTraStudioTM loads it the first time it
        /// meets a server-based TM.
        /// </summary>
        public DrarovexStudioLanguagePairs(ITranslationsCallback transCallback)
        {
            _TransCallback = transCallback;
            _TranslationMemories = new SyncDictionary<string, IObraTraBaseTM>();
            _LanguagePairs = new SyncDictionary<string, DrarovexStudioLanguagePair>();
        }

        //========================================================================
        // INITIALIZE
        //========================================================================
        private void InitializeSetupOptions(ISetupOptions options) { }

        /// <summary>
        /// Returns the memory wrapper for one setup entry. Server-based entries are looked up by Id
        /// in _TranslationMemories first, so a server TM listed under several language pairs is
        /// shared as one object. Any other type gets a new ObraTraFileTM on every call. Null means
        /// a server TM whose server info could not be found.
        /// </summary>
        private IObraTraBaseTM GetObraTraStudioTM(ISetupTranslationMemory setupTransMemory)
        {
            if (setupTransMemory.Type == PETMType.ServerBased)
            {
                // The server info list is loaded from the add-in data path once, on the first
                // server-based TM, and reused for all later ones.
                if (_GARLETORServerInfoList == null)
                {
                    _GARLETORServerInfoList = new GARLETORServerInfoList();
                    _GARLETORServerInfoList.Load(AddInComponent.AddinDataPath);
                }

                IObraTraBaseTM drarovexTM = null;

                if (_TranslationMemories.TryGetValue(setupTransMemory.Id, out drarovexTM))
                {
                    return drarovexTM;
                }
                else
                {
                    ISDLServerInfo serverInfo = _GARLETORServerInfoList.GetServerInfo(setupTransMemory);

                    // Only a TM with known server info is created and cached; without it nothing
                    // is cached, so a later call repeats the server info lookup.
                    if (serverInfo != null)
                    {
                        drarovexTM = new ObraTraServerTM(setupTransMemory, serverInfo);
                        _TranslationMemories.Add(setupTransMemory.Id, drarovexTM);

                        return drarovexTM;
                    }
                }

                //Server infos could not be found.

                return null;
            }

            return new ObraTraFileTM(setupTransMemory);
        }

        /// <summary>
        /// Builds one language pair for each setup pair that lists at least one TM. Setup pairs
        /// with no TMs are skipped entirely, while a pair whose TMs all came back null is still
        /// added, with an empty list.
        /// </summary>
        public void InitializeLanguagePairs(IAddinSetup addinSetup)
        {
            for (int i = 0; i < addinSetup.GetLanguagePairCount(); i++)
            {
                ISetupLanguagePair setupLanguagePair = addinSetup.GetLanguagePair(i);

                int numTransMems = setupLanguagePair.TranslationMemories.GetTranslationMemoryCount();

                if (numTransMems > 0)
                {
                    List<DrarovexStudioTM> transMems = new List<DrarovexStudioTM>(numTransMems);

                    for (int j = 0; j < numTransMems; j++)
                    {
                        ISetupTranslationMemory setupTransMemory = setupLanguagePair.TranslationMemories.GetTranslationMemory(j);
                        IObraTraBaseTM drarovexStudioTM = GetObraTraStudioTM(setupTransMemory);
                        // Null marks a server TM without server info; it is left out so the pair
                        // holds only memories that have a wrapper.
                        if (drarovexStudioTM != null)
                        {
                            transMems.Add(new DrarovexStudioTM(drarovexStudioTM, setupTransMemory, _TransCallback));
                        }
                    }

                    DrarovexStudioLanguagePair drarovexStudioLangPair = new DrarovexStudioLanguagePair(setupLanguagePair, transMems, _TransCallback);

                    // Keyed by the setup pair's language direction; lookups later search this key
                    // with the string PTools.GetLanguageDirection builds from a request's two
                    // language ids.
                    _LanguagePairs.Add(setupLanguagePair.GetLanguageDirection(), drarovexStudioLangPair);
                }
            }
        }
        //========================================================================

        public int GetLanguagePairCount()
        {
            // Counts only the pairs InitializeLanguagePairs added, so setup pairs without TMs are
            // not included.
            return _LanguagePairs.Count;
        }

        //========================================================================

        private List<DrarovexStudioLanguagePair> GetDrarovexStudioLangPair(int sourceLanguage, int targetLanguage)
        {
            // An exact hit on the direction key is returned alone, whether or not that pair is
            // active; the calling methods check activity themselves.
            string languageDirection = GetLanguageDirection(sourceLanguage, targetLanguage);
            DrarovexStudioLanguagePair langPair = null;

            List<DrarovexStudioLanguagePair> listLangPairs = new List<DrarovexStudioLanguagePair>();

            if (_LanguagePairs.ContainsKey(languageDirection))
            {
                _LanguagePairs.TryGetValue(languageDirection, out langPair);
            }

            if (langPair != null)
            {
                listLangPairs.Add( langPair );
            }
            else
            {
                //NOTE:
                //IF NO EXACT LANGUAGE PAIR MATCH IS FOUND
                //IT STILL CONTINUES TO CHECK AGAINST "NEUTRAL" LANGUAGES
                //e.g. "de-DE" -> "en-US" and "de" -> "en"
                listLangPairs.AddRange( GetMatchingDrarovexStudioLangPair(sourceLanguage, targetLanguage) );
            }

            return listLangPairs;
        }

        /// <summary>
        /// Fallback over all pairs that are active and allow language base checking, ranked in four
        /// tiers. Tier 1 has the same source and target culture. Tier 2 has the same source and the
        /// same neutral target. Tier 3 has the same neutral source and the same target. Tier 4 has
        /// the same neutral source and neutral target. A pair counts in the first tier it fits, and
        /// index 0 always ends up holding a pair from the best tier present.
        /// </summary>
        private List<DrarovexStudioLanguagePair> GetMatchingDrarovexStudioLangPair(int sourceLanguage, int targetLanguage)
        {
            List<DrarovexStudioLanguagePair> listLangPairs = new List<DrarovexStudioLanguagePair>();

            // These only record whether a pair of each tier has been seen, which decides between
            // inserting in front and appending.
            DrarovexStudioLanguagePair matchingLangPair1 = null;
            DrarovexStudioLanguagePair matchingLangPair2 = null;
            DrarovexStudioLanguagePair matchingLangPair3 = null;
            DrarovexStudioLanguagePair matchingLangPair4 = null;

            CultureInfo cultureSource;
            CultureInfo cultureTarget;

            // If either language id cannot be turned into a culture, the error is logged and an
            // empty list comes back, so the calling lookup or store does nothing.
            try
            {
                cultureSource = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage);
                cultureTarget = CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, targetLanguage);
            }
            catch (Exception ex)
            {
                AddInComponent.StaticAppTools.WriteLog(ex.Message + "\n" + ex.StackTrace, ATLogType.Error);
                return listLangPairs;
            }

            // The request's neutral cultures, compared with each pair's neutral cultures in tiers
            // 2 to 4.
            CultureInfo sourceNeutralCulture = PTools.GetNeutralCulture(PTools.GetLanguageWithRegionCode(sourceLanguage));
            CultureInfo targetNeutralCulture = PTools.GetNeutralCulture(PTools.GetLanguageWithRegionCode(targetLanguage));

            foreach (DrarovexStudioLanguagePair drarovexStudioLangPair in _LanguagePairs.Values)
            {
                // Inactive pairs, and pairs that disallow language base checking, are never
                // returned by this fallback.
                if (drarovexStudioLangPair.IsLanguagePairActive() && drarovexStudioLangPair.AllowLanguageBaseChecking)
                {
                    if (drarovexStudioLangPair.SourceLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage)) &&
                        drarovexStudioLangPair.TargetLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, targetLanguage)))
                    {
                        if (matchingLangPair1 == null)
                        {
                            matchingLangPair1 = drarovexStudioLangPair;
                        }

                        // Exact matches always go in front. For a de-DE to en-US request, pairs
                        // seen in the order de/en, de-DE/en, de-DE/en-US end as de-DE/en-US,
                        // de-DE/en, de/en.
                        listLangPairs.Insert(0, drarovexStudioLangPair);
                    }
                    else if (
                        drarovexStudioLangPair.SourceLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, sourceLanguage)) &&
                        PTools.GetNeutralCulture(drarovexStudioLangPair.TargetLanguage).Equals(targetNeutralCulture))
                    {
                        if (matchingLangPair2 == null)
                        {
                            matchingLangPair2 = drarovexStudioLangPair;
                        }

                        // Tier 2 goes in front only while no tier 1 pair has been seen; otherwise
                        // it is appended behind.
                        if (matchingLangPair1 == null)
                        {
                            listLangPairs.Insert(0, drarovexStudioLangPair);
                        }
                        else
                        {
                            listLangPairs.Add(drarovexStudioLangPair);
                        }
                    }
                    else if (
                        PTools.GetNeutralCulture(drarovexStudioLangPair.SourceLanguage).Equals(sourceNeutralCulture) &&
                        drarovexStudioLangPair.TargetLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, targetLanguage)))
                    {
                        if (matchingLangPair3 == null)
                        {
                            matchingLangPair3 = drarovexStudioLangPair;
                        }

                        // Tier 3 goes in front only if no tier 1 or tier 2 pair was seen yet; tier
                        // 4 below likewise needs all three better tiers unseen.
                        if (matchingLangPair1 == null && matchingLangPair2 == null)
                        {
                            listLangPairs.Insert(0, drarovexStudioLangPair);
                        }
                        else
                        {
                            listLangPairs.Add(drarovexStudioLangPair);
                        }
                    }
                    else if (
                        PTools.GetNeutralCulture(drarovexStudioLangPair.SourceLanguage).Equals(sourceNeutralCulture) &&
                        PTools.GetNeutralCulture(drarovexStudioLangPair.TargetLanguage).Equals(targetNeutralCulture))
                    {
                        if (matchingLangPair4 == null)
                        {
                            matchingLangPair4 = drarovexStudioLangPair;
                        }

                        if (matchingLangPair1 == null && matchingLangPair2 == null && matchingLangPair3 == null)
                        {
                            listLangPairs.Insert(0, drarovexStudioLangPair);
                        }
                        else
                        {
                            listLangPairs.Add(drarovexStudioLangPair);
                        }
                    }
                }
            }

            return listLangPairs;
        }

        private string GetLanguageDirection(int srcLCID, int trgLCID)
        {
            return PTools.GetLanguageDirection(srcLCID, trgLCID);
        }

        //========================================================================
        // AUTO-TRANSLATE
        //========================================================================

        public void AutoTranslate(ITranslationReqData reqData, IAutoTranslationCallback transCallback)
        {
            // Only the first resolved pair is used; from the fallback list that is a pair from the
            // best matching tier.
            List<DrarovexStudioLanguagePair> drarovexStudioLangPairList = GetDrarovexStudioLangPair(reqData.SourceLanguage, reqData.TargetLanguage);

            if (drarovexStudioLangPairList.Count > 0)
            {
                DrarovexStudioLanguagePair drarovexStudioLangPair = drarovexStudioLangPairList[0];

                // An exact-key pair can be inactive, so activity is checked again here; an
                // inactive first pair means no answer, with no move to the next pair.
                if (drarovexStudioLangPair != null && drarovexStudioLangPair.IsLanguagePairActive())
                {
                    drarovexStudioLangPair.AutoTranslate(reqData, transCallback);
                }
            }
        }

        public void Translate(ITranslationReqData reqData)
        {
            // Translate and GetConcordances choose the pair exactly as AutoTranslate does and
            // differ only in the pair method they call.
            List<DrarovexStudioLanguagePair> drarovexStudioLangPairList = GetDrarovexStudioLangPair(reqData.SourceLanguage, reqData.TargetLanguage);

            if (drarovexStudioLangPairList.Count > 0)
            {
                DrarovexStudioLanguagePair drarovexStudioLangPair = drarovexStudioLangPairList[0];

                if (drarovexStudioLangPair != null && drarovexStudioLangPair.IsLanguagePairActive())
                {
                    drarovexStudioLangPair.Translate(reqData);
                }
            }            
        }

        public void GetConcordances(ITranslationReqData reqData)
        {
            List<DrarovexStudioLanguagePair> drarovexStudioLangPairList = GetDrarovexStudioLangPair( reqData.SourceLanguage, reqData.TargetLanguage );

            if (drarovexStudioLangPairList.Count > 0)
            {
                DrarovexStudioLanguagePair drarovexStudioLangPair = drarovexStudioLangPairList[0];

                if (drarovexStudioLangPair != null && drarovexStudioLangPair.IsLanguagePairActive())
                {
                    drarovexStudioLangPair.GetConcordances(reqData);
                }
            }
        }

        //========================================================================
        // Drarovex TM Backend functions
        //========================================================================

        public void StoreTranslation(ITranslationStoreData storeData, bool tuUpdateMode)
        {
            // Unlike the lookups, a store goes to every resolved active pair, so a fallback list
            // can write one translation into several memories.
            List<DrarovexStudioLanguagePair> drarovexStudioLangPairList = new List<DrarovexStudioLanguagePair>();            
            
            drarovexStudioLangPairList.AddRange(GetDrarovexStudioLangPair(storeData.SourceLanguage, storeData.TargetLanguage));

            foreach (DrarovexStudioLanguagePair drarovexStudioLangPair in drarovexStudioLangPairList)
            {
                if (drarovexStudioLangPair != null && drarovexStudioLangPair.IsLanguagePairActive())
                {
                    // The store data's languages are overwritten with each pair's own cultures
                    // before storing. The unit is therefore saved under that pair's languages, and
                    // the caller's object ends up holding those of the last active pair.
                    storeData.SourceLanguage = drarovexStudioLangPair.SourceLanguage.LCID;
                    storeData.TargetLanguage = drarovexStudioLangPair.TargetLanguage.LCID;

                    drarovexStudioLangPair.StoreTranslation(storeData, tuUpdateMode);
                }
            }
        }

        public void FreeLanguagePairList()
        {
            // Each pair is freed before the dictionary is cleared; cached server TMs stay in
            // _TranslationMemories, so a later InitializeLanguagePairs reuses them.
            foreach (DrarovexStudioLanguagePair drarovexStudioLangPair in _LanguagePairs.Values)
            {
                drarovexStudioLangPair.FreeLanguagePair();
            }

            _LanguagePairs.Clear();
        }
	}
}
