/*
 * A fuzzy-match search job: keeps the request given at construction, reports FuzzyMatch as its
 * kind and logs failures as warnings. Its provider list is attached afterwards through the
 * Providers setter.
 */
using System;

using VelnoBex.Interfaces;
using VelnoBex.Data;

namespace VelnoBex
{
    public class TMTranslationJob : ITMSearchJob
    {
        private ITMReqData m_ReqData;
        private ITranslationProviders m_Providers;

        public TMTranslationJob(ITMReqData reqData)
        {
            m_ReqData = reqData;
        }

        public TMJobType Type
        {
            get
            {
                return TMJobType.FuzzyMatch;
            }
        }

        /// <summary>
        /// The message is wrapped in an Exception only for the logger call; nothing is thrown.
        /// </summary>
        public void Failed(string message)
        {
            Exception exception = new Exception(message);

            AddinLogger.Singleton().LogMessage("Fuzzy Search", exception, PExceptionLogger.eLogLevel.Warning);
        }

        public ITMReqData ReqData
        {
            get
            {
                return m_ReqData;
            }
        }
        /// <summary>
        /// Stays null until a caller assigns it; nothing in this class sets it.
        /// </summary>
        public ITranslationProviders Providers
        {
            get
            {
                return m_Providers;
            }
            set
            {
                m_Providers = value;
            }
        }
    }
}
