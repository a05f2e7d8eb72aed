/*
 * Gives translation memory implementations a shared base: subclasses supply the four search and
 * store operations, while the query methods read their answers from the setup object in
 * _SetupTranslationMemory and from a private state that starts at Init. Subclasses move that state
 * through SetTMState; IsValidTM is false only in Error, and IsOpenedTM is true only in Opened. The
 * setup object must be assigned before any of its readers or SetEnableStatus is called.
 */
using System;

using DrameLio.Data;
using DrameLio.Contracts;

namespace DrameLio.TMInternals {

    /// <summary>
    /// Base class for implementing the Drarovex TMs internal
    /// </summary>
    public abstract class BaseTM : IBaseTM, IDisposable {
        protected internal ISetupTranslationMemory _SetupTranslationMemory;

        // *************************
        // * Inquiring the TMs state
        // *************************
        private PETMState _TMState = PETMState.Init;

        protected BaseTM() {
        }

        public abstract void AutoTranslate(TMSearchSettings searchSettings,
													  ISearchTagHandler searchTagHandler,
													  ITranslationReqData requiredData,
													  IAutoTranslationCallback transCallback);

        public abstract bool Translate(TMSearchSettings searchSettings,
													  ISearchTagHandler searchTagHandler,
													  ITranslationReqData requiredData);

        public abstract bool GetConcordances(TMSearchSettings searchSettings,
										     ITranslationReqData requiredData);

        public abstract void StoreTranslation(TMImportSettings importSettings,
										      ITranslationStoreData requiredData);

        public bool IsActiveTM() {
		    return _SetupTranslationMemory.Enable;
	    }

        /// <summary>
        /// Virtual so a subclass can add its own checks; the base accepts every state other than
        /// Error, including Init before the memory is opened.
        /// </summary>
        public virtual bool IsValidTM() {
            if(_TMState == PETMState.Error)
                return false;
            else
                return true;
        }

        public bool IsForPreTranslation() {
		    return _SetupTranslationMemory.IsForPreTranslation();
        }

        public bool IsForFuzzyTranslation() {
            return _SetupTranslationMemory.IsForFuzzyTranslation();
        }

        public bool IsForConcordance() {
            return _SetupTranslationMemory.IsForConcordance();
        }

        public bool IsForUpdate() {
            return _SetupTranslationMemory.Update;
        }

        public string GetTranslationMemoryName() {
            return _SetupTranslationMemory.Name;
        }

        public string GetConnectionString() {
            return _SetupTranslationMemory.Uri;
        }

        public int GetPenalty() {
            return _SetupTranslationMemory.Penalty;
        }

        /// <summary>
        /// Unlike IsValidTM, only the Opened state counts here, so a memory still in Init is valid
        /// but not open.
        /// </summary>
        public bool IsOpenedTM() {
            if(_TMState == PETMState.Opened)
                return true;
            else
                return false;
        }

        protected void SetTMState(PETMState state) {
            _TMState = state;
        }

        /// <summary>
        /// Writes through to the setup object, so the change shows in IsActiveTM and in anything
        /// else holding that same setup.
        /// </summary>
        protected void SetEnableStatus(bool status) {
            _SetupTranslationMemory.Enable = status;
        }

        public virtual void CloseTM() {
        }

        //to AddinLogger
        protected void WriteErrorLog(string source, System.Exception ex) {
            AddinLogger.Singleton().LogMessage(source, ex,
										       PExceptionLogger.eLogLevel.Error);
        }

        public void Dispose() {
        }
    } // abstract class BaseTM
} // namespace DrameLio.TMInternals
