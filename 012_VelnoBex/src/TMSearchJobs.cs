/*
 * Job objects for the TM worker thread. Each holds the request data given at construction and
 * reports a fixed TMJobType, which the worker switches on to choose the operation and the cast of
 * ReqData. Each job logs a failure as critical under its own label.
 */
using System;

using VelnoBex.Interfaces;

namespace VelnoBex
{
    public class TMStoreJob : ITMSearchJob
    {
        private ITMReqData m_StoreData;
        private ITranslationProviders m_Providers;

        public TMStoreJob(ITMReqData reqData)
        {
            m_StoreData = reqData;
        }

        public Data.TMJobType Type
        { get { return Data.TMJobType.StoreTrans; } }

        /// <summary>
        /// Wraps the message in a new, never-thrown Exception, so the log entry has the message but
        /// no stack trace.
        /// </summary>
        public void Failed(string message)
        {
            Exception ex = new Exception(message);
            AddinLogger.Singleton().LogMessage("Store Translation", ex, PExceptionLogger.eLogLevel.Critical);
        }

        public ITMReqData ReqData
        { get { return m_StoreData; } }

        /// <summary>
        /// Not set by the constructor; it stays null until a caller assigns it.
        /// </summary>
        public ITranslationProviders Providers
        {
            get { return m_Providers; }
            set { m_Providers = value; }
        }
    }

    public class TMTerminologyJob : ITMSearchJob
    {
        private ITMReqData m_ReqData;
        private ITranslationProviders m_Providers;

        public TMTerminologyJob(ITMReqData reqData)
        {
            m_ReqData = reqData;
        }

        public Data.TMJobType Type
        { get { return Data.TMJobType.Terminology; } }

        /// <summary>
        /// Same failure path as the store job, logged under the terminology search label.
        /// </summary>
        public void Failed(string message)
        {
            Exception ex = new Exception(message);
            AddinLogger.Singleton().LogMessage("Terminology Search", ex, PExceptionLogger.eLogLevel.Critical);
        }

        public ITMReqData ReqData
        { get { return m_ReqData; } }

        /// <summary>
        /// Handed to the list's GetTerminology together with the request data when the job runs.
        /// </summary>
        public ITranslationProviders Providers
        {
            get { return m_Providers; }
            set { m_Providers = value; }
        }
    }
}
