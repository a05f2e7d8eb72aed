/*
 * Keeps connections to the enabled translation memories for one language pair and one settings
 * snapshot, and uses them to fetch matches for a segment or to store a new pair. Translate and
 * StoreTranslation call BuildList first; it reuses the list while the languages and settings hash
 * are unchanged, and otherwise reconnects, keeping only memories that offer a matching language
 * pair. Translate chooses the lookup kind and the enabling flag from the task type and filters
 * scores before handing each hit to the task or the application. A memory that throws during a
 * lookup is deactivated until the next rebuild, while other errors clear the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Tm;
using Com.Garsavel.Webservices.Client.Linguistic;
using TelmeTo.Data;
using Pass.AddIn.Core;

namespace TelmeTo.Translation
{
    /// <summary>
    /// Contains a connection to a TM and all the associated information
    /// </summary>
    public class TMConnection
    {
        public WSTm TM { get; set; }
        
        public WSLanguage SrcLang { get; set; }
        
        public WSLanguage TrgLang { get; set; }

        /// <summary>
        /// Parsed from the language's id string. It is 0 when there is no language or when the id
        /// is not an integer, and that 0 is what StoreTranslation's compatibility checks then
        /// receive.
        /// </summary>
        public int SrcLCID
        {
            get
            {
                var lcid = 0;

                if (SrcLang != null)
                    Int32.TryParse(SrcLang.getId, out lcid);

                return lcid;
            }
        }

        /// <summary>
        /// Same rule as SrcLCID, applied to the target language.
        /// </summary>
        public int TrgLCID
        {
            get
            {
                var lcid = 0;

                if (TrgLang != null)
                    Int32.TryParse(TrgLang.getId, out lcid);

                return lcid;
            }
        }

        public TMSettings Settings { get; set; }
        
        public bool Active { get; set; }
        
        public LanguagePairs LanguagePairs { get; private set; }
    }

    /// <summary>
    /// List of WSContext and associated languages that will be used to request translations and update a TM
    /// </summary>
    public class TMConnections : List<TMConnection>
    {
        private int _CurrentSrcLCID;                // The current source lang for which we have built the list
        private int _CurrentTrnLCID;                // The current target lang for which we have built the list
        private int _CurrentSettingsHash;
        private CPAIApplicationTools _ApplicationTools; // The current application tools
        private CPAIAddIn _AddIn; // The current add-in

        public TMConnections(CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            _ApplicationTools = apptools;
            _AddIn = addin;

            Reset();
        }

        /// <summary>
        /// (Re-)Initialize the variables
        /// </summary>
        public void Reset()
        {
            Clear();

            _CurrentSrcLCID = 0;
            _CurrentTrnLCID = 0;
        }

        public void BuildList(int srcLang, int trnLang, WorldServerSettings settings)
        {
            // Nothing is rebuilt while both languages and the settings hash match the last build;
            // otherwise Reset runs and the key is replaced.
            int settingHash = settings.GetHashCode();
            if (_CurrentSrcLCID == srcLang && _CurrentTrnLCID == trnLang && _CurrentSettingsHash == settingHash)
                return;

            Reset();
            // Contexts per account for this build; an account that failed is stored as null, so
            // its remaining TMs are skipped.
            var list = new Dictionary<AccountSettings, WSContext>();
            
            _CurrentSrcLCID = srcLang;
            _CurrentTrnLCID = trnLang;
            _CurrentSettingsHash = settingHash;

            // The requested pair, matched below against the pairs each memory offers.
            var pair = new LanguagePair(srcLang, trnLang);

            // Connect to all the TM available
            foreach (var tmsetting in settings.TMs)
            {
                if (!tmsetting.Enable)
                    continue;

                var account = tmsetting.Account;

                try
                {
                    if (account == null)
                        continue;

                    WSContext wsContext;
                    if (!list.TryGetValue(account, out wsContext))
                    {
                        wsContext= account.GetContext();
                        list[account] = wsContext;
                    }
                    if (wsContext == null)
                        continue;

                    // Find a TM from the descriptor
                    var wsTmManager = wsContext.getTmManager();
                    if (wsTmManager == null)
                        continue;
                    var wsTm = wsTmManager.getTm(tmsetting.Name);
                    if (wsTm == null)
                        continue;

                    // Find the corresponding Languages (source and target) from the language codes.
                    var languagePairs = new LanguagePairs();
                    // The connection's languages are taken from the pairs the memory itself offers
                    // rather than looked up by id, so a memory with no pair that
                    // FindMatchingLanguagePair accepts gets no connection.
                    languagePairs.UpdateFromTM(wsTm);
                    var pairMatch = languagePairs.FindMatchingLanguagePair(pair);
                    if (pairMatch == null)
                        continue;

                    var connection = new TMConnection();
                    connection.SrcLang = pairMatch.WSSourceLanguage;
                    connection.TrgLang = pairMatch.WSTargetLanguage;
                    connection.TM = wsTm;
                    connection.Settings = tmsetting;
                    connection.Active = true;

                    Add(connection);
                }
                catch (Exception ex)
                {
                    // Logs the failure and nulls the account's context, so its other TMs are not
                    // tried again during this build.
                    _ApplicationTools.WriteLog(Properties.Resources.strTMException, ATLogType.ERROR);
                    _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, account), ATLogType.INFO);
                    _ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                    list[account] = null;
                    continue;
                }
            }
        }

        /// <summary>
        /// Returns 0 in every case; hits leave only through the task's collector or
        /// SendTranslation.
        /// </summary>
        public uint Translate(TranslationTask task, WorldServerSettings settings)
        {
            BuildList(task.SrcLang, task.TrnLang, settings);

            // The source is wrapped once in a TagString. Its WSString is what the memories are
            // queried with, and the same object later converts the hit texts with MakePTXString.
            var txt = new TagString(task.SourceString);

            try
            {
                TMSettings tmSettings;
                WSTm WSTm;

                int score;
                string match;
                string source;
                string target;
                foreach (var connection in this)
                {
                    if (!connection.Active)
                        continue;

                    tmSettings = connection.Settings;
                    WSTm = connection.TM;

                    if (WSTm == null)
                        continue;

                    WSTmHit[] results = null;
                    try
                    {
                        // Do the actual translation
                        switch (task.Type)
                        {
                            case TranslationType.TRANSLATE_AUTO:
                                // A continue inside the switch moves on to the next connection, so
                                // a memory whose flag for this task type is off is skipped.
                                if (!tmSettings.UseForPreTranslation)
                                    continue;
                                results = connection.TM.lookup(txt.WSString, connection.SrcLang, connection.TrgLang, 100, false);
                                break;

                            case TranslationType.TRANSLATE_FUZZY:
                                if (!tmSettings.UseForFuzzy)
                                    continue;
                                results = connection.TM.lookup(txt.WSString, connection.SrcLang, connection.TrgLang, task.MinMatch, false);
                                break;

                            case TranslationType.TRANSLATE_CONCORLIVE:
                                if (!tmSettings.UseForConcordance)
                                    continue;
                                results = connection.TM.lookupConcordance(txt.WSString, connection.SrcLang, connection.TrgLang, 99);
                                break;
                        }

                        // A task type not handled by the switch leaves results null, so the
                        // connection is skipped.
                        if (results == null)
                            continue;

                        foreach (var result in results)
                        {
                            match = result.getSource;
                            target = result.getTarget;
                            score = (int)result.getScore;

                            if (task.Type == TranslationType.TRANSLATE_FUZZY)
                            {
                                // The memory's penalty is subtracted before the threshold. A hit
                                // of 90 with penalty 5 and MinMatch 85 is kept at 85, while a
                                // penalty of 10 drops it to 80 and it is discarded.
                                score -= tmSettings.Penalty;
                                if (score < 0)
                                    continue;

                                if (score < task.MinMatch)
                                    continue;
                            }
                            else if (task.Type == TranslationType.TRANSLATE_AUTO)
                            {
                                // Pre-translation keeps only scores of 100 or more; concordance
                                // hits pass through with their score unchanged.
                                if (score < 100)
                                    continue;
                            }

							var desc = "GARLETORWorldServer: " + connection.Settings;
                            // Both hit texts are converted through the TagString built from the
                            // task's source string.
                            source = txt.MakePTXString(match);
                            target = txt.MakePTXString(target);

							// Target comes before source in both calls.
							if (task.SyncTranslation != null)
								task.SyncTranslation.AddTranslation(target, source, score, desc);
							else
								_ApplicationTools.SendTranslation(_AddIn, task.Cookie, target, source, score, desc);
                        }

                    }
                    catch (Exception ex)
                    {
                        _ApplicationTools.WriteLog(Properties.Resources.strTMException2, ATLogType.ERROR);
                        _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, tmSettings.Account), ATLogType.INFO);
                        _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTMInfo, tmSettings), ATLogType.INFO);
                        _ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                        // The memory is skipped by later calls until the list is rebuilt; the
                        // remaining memories are still queried in this call.
                        connection.Active = false;
                        continue;
                    }

                }
            }
            catch (Exception)
            {
                // Any other error clears the list, so the next call reconnects every memory.
                Reset();
            }
            return 0;
        }

        /// <summary>
        /// Inserts the pair into the first active memory that is marked for update and whose
        /// languages are compatible with lang1 and lang2, then stops.
        /// </summary>
        internal void StoreTranslation(string srcstr, string trnstr, int lang1, int lang2, WorldServerSettings settings)
        {
            BuildList(lang1, lang2, settings);

            try
            {
                TMSettings tmSettings;
                WSTm WSTm;

                foreach (var connection in this)
                {
                    if (!connection.Active)
                        continue;

                    tmSettings = connection.Settings;
                    if (!tmSettings.UseForUpdate)
                        continue;
                    WSTm = connection.TM;

                    if (WSTm == null)
                        continue;

                    // The list was built for lang1 and lang2, but each connection is still checked
                    // against the ids parsed from the memory's own languages.
                    if (!LanguagePair.IsCompatibleLanguage(lang1, connection.SrcLCID))
                        continue;
                    if (!LanguagePair.IsCompatibleLanguage(lang2, connection.TrgLCID))
                        continue;

                    // Find the corresponding source and target language
                    var source = new TagString(srcstr);
                    // The target TagString is built with the source TagString passed in as well.
                    var target = new TagString(trnstr, source);

                    // The insert has no per-connection catch. A failure goes straight to the outer
                    // catch, which clears the list without logging, and no other memory is tried.
                    WSTm.insert(source.WSString, target.WSString, connection.SrcLang, connection.TrgLang);
                    break;
                }
            }
            catch (Exception)
            {
                Reset();
            }
        }
    }
}
