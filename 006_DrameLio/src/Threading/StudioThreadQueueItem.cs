/*
 * Runs translation memory searches on a background thread: callers enqueue jobs with SetTMJob, and
 * Run drains the queue, dispatching each job by its search type to the language pair collection
 * built from the callback. The language pairs must be initialised through InitDrarovexStudioTMList
 * before queued jobs are processed, because Run waits while either the queue or the pair list is
 * empty. AutoTranslate skips the queue and runs on the caller's thread. Stop aborts the thread and
 * then frees the language pair list.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

using DrameLio.Data;
using DrameLio.Contracts;
using DrameLio.TMInternals;

namespace DrameLio.Threading {
    /// <summary>
    /// Derived class of ThreadQueueItem
    /// For wrapping some GARLETOR TM calls into the thread
    /// </summary>
    public class StudioThreadQueueItem :  ThreadQueueItem {
        /// <summary>
        /// Static, so this lock is shared by every instance of this class, not only by this one.
        /// </summary>
        private static readonly object _Lock = new object();
        private DrarovexStudioLanguagePairs _DrarovexLanguagePairs;

        public StudioThreadQueueItem(ITranslationsCallback callback) {
            // Replaces the synchronized queue already created by the base constructor with a fresh
            // one.
            _TMJobs = Queue.Synchronized(new Queue());
            _DrarovexLanguagePairs = new DrarovexStudioLanguagePairs( callback );
        }

        public void InitDrarovexStudioTMList(IAddinSetup addinSetup) {
            _DrarovexLanguagePairs.InitializeLanguagePairs(addinSetup);
        }

        public void AutoTranslate(ITranslationReqData reqData,
                                  IAutoTranslationCallback transCallback) {
            _DrarovexLanguagePairs.AutoTranslate(reqData, transCallback);
        }

        public void SetTMJob(ITMSearchJob job) {
            lock(_Lock) {
                _TMJobs.Enqueue(job);
            }
            // Signals after the lock is released; the auto-reset event wakes the worker if it is
            // blocked in WaitOne.
            _WaitHandler.Set();
        }

        public override void Run() {
            ITMSearchJob job;
            while(!_Stop) {

                // Waits when there are no jobs or no language pairs; a job queued while no pairs
                // exist stays queued until a later Set wakes the loop with pairs present.
                if( (_TMJobs.Count == 0) || (_DrarovexLanguagePairs.GetLanguagePairCount() == 0) ) {
                    _WaitHandler.WaitOne();
                } else {
                    do {
                        job = null;
                        lock(_Lock) {
                            job = (ITMSearchJob)_TMJobs.Dequeue();
                        } // lock(_Lock)

                        if(job != null) {
                            try {
                                switch(job.Type) {
                                case PESearchType.FuzzyMatch: {
                                    TMTranslationJob translationJob = job as TMTranslationJob;
                                    TranslationReqData reqData = translationJob.RequiredData as TranslationReqData;
                                    _DrarovexLanguagePairs.Translate( reqData );
                                    break;
                                }
                                case PESearchType.Concordance: {
                                    TMConcordanceJob concordanceJob = job as TMConcordanceJob;
                                    TranslationReqData reqData = concordanceJob.RequiredData as TranslationReqData;
                                    _DrarovexLanguagePairs.GetConcordances( reqData );
                                    break;
                                }
                                case PESearchType.Update: {
                                    TMStoreTranslationJob updateJob = job as TMStoreTranslationJob;
                                    TranslationStoreData reqData = updateJob.RequiredData as TranslationStoreData;
                                    bool tuUpdateMode = updateJob.TUUpdateMode;
                                    _DrarovexLanguagePairs.StoreTranslation( reqData, tuUpdateMode );
                                    break;
                                }
                                }
                            } catch(Exception ex) {
                                // A failing job is reported through its own Failed method, and the
                                // loop goes on with the next job.
                                job.Failed(ex.Message);
                            }
                        } // if(job != null)

                        job = null;
                    } while(_TMJobs.Count != 0);
                }//(header)if(_TMJobs.Count == 0)
            } // while(!_Stop) {
        }//public override void Run()

        public override void Abort() {
            _Stop = true;
            _TMJobs.Clear();
            _WaitHandler.Set();//finish waiting...
            // Gives a running loop one second to notice _Stop and leave before the base class
            // aborts the thread.
            if(Status == ThreadStatus.Running)
                Thread.Sleep(1000);
            base.Abort();
        }

        private void FreeLanguagePairList() {
            if(_DrarovexLanguagePairs != null) {
                _DrarovexLanguagePairs.FreeLanguagePairList();
            }
        }

        public void Stop() {
            Abort();
            FreeLanguagePairList();
        }
    }
}
