using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Pass.AddIn.Core;
using WelroVex.GARLETORModels;


namespace WelroVex
{
    class TranslationTask
    {
        public string SourceString { get; set; }
        public int MaxCount { get; set; }
        public int MinMatch { get; set; }
        public int SrcLang { get; set; }
        public int TrnLang { get; set; }
        public int Cookie { get; set; }
        public CPAITranslations SyncTranslation { get; set; }
        public bool TranslationSuccesful { get; set; }
        public bool AuthenticatedInCloud { get; set; }
    }

    /// <summary>
    /// Single instance that owns the providers and a background thread serving the latest queued
    /// task.
    /// </summary>
    class AutoTranslator
    {
        List<ATProvider> _Providers;
        static AutoTranslator _Instance;
        CPAIApplicationTools _ApplicationTools;
        CPAIAddIn _AddIn;

        /// <summary>
        /// Thread handling Internet communication. 
        /// This ensures no application lockup, while 
        /// communication takes place
        /// </summary>
        Thread _Thread;
        bool _bAbortThread;
        public FormLoginLanguageCloud ActiveSetupForm { get; set; }

        List<TranslationTask> _Tasks = new List<TranslationTask>();

        public AutoTranslator( CPAIApplicationTools apptools, CPAIAddIn addin )
        {
            // Only one instance is allowed, because the static Abort works through _Instance.
            if ( _Instance != null )
                throw new Exception( "Object AutoTranslator may only be initiated once." );
            _ApplicationTools = apptools;
            _AddIn = addin;
            _Instance = this;

            _Providers = new List<ATProvider>();
            _Providers.Add( new ATProviderGoogle2( apptools, addin ) );
            _Providers.Add( new ATProviderMicrosoft( apptools, addin ) );
            _Providers.Add(new ATProviderGARLETOR(apptools, addin));
            LoadSettings();
        }

        /// <summary>
        /// Loads and applies the settings from the settings file to all providers.
        /// </summary>
        void LoadSettings()
        {
            foreach (ATProvider p in _Providers)
            {
                p.LoadSettings();
            }
        }
        /// <summary>
        /// Stores the settings in the settings file from all providers.
        /// </summary>
        public void SaveSettings()
        {
            // settingsFile is computed but not used; each provider builds its own path.
            string settingsFile = Path.Combine( _AddIn.GetDataFolder(), "settings.ini" );
            foreach (ATProvider p in _Providers)
            {
                p.SaveSettings();
            }
        }

        /// <summary>
        /// Launches the translation thread, if it has not already been started. 
        /// </summary>
        void StartThread()
        {
            if ( _Thread == null )
            {
                _bAbortThread = false;
                _Thread = new Thread( ThreadFunction );
                _Thread.Start();
            }
        }

        /// <summary>
        /// Aborts several translation requests that are queued up or being handled. This is done
        /// in the AddIn.abort function.
        /// </summary>
        public static void Abort()
        {
            // Safe to call before construction or when no thread is running.
            if ( _Instance == null )
                return;
            if ( _Instance._Thread == null )
                return;
            _Instance._bAbortThread = true;
            // Waits up to 5000 ms; the thread is then forgotten even if it is still running.
            _Instance._Thread.Join( 5000 );
            _Instance._Thread = null;
        }

        void AddTranslationTask( string src, int cookie, int minmatch, int maxcount, int srcLang, int trnLang )
        {
            // Once an abort is requested, no new tasks are taken until StartThread resets the
            // flag.
            if ( _bAbortThread )
                return;
            TranslationTask t = new TranslationTask();
            t.Cookie = cookie;
            t.SourceString = src;
            t.MinMatch = minmatch;
            t.MaxCount = maxcount;
            t.SrcLang = srcLang;
            t.TrnLang = trnLang;
            lock ( _Tasks )
            {
                // Only the newest request is kept; older pending strings are discarded because the
                // user has moved on.
                _Tasks.Clear();
                _Tasks.Add( t );
            }
        }

 
        TranslationTask GetTranslationTask()
        {
            TranslationTask t;
            lock ( _Tasks )
            {
                if ( _Tasks.Count == 0 )
                    return null;
                t = _Tasks[0];
                _Tasks.RemoveAt( 0 );
                return t;
            }
        }

