/*
 * Wraps one translation memory reached through ObraTraTMAccess and answers the add-in's TM
 * operations: auto-translate, fuzzy match, concordance search and storing translations. Each
 * operation first opens the memory on demand. Opening is serialized across all instances by one
 * static lock and also sets the origin label sent with each result. Fuzzy and concordance results
 * are sorted, cut to the requested count, filtered by minimum match and sent through the
 * translations callback with the TM fields the setup marks as sent. An exception during an
 * operation puts the memory into Error, disables and closes it, and logs the error twice.
 */
using System;
using System.Collections.Generic;
using Garletor.LanguagePlatform.TranslationMemory;
using DrameLio.Contracts;
using DrameLio.Data;
using DrameLio.Resources;

namespace DrameLio.TMInternals
{
	public class DrarovexStudioTM : BaseTM
    {
        //Lock
        private static readonly object _Lock = new object();

        //Drarovex callbacks
        private ITranslationsCallback _TransCallback;

        //Drarovex Studio
        private ObraTraTMAccess _TMAccess;

        //Origin
        private string _Origin;

        /// <summary>
        /// Starts in the Init state; nothing is opened until the first operation calls
        /// OpenDrarovexStudioTM.
        /// </summary>
        public DrarovexStudioTM(IObraTraBaseTM obraTraBaseTM, ISetupTranslationMemory setupTransMemory, ITranslationsCallback transCallback)
        {
            _SetupTranslationMemory = setupTransMemory;
            _TransCallback = transCallback;
            _TMAccess = new ObraTraTMAccess(obraTraBaseTM);

            SetTMState(PETMState.Init);
        }

        //Error handling
        private void WriteErrorToElnemex(string msg, string exMsg)
        {
            // msg is a format string: placeholder 0 receives the TM's setup name and placeholder 1
            // the error text.
            string s = string.Format(msg, _SetupTranslationMemory.Name, exMsg);
            _TransCallback.WriteLog(s, PEMsgLogType.LogError);
        }

        private void WriteErrorToElnemex(string msg, Exception ex)
        {
            WriteErrorToElnemex(msg, ex.Message);
        }

        //Try to open Drarovex TM
        private bool OpenDrarovexStudioTM()
        {
            bool success = true;

            // Checked before taking the lock, so an already open memory returns true at once.
            if (IsOpenedTM())
            {
                return success;
            }

            // _Lock is static, so an open in one instance blocks opens in every other instance
            // until it finishes.
            lock (_Lock)
            {            
                try
                {
                    // The Opened state and origin label are set once OpenTM returns without
                    // throwing, and OpenTM's own result is what the caller receives.
                    success = _TMAccess.OpenTM();

                    SetTMState(PETMState.Opened);

                    //Initialize origin
                    _Origin = "Drarovex Studio: " + GetTranslationMemoryName();
                }
                catch (Exception ex)
                {
                    // A throwing open goes through ShutDownTM, leaving the memory in Error and
                    // disabled, and the caller gets false.
                    ShutDownTM();

                    success = false;

                    WriteErrorToElnemex(TSStringTable.EMSG_TM_OPEN, ex);

                    WriteErrorLog("DrarovexStudioTM.OpenDrarovexStudioTM", ex);
                }
            }

            return success;
        }

