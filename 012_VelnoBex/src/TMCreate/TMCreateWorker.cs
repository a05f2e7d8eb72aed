/*
 * Holds one ITMCreateJob. Callback finishes an asynchronous call of the nested CreateTransMem
 * delegate, discards any exception that EndInvoke rethrows from it, and reads the call's
 * AsyncState as a file path.
 */
using System;
using System.Runtime.Remoting.Messaging;
using VelnoBex.Interfaces;
using VelnoBex.TMInternals;
using VelnoBex.Data;


namespace VelnoBex.TMCreate
{
    public class TMCreateWorker
    {
        private ITMCreateJob m_CreateJob;

        public TMCreateWorker(ITMCreateJob tmJob)
        {
            m_CreateJob = tmJob;
        }
        public void Execute()
        {
        }

        private void Callback(IAsyncResult async)
        {
            AsyncResult ret = (AsyncResult)async;
            CreateTransMem del = (CreateTransMem)ret.AsyncDelegate;
            try
            {
                del.EndInvoke(async);

            }
            catch (Exception )
            {
            }
            string filePath = (string)async.AsyncState;
        }

        delegate bool CreateTransMem();
    }

}