        /// <summary>
        /// The function the translation thread calls. Returns when the thread task list is emptied.
        /// </summary>
        void ThreadFunction()
        {
            // Times out after 30 seconds waiting for more tasks.
            int time = 0;
            while ( !_bAbortThread )
            {
                TranslationTask task = GetTranslationTask();
                if (task == null)
                {
                    // After 30 seconds idle (300 sleeps of 100 ms) the thread exits and the next
                    // Translate call starts a new one.
                    if (time >= 30 * 1000 )
                        break;
                    Thread.Sleep( 100 );
                    time += 100;
                    continue;
                }
                // The idle timer restarts after each task.
                time = 0;
             
                // Each translation provider answers to the given translation task.
                foreach ( ATProvider provider in _Providers )
                {
                    // Checked per provider so an abort does not wait for all providers to finish.
                    if ( _bAbortThread )
                        return;
                    if ( provider.Deprecated )
                        continue;
                    if ( provider.Activated )
                        provider.Translate( task );
                }
            }
            // Cleared so that StartThread creates a new thread after an idle exit.
            _Thread = null;
        }

        #region Public Interface

        /// <summary>
        /// Sets a source string, that should be handled for translation and queues it for the online providers
        /// </summary>
        /// <param name="str">The source string.</param>
        /// <param name="cookie">The source entry data.</param>
        /// <param name="srcLang">The source lanauge.</param>
        /// <param name="trnLang">The target language.</param>
        internal void Translate( string str, int cookie, int minmatch, int maxcount, int srcLang, int trnLang )
        {
            // The thread is started before the task is queued; it waits up to 30 seconds for work.
            StartThread();
            AddTranslationTask( str, cookie, minmatch, maxcount, srcLang, trnLang );
        }

        /// <summary>
        /// Requests translation of source string.
        /// </summary>
        /// <param name="str">String to be translated</param>
        /// <param name="trans">Translation provider.</param>
        /// <param name="srcLang">Source language.</param>
        /// <param name="trnLang">Target language.</param>
        /// <returns></returns>
        internal bool SyncTranslate( string str, CPAITranslations trans, int srcLang, int trnLang )
        {
            TranslationTask t = new TranslationTask();
            t.Cookie = 0;
            t.SourceString = str;
            t.MinMatch = 100;
            t.MaxCount = 1;
            t.SrcLang = srcLang;
            t.TrnLang = trnLang;
            t.SyncTranslation = trans;
            // A refused cloud login (account mode) or API key (key mode) sets AuthenticatedInCloud
            // to false, which fails the result.
            t.TranslationSuccesful = true;
            t.AuthenticatedInCloud = true;
            foreach ( ATProvider provider in _Providers )
            {
                // The host can cancel between providers; a provider already running is not
                // interrupted.
                if ( !trans.Continue() )
                    break;
                if ( provider.Deprecated )
                    continue;
                if ( provider.Activated )
                    provider.Translate( t );
            }
            return t.TranslationSuccesful && t.AuthenticatedInCloud;
        }
        /// <summary>
        /// Gets the amount of providers in the provider list.
        /// </summary>
        public int ProviderCount
        {
            get { return _Providers.Count; }
        }
        /// <summary>
        /// Gets the provider object corresponding to the provider index.
        /// The provider index counts from 0 to ProviderCount-1
        /// </summary>
        public ATProvider GetProvider( int inx )
        {
            // Throws ArgumentOutOfRangeException for an index outside 0 to ProviderCount-1.
            return _Providers[inx];
        }
        /// <summary>
        /// Gets the provider object corresponding to the provider id (name).
        /// </summary>
        public ATProvider GetProvider( string id )
        {
            foreach ( ATProvider m in _Providers )
            {
                // Returns the first provider with an exactly matching name, or null.
                if ( m.ProviderName == id )
                    return m;
            }
            return null;
        }
        #endregion Public Interface

    }
}
