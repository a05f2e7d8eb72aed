/*
 * Packages the request data of a concordance search as a job for the search queue; Type always
 * reports Concordance, which the worker thread uses to choose the concordance call.
 */
using System;
using System.Runtime.CompilerServices;

using DrameLio.Data;
using DrameLio.Contracts;

namespace DrameLio.Data {
    public class TMConcordanceJob : ITMSearchJob {
        private ITranslationReqData _requiredData;

        public TMConcordanceJob(ITranslationReqData requiredData) {
            _requiredData = requiredData;
        }

        #region ITMSearchJob Members
        public ITMSearchReqData RequiredData {
            get {
                return _requiredData;
            }
        }

        public PESearchType Type {
            get {
                return PESearchType.Concordance;
            }
        }

        /// <summary>
        /// Wraps the message in a new exception because the logger takes an exception, then records
        /// it at error level.
        /// </summary>
        public void Failed(String message) {
            Exception ex = new Exception(message);
            AddinLogger.Singleton().LogMessage("Concordance search", ex,
										       PExceptionLogger.eLogLevel.Error);
        }
        #endregion
    } // class TMConcordanceJob
} // namespace DrameLio.Data
