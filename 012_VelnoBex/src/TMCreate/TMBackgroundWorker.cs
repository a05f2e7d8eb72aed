/*
 * Runs an ITMCreateJob on a BackgroundWorker and turns its progress and final outcome into index
 * state updates. Each update writes the state onto the job's connection and then calls
 * GlossaryTranslator.SetIndexState, which takes the shared lock and picks a manager by TM type and
 * glossary context. Execute wires the handlers and starts the work, and StopBGWorker only requests
 * cancellation.
 */
using System.ComponentModel;
using VelnoBex.Interfaces;
using VelnoBex.Data;

namespace VelnoBex.TMCreate
{
    public class TMBackgroundWorker
    {
        private SetTMIndexStateHandler SetTMIndexState;

        private ITMCreateJob m_CreateJob;
        private BackgroundWorker m_AsyncWorker;

        public TMBackgroundWorker(ITMCreateJob tmJob)
        {
            m_CreateJob = tmJob;
            m_AsyncWorker = new BackgroundWorker();

            // Bound to the static method, so every worker reports to the shared managers rather
            // than to a particular translator instance.
            SetTMIndexState = new SetTMIndexStateHandler(GlossaryTranslator.SetIndexState);
        }

        public void Execute()
        {
            // Set the Progress bar flag to true
            m_AsyncWorker.WorkerReportsProgress = true;

            // Set the Cancellation flag
            m_AsyncWorker.WorkerSupportsCancellation = true;

            // Add the event handlers
            m_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            m_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(RunWorkerCompleted);
            m_AsyncWorker.DoWork += new DoWorkEventHandler(CreateTM);

            // Start the Async execution
            if (!m_AsyncWorker.IsBusy)
            {
                // The IsBusy check keeps a running worker from being started a second time.
                m_AsyncWorker.RunWorkerAsync();
            }
        }

        public void StopBGWorker()
        {
            if (m_AsyncWorker.IsBusy)
            {
                // CancelAsync only sets CancellationPending; whether work stops is up to the job.
                m_AsyncWorker.CancelAsync();
            }
        }
        
        private void CreateTM(object sender, DoWorkEventArgs args)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            m_CreateJob.Execute(worker);
        }

        private void SetIndexState(TMState state)
        {
            // The state must be on the connection before the call, because SetIndexState reads the
            // connection's context and hands the connection itself to the manager.
            m_CreateJob.Connection.State = state; 
            SetTMIndexState(m_CreateJob.TMCreateType, m_CreateJob.Connection);       
        }

        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            // Error is checked before Cancelled. A failure resets the files and reports Error; a
            // cancellation resets them and reports NoIndex; otherwise the state is Indexed.
            if (args.Error != null)
            {
                m_CreateJob.ResetTM();
                SetIndexState(TMState.Error); 
            }            
            else if (args.Cancelled == true)
            {
                m_CreateJob.ResetTM();
                SetIndexState(TMState.NoIndex);
            }
            else
            {
                SetIndexState(TMState.Indexed);                
            }
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs args)
        {
            // Throws if UserState is null or not a TMState.
            SetIndexState((TMState)args.UserState);
        }
    }
}
