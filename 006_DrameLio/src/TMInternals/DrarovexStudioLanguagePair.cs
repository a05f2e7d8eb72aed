using System;
using System.Collections.Generic;
using System.Globalization;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Tagging;
using DrameLio.Tools;
using Pass.AddIn.Framework;

namespace DrameLio.TMInternals
{
    /// <summary>
    /// class that holds DrarovexStudioLanguagePair relevant informations
    /// </summary>
    public class DrarovexStudioLanguagePair
    {
        #region variables

        private ISetupLanguagePair _SetupLanguagePair; //holds the language pair data from the component

        private ITranslationsCallback _TransCallback;

        private List<DrarovexStudioTM> _TMList; //holds the data for all translation memories

        private TMSearchSettings _SearchSettings; //holds the search settings for a given search

        #endregion variables

        #region property methods

        /// <summary>
        /// check, if source language or target language should be checked at general base language
        /// </summary>
        public bool AllowLanguageBaseChecking
        {
            get
            {
                // Without setup data, base checking is off.
                if (_SetupLanguagePair == null)
                    return false;

                return _SetupLanguagePair.AllowLanguageBaseChecking;
            }
        }

        /// <summary>
        /// returns current language pair source language
        /// </summary>
        public CultureInfo SourceLanguage
        {
            get
            {
                // Without setup data, the invariant culture stands in, so language comparisons
                // with it fail.
                if (_SetupLanguagePair == null)
                    return CultureInfo.InvariantCulture;

                return _SetupLanguagePair.SourceLanguage;
            }
        }

        /// <summary>
        /// returns current language pair target language
        /// </summary>
        public CultureInfo TargetLanguage
        {
            get
            {
                if (_SetupLanguagePair == null)
                    return CultureInfo.InvariantCulture;

                return _SetupLanguagePair.TargetLanguage;
            }
        }

        #endregion

        #region constructor/destructor

        /// <summary>
        /// create the language pair with needed data
        /// </summary>
        /// <param name="setupLangPair">the language and setup settings</param>
        /// <param name="tmList">all setup for language pair translation memories</param>
        /// <param name="callback">the tradosstudio callback</param>
        public DrarovexStudioLanguagePair(ISetupLanguagePair setupLangPair, List<DrarovexStudioTM> tmList, ITranslationsCallback callback)
        {
            // save data for language pair and update
            _SetupLanguagePair = setupLangPair;
            // The list is kept by reference; FreeLanguagePair clears the caller's list too.
            _TMList = tmList;
            _TransCallback = callback;
        }

        /// <summary>
        /// close all translation memories on releasing memory
        /// </summary>
        public void FreeLanguagePair()
        {
            // Closes every memory and empties the list; later calls then do nothing because the
            // count is zero.
            foreach (DrarovexStudioTM tmData in _TMList)
                tmData.CloseTM();
            _TMList.Clear();
        }

        #endregion constructor/destructor methods

        #region check methods

        /// <summary>
        /// check if language pair is active
        /// </summary>
        public bool IsLanguagePairActive()
        {
            // Unlike the properties above, this has no null check on the setup.
            return _SetupLanguagePair.Active;
        }

        /// <summary>
        /// get count of memories for this language pair
        /// </summary>
        private int GetDrarovexTMCount()
        {
            // A null memory list counts as zero, so the public methods return early, not throw.
            if (_TMList != null)
                return _TMList.Count;
            return 0;
        }

        #endregion

        #region helper methods

        /// <summary>
        /// check if tags allowed and replace them with generic tags
        /// </summary>
        /// <param name="reqData">translation request data</param>
        /// <param name="searchTagHandler">handler for tagging</param>
        private void HandleTag(ITranslationReqData reqData, ref ISearchTagHandler searchTagHandler)
        {
            // check if handler was already created
            if (searchTagHandler != null)
                return;

            // create handler for tagging
            searchTagHandler = new SearchTagHandler();
            // The source string is parsed once with the region-qualified source language.
            searchTagHandler.CreateSegmentFromPTX(reqData.SourceString, PTools.GetLanguageWithRegionCode(reqData.SourceLanguage));
        }

