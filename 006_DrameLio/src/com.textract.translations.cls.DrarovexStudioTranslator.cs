/*
 * Keeps one shared translator instance that loads add-in and TM server settings, owns a single
 * StudioThreadQueueItem worker, and forwards TM search jobs and auto-translation requests to it.
 * The intended order is InitializeCallback, then InitializeSettings, then InitializeThread before
 * any SetTMJob or AutoTranslate, and Exit at the end. Exit stops the worker first and then clears
 * the settings.
 */
using Garletor.LanguagePlatform.Core;

using DrameLio.Threading;
using DrameLio.Tools;
using DrameLio.Contracts;

namespace DrameLio
{
    public sealed class DrarovexStudioTranslator
    {
        private static volatile DrarovexStudioTranslator _Instance = null;
        private static readonly object _Lock = new object();

        private DrarovexStudioTranslator()
        {
        }

        /// <summary>
        /// Created on first access. The same _Lock guards creation, loading and clearing settings,
        /// and forwarding work to the worker, so these calls never overlap.
        /// </summary>
        public static DrarovexStudioTranslator Singleton
        {
            get {
                lock (_Lock)
                {
                    if (_Instance == null)
                        _Instance = new DrarovexStudioTranslator();
                }
                return _Instance;
            }
        }

        public bool IsRunning
        {
            get { return (_StudioThread != null); }
        }
                
        public void InitializeCallback(ITranslationsCallback transCallback)
        {
            _TransCallback = transCallback;
        }

        public void InitializeSettings(string filePath)
        {
            lock(_Lock)
            {
                GlobalAddinSetup.Singleton.Load(filePath);
                GlobalTMServerList.Singleton.Load(filePath);
            }
        }

        public void ClearSettings()
        {
            lock (_Lock)
            {
                GlobalAddinSetup.Singleton.ClearSettings();
                GlobalTMServerList.Singleton.Clear();
            }
        }

        /// <summary>
        /// Does nothing while a worker exists. The callback is handed over when the worker is
        /// created, so a later InitializeCallback does not reach a running worker. The TM list is
        /// built from GlobalAddinSetup, so settings should be loaded first.
        /// </summary>
        public void InitializeThread()
        {
            if (_StudioThread == null)
            {
                _StudioThread = new StudioThreadQueueItem(_TransCallback);
                _StudioThread.InitDrarovexStudioTMList(GlobalAddinSetup.Singleton);
                _StudioThread.Start();
            }
        }

        /// <summary>
        /// The field is cleared even after Stop, so IsRunning becomes false and a later
        /// InitializeThread creates a fresh worker.
        /// </summary>
        public void TerminateThread()
        {
            if (_StudioThread != null)
            {
                _StudioThread.Stop();
            }
            _StudioThread = null;
        }

        /// <summary>
        /// Needs a started worker: before InitializeThread or after TerminateThread, _StudioThread
        /// is null and this call fails. AutoTranslate has the same requirement.
        /// </summary>
        public void SetTMJob(ITMSearchJob tmJob)
        {
            lock(_Lock)
            {
                _StudioThread.SetTMJob(tmJob);
            }
        }

        public void AutoTranslate(ITranslationReqData reqData, IAutoTranslationCallback transCallback)
        {
            lock (_Lock)
            {
                _StudioThread.AutoTranslate(reqData, transCallback);
            }
        }

        public void Exit()
        {
            TerminateThread();

            ClearSettings();
        }

        private ITranslationsCallback _TransCallback;
        private StudioThreadQueueItem _StudioThread;
    }
}
