/*
 * Keeps the live term-database connections for one source/target language pair and one settings
 * snapshot, and serves terminology lookups and new-term proposals through them. Each of the four
 * terminology methods takes the lock and then calls BuildList. BuildList keeps the current
 * connections while the languages and the settings hash are unchanged, and otherwise reconnects
 * from the enabled TD settings. Results go either into the task's synchronous collector or out
 * through the application tools with the task cookie. A connection whose call throws is marked
 * inactive and skipped until the list is rebuilt, and an error outside that per-connection
 * handling clears the whole list so the next call reconnects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Td;
using Com.Garsavel.Webservices.Client.Linguistic;
using Pass.AddIn.Framework;
using Pass.AddIn.Core;
using Com.Garsavel.Webservices.Client.Tm;
using TelmeTo.Data;
using Com.Garsavel.Webservices.Data;
using System.ComponentModel;
using WSContext = Com.Garsavel.Webservices.Client.WSContext;

namespace TelmeTo.Translation
{
    /// <summary>
    /// List of WSContext and associated languages that will be used to request terminology and update a TD
    /// </summary>
    public class TDConnections : List<TDConnection>
    {
        /// <summary>
        /// Language ids the current list was built for; BuildList compares them with the requested
        /// pair to decide whether to rebuild.
        /// </summary>
        private int _CurrentSrcLang;
        private int _CurrentTrnLang;
        /// <summary>
        /// Hash of the WorldServerSettings used for the last build. Reset leaves it as it is, so
        /// after a reset it is the zeroed language fields that make the next BuildList rebuild for
        /// any non-zero language ids.
        /// </summary>
        private int _CurrentSettingsHash;
        private CPAIApplicationTools _ApplicationTools; // The current application tools
        private CPAIAddIn _AddIn; // The current add-in
        /// <summary>
        /// Serializes GetTerminology, SearchTerminology, LookupTerminology and StoreTerminology,
        /// which all rebuild and walk this list; BuildList and Reset take no lock themselves.
        /// </summary>
        private object _LockObject = new object();

        public TDConnections(CPAIApplicationTools apptools, CPAIAddIn addin)
        {
            _ApplicationTools = apptools;
            _AddIn = addin;

            // Starts with an empty list and zero languages, so a first call with real language ids
            // builds the connections.
            Reset();
        }

        /// <summary>
        /// (Re-)Initialize the variables
        /// </summary>
        public void Reset()
        {
            // Drops every connection, including those marked inactive, so the next build starts
            // from the settings again.
            Clear();

            _CurrentSrcLang = 0;
            _CurrentTrnLang = 0;
        }

        /// <summary>
        /// Rebuilds only when the language pair or the settings hash differs from the last build.
        /// For example, two calls with languages 1033 and 1036 and the same settings object connect
        /// once, and a settings change that leaves GetHashCode unchanged is not picked up.
        /// </summary>
        public void BuildList(int srcLang, int trnLang, WorldServerSettings settings)
        {
            int settingHash = settings.GetHashCode();
            
            if (_CurrentSrcLang == srcLang && _CurrentTrnLang == trnLang && _CurrentSettingsHash == settingHash)
                return;

            // Reset runs before the new key is stored, because Reset zeroes the language fields.
            Reset();
            // Contexts opened during this build, keyed by account, so several TDs on one account
            // share a single context; an account whose setup failed is stored as null and its
            // later TDs are skipped.
            var list = new Dictionary<AccountSettings, WSContext>();
            
            _CurrentSrcLang = srcLang;
            _CurrentTrnLang = trnLang;
            _CurrentSettingsHash = settingHash;

            var pair = new LanguagePair(srcLang, trnLang);

            // Connect to all the Translation Databases
            foreach (var tdsetting in settings.TDs)
            {
                if (!tdsetting.Enable)
                    continue;

                // A TD used neither for lookup nor for update gets no connection at all, so it can
                // never be deactivated or retried.
                if (!tdsetting.UseForTerminology && !tdsetting.UseForUpdate)
                    continue;

                var account = tdsetting.Account;

                try
                {
                    // A TD without an account is skipped before the account can be used as a
                    // dictionary key.
                    if (account == null)
                        continue;

                    WSContext wsContext;
                    if (!list.TryGetValue(account, out wsContext))
                    {
                        // A null context returned here is cached as well, so the account's other
                        // TDs are skipped by the check below without calling GetContext again.
                        wsContext = account.GetContext();
                        list[account] = wsContext;
                    }
                    if (wsContext == null)
                        continue;
                    // Both language objects come from the account's linguistic manager by the
                    // numeric ids the caller passed, and they are stored without a null check.
                    var wsLM = wsContext.getLinguisticManager();
                    var wsmSrcLang = wsLM.getLanguage(srcLang);
                    var wsmTrgLang = wsLM.getLanguage(trnLang);

                    // Get a TD based on the Term List name

                    var wsTdManager = wsContext.getTdManager();
                    if (wsTdManager == null)
                        continue;
                    // The TD is looked up by its configured name; a TD that is not found is
                    // skipped without any log entry.
                    var wsTD = wsTdManager.getTd(tdsetting.Name);
                    if (wsTD == null)
                        continue;
                    var connection = new TDConnection();
                    connection.TD = wsTD;
                    connection.SrcLang = wsmSrcLang;
                    connection.TrgLang = wsmTrgLang;
                    connection.Settings = tdsetting;
                    // New connections start active; only a failed lookup or store turns this off.
                    connection.Active = true;

                    Add(connection);
                }
                catch (Exception ex)
                {
					// A failure for this TD is logged with the account and the message. The
					// account's context is then replaced by null, so the remaining TDs on that
					// account do not try to connect again during this build.
					_ApplicationTools.WriteLog(Properties.Resources.strTDException, ATLogType.ERROR);
                    _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, account), ATLogType.INFO);
					_ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                    list[account] = null;
                    continue;
                }
            }
        }

        /// <summary>
        /// Reports every term pair that the TDs find inside the task's source string, each with its
        /// position in that string. It always returns 0; results leave only through the task's
        /// collector or SendTerminology.
        /// </summary>
        public uint GetTerminology(TerminologyTask task, WorldServerSettings settings)
        {
            lock (_LockObject)
            {
                TDSettings ts;
                WSTd WSTd;

                BuildList(task.SrcLang, task.TrnLang, settings);

                try
                {
                    foreach (var connection in this)
                    {
                        if (!connection.Active)
                            continue;

                        if (!connection.Settings.UseForTerminology)
                            continue;

                        ts = connection.Settings;
                        WSTd = connection.TD;

                        if (WSTd == null)
                            continue;

                        // Each inner array is expected to hold a source term and a target term,
                        // and arrays of any other length are ignored.
                        WSTdTerm[][] term;
                        try
                        {
                            // Find the terms contained in the source string
                            term = WSTd.findTerms(task.SourceString, connection.SrcLang, connection.TrgLang);

                            // Process the Text. We need to modify the begin/end of the found sub-string
                            foreach (var terms in term)
                            {
                                if (terms.Length != 2)
                                    continue;

                                var sourceString = terms[0].getText;
                                var targetString = terms[1].getText;

                                // The term is located by a case-insensitive search, and only its
                                // first occurrence is used, so a term that appears twice is
                                // reported once, at the earlier position.
                                var beginIndex = task.SourceString.IndexOf(sourceString, StringComparison.InvariantCultureIgnoreCase);
                                if (beginIndex < 0)
                                    continue; // Should never happen

                                // The term length, not an end offset: for
                                // "Open file" found at index 5 of "Click Open file", the values
                                // are 5 and 9.
                                var length = sourceString.Length;
								// The description is the fixed prefix followed by the settings
								// object's string form, telling the receiver which TD supplied the
								// pair.
								var desc = "GARLETORWorldServer: " + connection.Settings;
                                var info = "";

                                // A synchronous task collects terms on its own object; otherwise
                                // each pair is pushed to the application together with the task
                                // cookie.
                                if (task.SyncTranslation != null)
                                    task.SyncTranslation.AddTerminology(beginIndex, length, sourceString, targetString, desc, info);
                                else
                                    _ApplicationTools.SendTerminology(_AddIn, task.Cookie, beginIndex, length, sourceString, targetString, desc, info);
                            }

                        }
                        catch (Exception ex)
                        {
							_ApplicationTools.WriteLog(Properties.Resources.strTDException2, ATLogType.ERROR);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, ts.Account), ATLogType.INFO);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTMInfo, ts), ATLogType.INFO);
							_ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                            // Marking the connection inactive keeps later calls from retrying it
                            // until the list is rebuilt for another language pair or settings
                            // hash; the other TDs still run in this call.
                            connection.Active = false;
                            continue;
                        }

                    }
                }
                catch (Exception)
                {
                    // An error outside the per-TD handling clears the list, so the next call
                    // rebuilds every connection.
                    Reset();
                }
            }
            return 0;
        }

        /// <summary>
        /// Looks up the whole source string as a term instead of searching for terms inside it, and
        /// reports each target-language correspondent of each matched term. It always returns 0.
        /// </summary>
        public uint SearchTerminology(TerminologyTask task, WorldServerSettings settings)
        {
            lock (_LockObject)
            {
                TDSettings ts;
                WSTd WSTd;

                BuildList(task.SrcLang, task.TrnLang, settings);

                try
                {
                    foreach (var connection in this)
                    {
                        if (!connection.Active)
                            continue;

                        if (!connection.Settings.UseForTerminology)
                            continue;

                        ts = connection.Settings;
                        WSTd = connection.TD;

                        if (WSTd == null)
                            continue;

                        WSTdTerm[] term;
                        try
                        {
                            // Look up the source string
                            term = WSTd.lookup(task.SourceString, connection.SrcLang, connection.TrgLang);

                            foreach (var matchTerm in term)
                            {
                                // Translate from source to target
                                var selectedCorrTerms = matchTerm.getCorrespondingTermsIn(connection.TrgLang);


                                foreach (var corrTerm in selectedCorrTerms)
                                {
                                    var sourceString = matchTerm.getText;
                                    var targetString = corrTerm.getText;

                                    // We don't know whether we matched a sub-string. Assume we have a fully match
                                    var beginIndex = 0;
                                    // For a source string "Save as", every pair is reported at
                                    // begin 0 with length 7, whatever the text of the matched
                                    // term.
                                    var length = task.SourceString.Length;
                                    var desc = "GARLETORWorldServer: " + connection.Settings;
                                    var info = "";

                                    if (task.SyncTranslation != null)
                                        task.SyncTranslation.AddTerminology(beginIndex, length, sourceString, targetString, desc, info);
                                    else
                                        _ApplicationTools.SendTerminology(_AddIn, task.Cookie, beginIndex, length, sourceString, targetString, desc, info);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
							_ApplicationTools.WriteLog(Properties.Resources.strTDException2, ATLogType.ERROR);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, ts.Account), ATLogType.INFO);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTMInfo, ts), ATLogType.INFO);
							_ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                            connection.Active = false;
                            continue;
                        }

                    }
                }
                catch (Exception)
                {
                    Reset();
                }
            }

            return 0;
        }

        /// <param name="backgroundWorker">can be null</param>
        /// <returns>null if been cancel</returns>
        internal List<TermLookup> LookupTerminology(TerminologyTask task, WorldServerSettings settings, BackgroundWorker backgroundWorker)
        {
            // Collects the raw term objects, each paired with the settings of the TD it came from,
            // instead of sending them anywhere.
            lock (_LockObject)
            {
                BuildList(task.SrcLang, task.TrnLang, settings);

                var termlookups = new List<TermLookup>();

                TDSettings ts;
                WSTd WSTd;

                try
                {
                    foreach (var connection in this)
                    {
                        if (!connection.Active)
                            continue;

                        if (!connection.Settings.UseForTerminology)
                            continue;

                        // Cancellation is checked before each TD and again after each lookup, and
                        // it discards everything gathered so far by returning null.
                        if (backgroundWorker != null && backgroundWorker.CancellationPending)
                            return null;
                        
                        ts = connection.Settings;
                        WSTd = connection.TD;

                        if (WSTd == null)
                            continue;

                        // Every validation status listed here is requested, so forbidden, rejected
                        // and obsoleted terms come back along with standard and preferred ones.
                        TdWSTdValidationStatus[] criteria = {TdWSTdValidationStatus.STANDARD,
                                                             TdWSTdValidationStatus.ACCEPTABLE, 
                                                             TdWSTdValidationStatus.PREFERRED, 
                                                             TdWSTdValidationStatus.OBSOLETED, 
                                                             TdWSTdValidationStatus.FORBIDDEN, 
                                                             TdWSTdValidationStatus.PROVISIONAL, 
                                                             TdWSTdValidationStatus.REJECTED,
                                                             TdWSTdValidationStatus.UNVALIDATED};

                        WSTdTerm[] term;
                        try
                        {
                            // Look up the source string
                            term = WSTd.lookup(task.SourceString, connection.SrcLang, connection.TrgLang, criteria);
                            if (backgroundWorker != null && backgroundWorker.CancellationPending)
                                return null;

                            foreach (var wSTdTerm  in term)
                            {
                                termlookups.Add(new TermLookup(wSTdTerm, ts));
                            }
                        }
                        catch (Exception ex)
                        {
                            _ApplicationTools.WriteLog(Properties.Resources.strTDException2, ATLogType.ERROR);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, ts.Account), ATLogType.INFO);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTMInfo, ts), ATLogType.INFO);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                            connection.Active = false;
                            continue;
                        }

                    }
                }
                catch (Exception)
                {
                    // After an outer failure the list is cleared, but the terms collected before
                    // the failure are still returned.
                    Reset();
                }
                return termlookups;
            }
        }

        /// <summary>
        /// Proposes the source/target pair as a new entry in the first active TD marked for update
        /// and then stops. If that TD throws, it is deactivated and the next eligible TD is tried.
        /// </summary>
        internal void StoreTerminology(string srcstr, string trnstr, int lang1, int lang2, WorldServerSettings settings)
        {
            lock (_LockObject)
            {
                TDSettings ts;
                WSTd WSTd;

                BuildList(lang1, lang2, settings);

                try
                {
                    foreach (var connection in this)
                    {
                        if (!connection.Active)
                            continue;

                        if (!connection.Settings.UseForUpdate)
                            continue;

                        ts = connection.Settings;
                        WSTd = connection.TD;

                        if (WSTd == null)
                            continue;

                        try
                        {
                            // Propose the term pair as a new entry
                            WSTdEntry term = WSTd.createTdEntry();
                            // A null entry ends the whole call, so no later TD is tried.
                            if (term == null)
                                return;
                            // Both terms are proposed on the same entry, one for each language,
                            // with an empty string as the third argument.
                            term.proposeTerm(srcstr, connection.SrcLang, "");
                            term.proposeTerm(trnstr, connection.TrgLang, "");

                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTermProvided, srcstr, connection.Settings), ATLogType.INFO);

                            return;
                        }
                        catch (Exception ex)
                        {
							_ApplicationTools.WriteLog(Properties.Resources.strTDException2, ATLogType.ERROR);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strServerInfo, ts.Account), ATLogType.INFO);
                            _ApplicationTools.WriteLog(String.Format(Properties.Resources.strTMInfo, ts), ATLogType.INFO);
							_ApplicationTools.WriteLog(String.Format(Properties.Resources.strMessageInfo, ex.Message), ATLogType.INFO);
                            connection.Active = false;
                            continue;
                        }

                    }
                }
                catch (Exception)
                {
                    Reset();
                }
            }
        }

        /// <summary>
        /// Pairs a found term with the settings of the TD it was looked up from, so callers of
        /// LookupTerminology can tell which TD each result belongs to.
        /// </summary>
        public class TermLookup
        {
            /// <summary>
            /// original termlookup
            /// </summary>
            public WSTdTerm Term { get; private set; }

            /// <summary>
            /// corresponding settings from which it has been looked up
            /// </summary>
            public TDSettings Settings { get; private set; }

            public TermLookup(WSTdTerm term, TDSettings settings)
            {
                Term = term;
                Settings = settings;
            }
        }

    }
}
