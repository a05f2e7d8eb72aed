/*
 * Turns the host's translate, concordance and store calls into request objects and hands them on.
 * Automated translation goes straight to the translator singleton with a callback wrapping the
 * host object. Interactive translation, concordance and store requests carry the host's async
 * cookie where needed, and are queued through the SetTMJob delegate obtained when ComponentCreated
 * fires. Connection listing and activation work on the global setup's pairs and memories, using
 * ids of the form memory id, '?', language direction. While the translator is not running, search
 * and store requests return success and do nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Pass.AddIn.Core;
using Garletor.LanguagePlatform.Core;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Tools;
using Garletor.LanguagePlatform.TranslationMemory;
using DrameLio.TMInternals;

namespace DrameLio
{
    #region Translations
    public class TranslationsComponent : Pass.AddIn.Framework.Translations // : CPAITranslations
    {
        /// <summary>
        /// Returned by StoreTranslation when an update check finds no translation memory marked for
        /// update.
        /// </summary>
        private const uint ErrorMisc = 1;
        /// <summary>
        /// Written to both tag-format fields in GetTranslateData.
        /// </summary>
        private const int TagFormatXliff = 2;

        /// <summary>
        /// Null until ComponentCreated fires; Translate, GetConcordances and StoreTranslation
        /// invoke it directly, so queued requests depend on that event having run first.
        /// </summary>
        private SetTMJobHandler SetTMJob = null;
        /// <summary>
        /// Holds the last mode given to UpdateExistingTranslations, 0 until then; each store job
        /// receives the value current when it is created.
        /// </summary>
        private int _tuUpdateMode = 0;

        public TranslationsComponent()
        {
            ComponentCreated += EventsComponent_ComponentCreated;
        }

        private void EventsComponent_ComponentCreated(Object sender, System.EventArgs e)
        {
            SetTMJob = DrarovexStudioTranslator.Singleton.SetTMJob; // delegate
        }

        private void GetLanguages(ITMSearchReqData transData, CPAITranslations trans)
        {
            int sourceLanguage = 0, targetLanguage = 0;
            trans.GetLanguages(ref sourceLanguage, ref targetLanguage);

            transData.SourceLanguage = sourceLanguage;
            transData.TargetLanguage = targetLanguage;
        }

        /// <summary>
        /// Reads the async cookie the host gave this request; queued jobs carry it so callbacks can
        /// tag results with it.
        /// </summary>
        private int GetCookie(CPAITranslations trans)
        {
            int cookie = 0;
            trans.GetAsyncCookie(ref cookie); // translation
            return cookie;
        }

        public override uint Translate(String str, int minmatch, int maxcount, CPAITranslations trans)
        {
            if (!DrarovexStudioTranslator.Singleton.IsRunning)
            {
                return PEErrFlags.ETS_NoError; // there's no wrong with no results
            }

            ITranslationReqData requiredData = new Data.TranslationReqData();
            requiredData.SourceString = str;
            requiredData.MinimumMatch = minmatch;
            requiredData.MaximumCount = maxcount;

            GetLanguages(requiredData, trans);
            // Automated translation is handed straight to AutoTranslate with a callback around
            // trans, so no cookie is read; every other type gets a cookie and is queued as a
            // TMTranslationJob.
            if (trans.GetType() == TranslationType.ETS_AutomatedTranslation)
            {
                IAutoTranslationCallback transCallback = new Data.AutoTranslationCallback(trans);
                DrarovexStudioTranslator.Singleton.AutoTranslate(requiredData, transCallback);
            }
            else
            {
                requiredData.Cookie = GetCookie(trans);
                SetTMJob(new TMTranslationJob(requiredData));
            }
            return PEErrFlags.ETS_NoError;
        }

        /// <summary>
        /// Like the interactive path of Translate, but always takes a cookie and is queued as a
        /// TMConcordanceJob.
        /// </summary>
        public override uint GetConcordances(String str, int minmatch, int maxcount, CPAITranslations trans)
        {
            if (!DrarovexStudioTranslator.Singleton.IsRunning)
            {
                return PEErrFlags.ETS_NoError; // there's no wrong with no results
            }

            ITranslationReqData requiredData = new Data.TranslationReqData();
            requiredData.SourceString = str;
            requiredData.MinimumMatch = minmatch;
            requiredData.MaximumCount = maxcount;
            requiredData.Cookie = GetCookie(trans);

            GetLanguages(requiredData, trans);

            SetTMJob(new TMConcordanceJob(requiredData));

            return PEErrFlags.ETS_NoError;
        }

        /// <summary>
        /// Builds the direction key used to look a language pair up in the global setup.
        /// </summary>
        public string GetLanguageDirection(int sourceLanguage, int targetLanguage)
        {
            return PTools.GetLanguageDirection(sourceLanguage, targetLanguage);
        }

        /// <summary>
        /// Has two modes. With both strings null or empty, it reports whether any matching pair has
        /// a translation memory for update. Otherwise it queues the pair for storing, along with
        /// the token's custom properties.
        /// </summary>
        public override uint StoreTranslation(String srcstr, String trnstr, int lang1, int lang2, int cat, CPAIToken token)
        {
            CultureInfo srcCulture = Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lang1, null);
            CultureInfo trgCulture = Pass.AddIn.Framework.CultureInfoLcidConversion.ConvertLcidToCultureInfo(AddInComponent.StaticAppTools, lang2, null);

            if (String.IsNullOrEmpty(srcstr) && String.IsNullOrEmpty(trnstr))
            {
                // Check for update
                string languageDirection = GetLanguageDirection(lang1, lang2);

                // An exact direction match wins; only when there is none are pairs gathered
                // through GetMatchingLanguagePair on the two language codes.
                List<ISetupLanguagePair> setupLanguagePairs = new List<ISetupLanguagePair>();
                ISetupLanguagePair slp = GlobalAddinSetup.Singleton.GetLanguagePair(languageDirection);
                if (slp != null)
                    setupLanguagePairs.Add(slp);
                else
                    setupLanguagePairs.AddRange(GlobalAddinSetup.Singleton.GetMatchingLanguagePair(lang1, lang2));

                // Example: with no exact pair and two matching pairs of which only the second has
                // a memory for update, the loop returns success at the second.
                if (setupLanguagePairs.Count > 0)
                {
                    foreach (ISetupLanguagePair aSetupLanguagePair in setupLanguagePairs)
                    {
                        if (aSetupLanguagePair.IsAnyTMForUpdate())
                        {
                            return PEErrFlags.ETS_NoError; // no error only if there's at least one TM for update
                        }
                    }
                }
                // no error only if there's at least one TM for update, no TM found means otherwise there's nothing to update
                return ErrorMisc;
            }
            else
            {
                // This check comes after the update branch, so the update query is answered even
                // while the translator is stopped.
                if (!DrarovexStudioTranslator.Singleton.IsRunning)
                {
                    return PEErrFlags.ETS_NoError; // there's no error without storing
                }

                ITranslationStoreData storeData = new TranslationStoreData();

                // build the translation data
                storeData.SourceString = srcstr;
                storeData.TargetString = trnstr;
                storeData.SourceLanguage = lang1;
                storeData.TargetLanguage = lang2;

                // custom properties of the token
                CPAICustomProperties ttkCustomProperties = token.GetCustomProperties(PropSelectionType.PropSel_Last);

                List<KeyValuePair<string, string>> customProperties = new List<KeyValuePair<string, string>>();
                object cpvalue = null;
                object cpname = null;

                int index = 0;
                // Properties are read at rising indexes until EnumProperties stops returning
                // success; each is stored as a (name, value) pair.
                while (ttkCustomProperties.EnumProperties(index++, ref cpname, ref cpvalue) == PEErrFlags.ETS_NoError)
                {
                    String key = cpvalue.ToString();
                    String header = cpname.ToString();

                    customProperties.Add(new KeyValuePair<string, string>(header, key));
                }

                storeData.CustomProperties = customProperties;
                // The int mode is copied into the job, so a later UpdateExistingTranslations call
                // does not alter jobs already queued.
                SetTMJob(new TMStoreTranslationJob(storeData, _tuUpdateMode));
                return PEErrFlags.ETS_NoError;
            }
        }

        /// <summary>
        /// Lists connections by the flat translation-memory index across all pairs. false ends the
        /// listing and true continues it. connection is filled only for enabled memories whose pair
        /// is active.
        /// </summary>
        public override bool GetTransConnection(int inx, CPAITransConnection connection)
        {
            if (inx < 0 || inx >= GlobalAddinSetup.Singleton.GetTranslationMemoryCount())
            {
                return false;
            }

            ISetupTranslationMemory setupTranslationMemory = GlobalAddinSetup.Singleton.GetTranslationMemoryFromLanguagePairs(inx);
            if (setupTranslationMemory == null)
            {
                return false;
            }

            if (setupTranslationMemory.Enable)
            {
                ISetupLanguagePair parent = GlobalAddinSetup.Singleton.GetLanguagePairForTMIndex(inx);
                if (parent == null)
                {
                    return false;
                }

                if (!parent.Active)
                {
                    return true; // next
                }

                // The '?' joins memory id and direction, and ActivateTransConnection splits them
                // again; a memory named Main yields a name such as "Main (en-US->de-DE)".
                connection.ID = setupTranslationMemory.Id + "?" + parent.GetLanguageDirection();
                connection.Name = setupTranslationMemory.Name + " (" + parent.SourceLanguage.Name + "->" +
                                     parent.TargetLanguage.Name + ")";

                // All three types are always offered; ActiveTypes below marks which of them are
                // switched on.
                connection.Type = TranslationType.ETS_AutomatedTranslation | TranslationType.ETS_Translation |
                                     TranslationType.ETS_Concordance;

                // Pre-translation assigns ActiveTypes outright, while the other two OR into it;
                // with pre-translation and concordance set, the result is AutomatedTranslation |
                // Concordance.
                if (setupTranslationMemory.IsForPreTranslation())
                {
                    connection.ActiveTypes = TranslationType.ETS_AutomatedTranslation;
                }
                if (setupTranslationMemory.IsForFuzzyTranslation())
                {
                    connection.ActiveTypes |= TranslationType.ETS_Translation;
                }
                if (setupTranslationMemory.IsForConcordance())
                {
                    connection.ActiveTypes |= TranslationType.ETS_Concordance;
                }
            }
            return true; // continue
        }

        /// <summary>
        /// Reverses the id from GetTransConnection: the part after '?' picks the pair and the part
        /// before it the memory. The type then picks which of the three flags is set to bActive;
        /// any other type changes nothing.
        /// </summary>
        public override void ActivateTransConnection(string id, TranslationType type, bool bActive)
        {
            String[] transMemoryKeys = id.Split('?');

            ISetupLanguagePair parent = GlobalAddinSetup.Singleton.GetLanguagePair(transMemoryKeys[1]);
            ISetupTranslationMemory setupTranslationMemory = parent.GetTranslationMemory(transMemoryKeys[0]);

            switch (type)
            {
                case TranslationType.ETS_AutomatedTranslation:
                    setupTranslationMemory.SetPreTranslationFlag(bActive);
                    break;
                case TranslationType.ETS_Translation:
                    setupTranslationMemory.SetFuzzyTranslationFlag(bActive);
                    break;
                case TranslationType.ETS_Concordance:
                    setupTranslationMemory.SetConcordanceFlag(bActive);
                    break;
            }
        }

        /// <summary>
        /// Requests the same tag format for translation and concordance text.
        /// </summary>
        public override uint GetTranslateData(CPAITranslateData transData)
        {
            transData.TagFormatTranslate = TagFormatXliff;
            transData.TagFormatConcordance = TagFormatXliff;
            return PEErrFlags.ETS_NoError;
        }

        /// <summary>
        /// Only records the mode for later StoreTranslation calls; nothing already stored is
        /// touched here.
        /// </summary>
        public override uint UpdateExistingTranslations(int updateMode)
        {
            _tuUpdateMode = updateMode;
            return PEErrFlags.ETS_NoError;
        }
    }
    #endregion
}