        /// <summary>
        /// create Drarovex studio search settings
        /// </summary>
        /// <returns>true: on success / false: on error</returns>
        private bool InitSearchSettings()
        {
            bool returnValue = true;

            // create if not created
            try
            {
                // Settings are built once and cached; later calls only reapply the options per
                // search type.
                if (_SearchSettings != null)
                    return returnValue;

                _SearchSettings = new TMSearchSettings(_SetupLanguagePair);
            }
            catch (Exception ex)
            {
                this._TransCallback.WriteLog("DrarovexStudio : " + ex.Message, PEMsgLogType.LogError);
                returnValue = false;
            }

            return returnValue;
        }

        #endregion

        #region translation methods

        /// <summary>
        /// auto-translate from given memories
        /// </summary>
        /// <param name="reqData">translation request data from elnemex</param>
        /// <param name="transCallback">auto-translation memories may return a value</param>
        public void AutoTranslate(ITranslationReqData reqData, IAutoTranslationCallback transCallback)
        {
            // nothing can be done
            if (GetDrarovexTMCount() == 0)
                return;

            // check if search settings were filled
            if (!InitSearchSettings())
                return;

            // first fill all search options with general data
            _SearchSettings.ApplySearchOptions(PESearchType.PreTranslate, reqData);

            // variables for translation
            ISearchTagHandler searchTagHandler = null;

            // translate every TM by given options
            foreach (DrarovexStudioTM tmData in _TMList)
            {
                // ok, allowed for search
                if (tmData.IsActiveTM() && tmData.IsValidTM() && tmData.IsForPreTranslation())
                {
                    // handle tags
                    HandleTag(reqData, ref searchTagHandler);
                    // The search settings object is shared across memories; the penalty must be
                    // set again before each search, or the previous memory's penalty would still
                    // apply.
                    _SearchSettings.ApplyProviderPenalty(tmData.GetPenalty());

                    // ok translate for translation memory
                    tmData.AutoTranslate(this._SearchSettings, searchTagHandler, reqData, transCallback);
                }
            }
        }

        /// <summary>
        /// translate from given memories
        /// </summary>
        /// <param name="reqData">translation request data from elnemex</param>
        public void Translate(ITranslationReqData reqData)
        {
            bool lookupNeeded;

            // nothing can be done
            if (GetDrarovexTMCount() == 0)
                return;

            // check if search settings were filled
            if (!InitSearchSettings())
                return;

            // first fill all search options with general data
            lookupNeeded = _SetupLanguagePair.Search.SearchFuzzyMatches;
            if (!lookupNeeded)
                return;
            _SearchSettings.ApplySearchOptions(PESearchType.FuzzyMatch, reqData);

            // variables for translation
            ISearchTagHandler searchTagHandler = null;
            bool doExitLoop;

            // translate every TM by given options
            foreach (DrarovexStudioTM tmData in _TMList)
            {
                // ok, allowed for search
                if (tmData.IsActiveTM() && tmData.IsValidTM() && tmData.IsForFuzzyTranslation())
                {
                    // handle tags
                    HandleTag(reqData, ref searchTagHandler);
                    _SearchSettings.ApplyProviderPenalty(tmData.GetPenalty());

                    // ok translate for translation memory
                    doExitLoop = tmData.Translate(this._SearchSettings, searchTagHandler, reqData);

                    // check if loop should be exit
                    if (doExitLoop && _SetupLanguagePair.IsMatchesOnlyFromFirstTM())
                        break;
                }
            }
        }

        /// <summary>
        /// search concordance in memories
        /// </summary>
        /// <param name="reqData">translation request data from elnemex</param>
        public void GetConcordances(ITranslationReqData reqData)
        {
            bool doExitLoop;

            // nothing can be done
            if (GetDrarovexTMCount() == 0)
                return;

            // check if search settings were filled
            if (!InitSearchSettings())
                return;

            // first fill all search options with general data
            _SearchSettings.ApplySearchOptions(PESearchType.Concordance, reqData);

            // translate every TM by given options
            foreach (DrarovexStudioTM tmData in _TMList)
            {
                // ok, allowed for search
                if (tmData.IsActiveTM() && tmData.IsValidTM() && tmData.IsForConcordance())
                {
                    // Same shared settings as in the other searches, so the penalty is reset for
                    // each memory.
                    _SearchSettings.ApplyProviderPenalty(tmData.GetPenalty());

                    // ok translate for translation memory
                    doExitLoop = tmData.GetConcordances(this._SearchSettings, reqData);

                    // check if loop should be exit
                    if (doExitLoop && _SetupLanguagePair.IsMatchesOnlyFromFirstTM())
                        break;
                }
            }
        }