        //Auto-Translate
        public override void AutoTranslate(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler, ITranslationReqData requiredData, IAutoTranslationCallback transCallback)
        {
            if (!OpenDrarovexStudioTM())
            {
                return;
            }

            try
            {
                // Auto-translate candidates are fetched for the whole search and then forwarded to
                // the callback one at a time.
                List<ITMCandidate> candidates = _TMAccess.GetAutoTranslationCandidates( searchSettings, searchTagHandler );

                foreach (ITMCandidate candidate in candidates)
                {
                    uint status = transCallback.SendTranslation(candidate.SourceString, candidate.TargetString, candidate.MatchRate, _Origin, GetSentFields(candidate.FieldValues));

                    // Stops at the first candidate the callback does not accept with Success, or
                    // as soon as the callback reports it should not continue; remaining candidates
                    // are dropped.
                    if (status != (uint)PETranslationStatus.Success || transCallback.Continue() == false)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ShutDownTM();

                WriteErrorToElnemex(TSStringTable.EMSG_TM_PRETRANSLATE, ex);

                WriteErrorLog("DrarovexStudioTM.AutoTranslate", ex);
            }
        }

        //Gets matching TM candidates by fuzzy matching
        private void LeverageCandidates(List<ITMCandidate> candidates, int maximumCount)
        {
            // Sorts by MatchRate, highest first, then keeps only the first maximumCount entries;
            // rates 70, 95, 80 with maximumCount 2 become 95, 80.
            candidates.Sort(
                delegate(ITMCandidate a, ITMCandidate b)
                {
                    return b.MatchRate.CompareTo(a.MatchRate);
                }
            );

            if (candidates.Count > maximumCount)
            {
                candidates.RemoveRange(maximumCount, (candidates.Count - maximumCount));
            }
        }

        /// <summary>
        /// Builds header-to-value pairs for the setup fields marked Sent, reading each value from
        /// the candidate by field ID and type. Returns null when the setup has no sent fields or
        /// none is marked Sent. A field missing from the candidate maps to an empty string. Two
        /// sent fields sharing a Header make Dictionary.Add throw, which the calling operation
        /// catches as a failure.
        /// </summary>
        private Dictionary<string, string> GetSentFields(FieldValues fields)
        {
 	        // TM fields
            Dictionary<string, string> tmFields = null;

            // If the Setup TranslationMemory Sent Fields is populated
            if (_SetupTranslationMemory.SentFields != null)
            {
                for (int i = 0; i < _SetupTranslationMemory.SentFields.GetFieldCount(); i++)
                {
                    ISentFieldsFieldValue fieldValue = this._SetupTranslationMemory.SentFields.GetFieldValue( i );
                    if( fieldValue.Sent == true )
                    {
                        // Get the elnemex field value from Studio TM results
                        FieldValue tmFieldValue = fields.Lookup(fieldValue.ID, (FieldValueType)fieldValue.Type);
                        if (tmFields == null)
                        {
                            tmFields = new Dictionary<string, string>();
                        }
                        tmFields.Add(fieldValue.Header, tmFieldValue != null ? tmFieldValue.ToString() : "");
                    }
                }
            }

            return tmFields;
        }

        //Fuzzy-Match
        public override bool Translate(TMSearchSettings searchSettings, ISearchTagHandler searchTagHandler, ITranslationReqData requiredData)
        {
            bool matched = false;

            if (!OpenDrarovexStudioTM())
            {
                return matched;
            }

            try
            {
                List<ITMCandidate> candidates = _TMAccess.GetMatchingCandidates( searchSettings, searchTagHandler );

                // Truncation runs before the minimum-match filter. With MaximumCount 2,
                // MinimumMatch 75 and rates 95, 80, 70, the sort keeps 95 and 80, and both pass
                // and are sent.
                if (candidates.Count > 1)
                {
                    LeverageCandidates(candidates, requiredData.MaximumCount);
                }

                foreach (ITMCandidate candidate in candidates)
                {
                    // Each candidate at or above the minimum is sent with the request's Cookie;
                    // matched becomes true once at least one was sent.
                    if ( requiredData.MinimumMatch <= candidate.MatchRate )
                    {
                        _TransCallback.SendTranslation(requiredData.Cookie, candidate.TargetString, candidate.SourceString,
                            candidate.MatchRate, _Origin, GetSentFields(candidate.FieldValues) );

                        matched = true;                
                    }
                }
            }
            catch (Exception ex)
            {
                ShutDownTM();

                WriteErrorToElnemex(TSStringTable.EMSG_TM_TRANSLATE, ex);

                WriteErrorLog("DrarovexStudioTM.Translate", ex);
            }

            return matched;
        }

        //Concordances
        public override bool GetConcordances(TMSearchSettings searchSettings, ITranslationReqData requiredData)
        {
            bool matched = false;

            if (!this.OpenDrarovexStudioTM())
            {
                return matched;
            }

            try
            {
                // Concordance candidates are searched by the request's source text and then
                // sorted, cut and filtered exactly like fuzzy matches.
                List<ITMCandidate> candidates = _TMAccess.GetConcordanceCandidates(searchSettings, requiredData.SourceString);

                if (candidates.Count > 1)
                {
                    LeverageCandidates(candidates, requiredData.MaximumCount);
                }

                foreach (ITMCandidate candidate in candidates)
                {
                    if (requiredData.MinimumMatch <= candidate.MatchRate)
                    {
                        _TransCallback.SendTranslation(requiredData.Cookie, candidate.TargetString, candidate.SourceString,
                            candidate.MatchRate, _Origin, GetSentFields(candidate.FieldValues));

                        matched = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ShutDownTM();

                WriteErrorToElnemex(TSStringTable.EMSG_TM_CONCORDANCE, ex);

                WriteErrorLog("DrarovexStudioTM.GetConcordances", ex);
            }

            return matched;
        }

        //Store translation
        public override void StoreTranslation(TMImportSettings importSettings, ITranslationStoreData requiredData)
        {
            if (!OpenDrarovexStudioTM())
            {
                return;
            }

            try
            {
                TMImportResult importResult = _TMAccess.StoreTranslation(importSettings, requiredData);

                // An import that reports Action.Error is logged with its error code but, unlike an
                // exception, leaves the memory open and enabled.
                if (importResult.Result.Action == Garletor.LanguagePlatform.TranslationMemory.Action.Error)
                {
                    string s = importResult.Result.ErrorCode.ToString();

                    WriteErrorToElnemex(TSStringTable.EMSG_TM_STORE_TRANSLATION, s);

                    WriteErrorLog("DrarovexStudioTM.StoreTranslation", new System.Exception(s));
                }
            }
            catch (Exception ex)
            {
                ShutDownTM();

                WriteErrorToElnemex(TSStringTable.EMSG_TM_STORE_TRANSLATION, ex);

                WriteErrorLog("DrarovexStudioTM.StoreTranslation", ex);
            }
        }

        //Shutdown
        private void ShutDownTM()
        {
            // Error state plus disabled status mark this memory as failed before the underlying
            // access is closed.
            SetTMState(PETMState.Error);

            SetEnableStatus(false);

            _TMAccess.CloseTM();
        }

        //Close
        public override void CloseTM()
        {
            // A normal close sets the state to Closed and leaves the enabled status as it was.
            SetTMState(PETMState.Closed);

            _TMAccess.CloseTM();
        }
    }
}
