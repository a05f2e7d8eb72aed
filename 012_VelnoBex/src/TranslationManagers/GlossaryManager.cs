/*
 * Shared base for glossary managers. It owns the translation callback used for logging and by
 * derived classes, and it checks whether a glossary's on-disk index is usable. SetConnectionState
 * turns that check into a connection state and is called by derived managers when they build
 * connections. CreateGlossaryIndex starts index creation for a connection on a cloned copy.
 */
using System;
using System.IO;
using PExceptionLogger;
using Pass.AddIn.Core;
using TMFramework;
using VelnoBex.Interfaces;
using VelnoBex.Data;
using VelnoBex.TMCreate;

namespace VelnoBex.TranslationManagers
{
    public class GlossaryManager
    {
        protected ITranslationsCallback _transCallback;
        
        public GlossaryManager(CPAIApplicationTools appTools, CPAIAddIn addin)
        {
            // Created once per manager and exposed to derived classes, which pass it on to their
            // worker threads.
            _transCallback = new TranslationsCallback(appTools, addin);
        }

        #region Log Methods

        protected void WriteLog(String message, ATLogType type)
        {
            _transCallback.WriteLog(message, type);
        }

        private void LogErrorMessage(String source, Exception ex)
        {
            AddinLogger singleton = AddinLogger.Singleton();
            singleton.LogMessage(source, ex, eLogLevel.Error);
        }

        #endregion

        protected void GetIndexValidity(String path, CPAIGlossary glossary)
        {
            // Checks run cheapest first: a missing folder or a missing Properties.bin both mean
            // NoIndex, without reading anything.
            if (Directory.Exists(path) == false)
            {
                glossary.State = GlossaryState.NoIndex;
                return;
            }

            if (!File.Exists(Path.Combine(path, "Properties.bin")))
            {
                glossary.State = GlossaryState.NoIndex;
                return;
            }

            //Load the index properties
            try
            {
                // The loaded properties decide whether the index still matches the glossary at
                // glossary.Path; a mismatch gives Invalid.
                var tmp = new TMPropertyInfos();
                tmp.Load(path);

                //Check if the current data is still valid   
                if (tmp.CheckSourceIndexValidity(glossary.Path))
                    glossary.State = GlossaryState.Indexed;
                else
                    glossary.State = GlossaryState.Invalid;

            }
            catch (Exception ex)
            {
                // Any failure while loading or checking becomes Error with the exception message
                // and is logged rather than rethrown.
                glossary.State = GlossaryState.Error;
                glossary.StateMessage = ex.Message;

                LogErrorMessage("GlossaryTransMem.GetIndexValidity", ex);
            }
        }

        protected void SetConnectionState(CPAIGlossary glossary, ITMConnection connection)
        {
            // This writes glossary.State as a side effect before the mapping below, and a state
            // outside these four cases leaves connection.State unchanged.
            GetIndexValidity(connection.TMPath, glossary);

            //setup state
            switch (glossary.State)
            {
                case GlossaryState.NoIndex:
                    connection.State = TMState.NoIndex;
                    break;
                case GlossaryState.Indexed:
                    connection.State = TMState.Indexed;
                    break;
                case GlossaryState.Invalid:
                    connection.State = TMState.Invalid;
                    break;
                case GlossaryState.Error:
                    connection.State = TMState.Error;
                    break;
            }
        }

        public void CreateGlossaryIndex(ITMConnection connection)
        {
            if (connection != null)
            {
                // The original is marked Indexing at once, while the job gets a clone and so works
                // on its own copy.
                connection.State = TMState.Indexing;
                ITMConnection clone = connection.Clone() as ITMConnection;
                GlossaryTMCreateJob job = new GlossaryTMCreateJob(clone);
                TMBackgroundWorker bw = new TMBackgroundWorker(job);
                bw.Execute();
            }
        }
    }
}