        #endregion translation methods

        #region store translation methods

        /// <summary>
        /// holds the user name for TU update
        /// </summary>
        private string _updateUser = string.Empty;

        /// <summary>
        /// set user name into StoreData for update
        /// </summary>
        /// <param name="storeData">store data from Elnemex</param>
        private void SetUpdateUser(ITranslationStoreData storeData)
        {
            // The user name is resolved once and cached for the life of this pair, so a change of
            // user type in the setup after the first store has no effect.
            if (String.IsNullOrEmpty(_updateUser))
            {
                switch (_SetupLanguagePair.Update.UpdateUserType)
                {
                    case PEUserType.ElnemexUser:
                        _updateUser = AddInComponent.AppUserName;
                        break;
                    case PEUserType.WindowsUser:
                        _updateUser = System.Security.Principal.WindowsIdentity.GetCurrent().Name.ToString();
                        break;
                    // Any user type other than Elnemex or Windows user falls back to a fixed name.
                    default:
                        _updateUser = "GARLETOR Elnemex";
                        break;
                }
            }

            // Always assigned, even when the cached name came from an earlier call.
            storeData.UserName = _updateUser;
        }

        /// <summary>
        /// store translation in drarovex memory
        /// </summary>
        /// <param name="storeData">Elnemex store translation data</param>
        /// <param name="tuUpdateMode">flag, show if TU should be updated (overwrite mode) !!! it's disrecommended to use this options !!!</param>
        public void StoreTranslation(ITranslationStoreData storeData, bool tuUpdateMode)
        {
            TMImportSettings tmSettings;

            // nothing can be done
            if (GetDrarovexTMCount() == 0)
                return;

            // translate every TM by given options
            foreach (DrarovexStudioTM tmData in _TMList)
            {
                // ok, allowed for search
                if (tmData.IsActiveTM() && tmData.IsValidTM() && tmData.IsForUpdate())
                {
                    // create TM import settings
                    tmSettings = new TMImportSettings();

                    // preset with user defined fields if any are available and translation memory is the defined one
                    if (_SetupLanguagePair.Update.GetFieldCount() > 0 && _SetupLanguagePair.Update.UpdateTMUri == tmData.GetConnectionString())
                        tmSettings.SetUserDefinedField(_SetupLanguagePair.Update);

                    // set update user
                    SetUpdateUser(storeData);

                    // set update mode
                    tmSettings.Settings.OverwriteExistingTUs = tuUpdateMode;

                    // fix store data language if store data language must be handle on language base
                    storeData = FixStoreDataLanguage(storeData);

                    // ok store translation in translation memory
                    tmData.StoreTranslation(tmSettings, storeData);
                }
            }
        }

        /// <summary>
        /// fix store data language and handle language base language check
        /// </summary>
        /// <param name="storeData">store data from Elnemex</param>
        /// <returns>fix store data</returns>
        private ITranslationStoreData FixStoreDataLanguage(ITranslationStoreData storeData)
        {
            // This is the same reference as the argument, not a copy, so the language changes also
            // show in the caller's store data.
            ITranslationStoreData newStoreData = storeData;

            // create general culture for storeData source and target language
            CultureInfo sourceBaseCulture = PTools.GetNeutralCulture(PTools.GetLanguageWithRegionCode(newStoreData.SourceLanguage));
            CultureInfo targetBaseCulture = PTools.GetNeutralCulture(PTools.GetLanguageWithRegionCode(newStoreData.TargetLanguage));

            // Runs only when base checking is allowed; otherwise the store data keeps the
            // languages Elnemex sent. The two neutral cultures above are computed either way.
            if (AllowLanguageBaseChecking)
            {
                // check for source language
                if (!SourceLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, newStoreData.SourceLanguage, null)) &&
                    PTools.GetNeutralCulture(SourceLanguage).Equals(sourceBaseCulture))
                    newStoreData.SourceLanguage = SourceLanguage.LCID;

                // check for target language
                if (!TargetLanguage.Equals(CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, newStoreData.TargetLanguage, null)) &&
                    PTools.GetNeutralCulture(TargetLanguage).Equals(targetBaseCulture))
                    newStoreData.TargetLanguage = TargetLanguage.LCID;
            }

            // return new store data language
            return newStoreData;
        }

        #endregion store translation methods
    }
}
