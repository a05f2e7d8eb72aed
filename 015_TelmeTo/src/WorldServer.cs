/*
 * Engine behind the add-in: it loads connection settings from connections.xml in the add-in's data
 * folder and sends requests to TMConnections and TDConnections. Synchronous requests run on the
 * caller's thread. Queued ones go to a TM or TD worker thread, each fed by a one-slot queue in
 * which a newer request replaces a pending one. Workers start on demand, poll every 100 ms and
 * exit after about 30 seconds without work, so the next request starts a fresh thread. The static
 * instance both enforces a single object and lets Abort stop the workers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Threading;

using Pass.AddIn.Core;

using TelmeTo.Data;
using TelmeTo.Setup;
using TelmeTo.Translation;
using TelmeTo.Properties;

namespace TelmeTo
{
	/// <summary>
	/// WorldServer implementation of add-ins
	/// </summary>
	[SuppressMessage( "Microsoft.Design", "CA1812:AvoidUninstantiatedInternalClasses" )]
	internal class WorldServerTranslation
	{
		private WorldServerSettings _Settings;

		private TMConnections _TMConnections;
		private TDConnections _TDConnections;

		/// <summary>
		/// Set once by the constructor; the static Abort uses it to reach the workers.
		/// </summary>
		private static WorldServerTranslation _Instance;

		private CPAIAddIn _AddIn;

		private Thread _TMThread;
		private Thread _TDThread;

		/// <summary>
		/// Each list is also its own lock object and holds at most one pending task.
		/// </summary>
		private List<TranslationTask> _TMTasks = new List<TranslationTask>();
		private List<TerminologyTask> _TDTasks = new List<TerminologyTask>();

		/// <summary>
		/// Set by Abort to stop the workers; cleared when StartTMThread or StartTDThread starts a
		/// new thread.
		/// </summary>
		private bool _bAbortTMThread;
		private bool _bAbortTDThread;


		private CPAIApplicationTools _ApplicationTools { get; set; }

		#region interface

		/// <summary>
		/// Constructor
		/// </summary>
		public WorldServerTranslation( CPAIApplicationTools apptools, CPAIAddIn addin )
		{
			// A second construction throws, since nothing shown here clears _Instance.
			if ( _Instance != null )
				throw new Exception( "Object WorldServerTranslation may only be initiated once." );

			_ApplicationTools = apptools;
			_AddIn = addin;

			_TMConnections = new TMConnections( apptools, addin );
			_TDConnections = new TDConnections( apptools, addin );

			_Instance = this;

			// load settings:
			_Settings = new WorldServerSettings();
			_Settings.LoadSettings( DefaultSettingsPath );
		}

		public WorldServerTMs GetTMs()
		{
			return _Settings.TMs;
		}

		public WorldServerTDs GetTDs()
		{
			return _Settings.TDs;
		}

		public string DefaultSettingsPath
		{
			get
			{
				return Path.Combine( _AddIn.GetDataFolder(), "connections.xml" );
			}
		}

		/// <summary>
		/// Setup 
		/// </summary>
		public bool Setup( CPAIApplicationTools apptools )
		{
			// Every account starts the dialog as NotConnected.
			_Settings.Accounts.ResetConnectionStatuses();

			// We don't want to destroy the original settings object
			// while the setup is running.
			// So create a copy through saving the settings:
			_TMConnections.Reset();
			_TDConnections.Reset();
			
			// Saving and then reloading yields an independent copy for the dialog; on Cancel the
			// copy is dropped and the file still matches _Settings.
			_Settings.SaveSettings( DefaultSettingsPath );
			WorldServerSettings _TransSettings = new WorldServerSettings();
			_TransSettings.LoadSettings( DefaultSettingsPath );

			using ( SetupForm _Setup = new SetupForm( apptools, _TransSettings ) )
			{
				DialogResult dlgres = _Setup.ShowDialog();
				if ( dlgres == DialogResult.OK )
				{
					_TransSettings.SaveSettings( DefaultSettingsPath );
					// Reloading replaces the collections inside _Settings, so TMs or TDs obtained
					// earlier through GetTMs or GetTDs no longer reflect the saved state.
					_Settings.LoadSettings( DefaultSettingsPath );
					return true;
				}
				return false;
			}
		}

		private void StartTMThread()
		{
			// Only one TM worker runs at a time; the worker nulls this field when it exits, which
			// allows a restart.
			if ( _TMThread == null )
			{
				_bAbortTMThread = false;
				_TMThread = new Thread( new ThreadStart( TMThreadFunction ) );
				// Both culture settings take the caller's CurrentCulture.
				_TMThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
				_TMThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
				_TMThread.Start();
			}
		}

		private void StartTDThread()
		{
			if ( _TDThread == null )
			{
				_bAbortTDThread = false;
				_TDThread = new Thread( new ThreadStart( TDThreadFunction ) );
				_TDThread.Start();
			}
		}

		/// <summary>
		/// Waits up to 5 seconds per worker, then drops the reference whether or not the worker
		/// finished.
		/// </summary>
		public static void Abort()
		{
			if ( _Instance == null )
				return;

			_Instance._bAbortTMThread = true;
			_Instance._bAbortTDThread = true;

			if ( _Instance._TMThread != null )
			{
				_Instance._TMThread.Join( 5000 );
				_Instance._TMThread = null;
			}
			if ( _Instance._TDThread != null )
			{
				_Instance._TDThread.Join( 5000 );
				_Instance._TDThread = null;
			}
		}

		private void AddTranslationTask( TranslationType type, string src, int cookie, int minmatch, int maxcount, int lcid1, int lcid2 )
		{
			// Ignores requests after Abort; Translate normally clears this flag first through
			// StartTMThread.
			if ( _bAbortTMThread )
				return;

			TranslationTask task = new TranslationTask();
			task.Type = type;
			task.Cookie = cookie;
			task.SourceString = src;
			task.MinMatch = minmatch;
			task.MaxCount = maxcount;
			task.SrcLang = lcid1;
			task.TrnLang = lcid2;

			lock ( _TMTasks )
			{
				// Clearing first keeps only the newest request. If segments 1, 2 and 3 arrive
				// while the worker handles 1, segment 2 is dropped and 3 runs next.
				_TMTasks.Clear();
				_TMTasks.Add( task );
			}
		}

		private void AddTerminologyTask( string src, int cookie, int minmatch, int maxcount, int lcid1, int lcid2 )
		{
			if ( _bAbortTDThread )
				return;

			TerminologyTask task = new TerminologyTask();
			task.Cookie = cookie;
			task.SourceString = src;
			task.MinMatch = minmatch;
			task.MaxCount = maxcount;
			task.SrcLang = lcid1;
			task.TrnLang = lcid2;

			lock ( _TDTasks )
			{
				// Same latest-wins rule as the TM queue.
				_TDTasks.Clear();
				_TDTasks.Add( task );
			}
		}

		/// <summary>
		/// Returns null when nothing is pending; it takes the same lock as the writer.
		/// </summary>
		private TranslationTask GetTranslationTask()
		{
			lock ( _TMTasks )
			{
				if ( _TMTasks.Count == 0 )
					return null;

				TranslationTask task = _TMTasks[0];
				_TMTasks.RemoveAt( 0 );
				return task;
			}
		}

		private TerminologyTask GetTerminologyTask()
		{
			lock ( _TDTasks )
			{
				if ( _TDTasks.Count == 0 )
					return null;

				TerminologyTask task = _TDTasks[0];
				_TDTasks.RemoveAt( 0 );
				return task;
			}
		}

		private void TMThreadFunction()
		{
			int elapsed = 0;
			while ( !_bAbortTMThread )
			{
				TranslationTask task = GetTranslationTask();
				if ( task == null )
				{
					// elapsed grows by 100 per empty poll, so the worker gives up after 300 empty
					// polls, about 30 seconds; each task resets it.
					if ( elapsed < 30000 )
					{
						Thread.Sleep( 100 );
						elapsed += 100;
						continue;
					}
					break;
				}
				elapsed = 0;

				_TMConnections.Translate( task, _Settings );
			}
			// Lets the next StartTMThread call create a new worker.
			_TMThread = null;
		}

		private void TDThreadFunction()
		{
			int elapsed = 0;
			while ( !_bAbortTDThread )
			{
				TerminologyTask task = GetTerminologyTask();
				if ( task == null )
				{
					if ( elapsed < 30000 )
					{
						Thread.Sleep( 100 );
						elapsed += 100;
						continue;
					}
					break;
				}
				elapsed = 0;

				_TDConnections.GetTerminology( task, _Settings );
			}
			// Lets the next StartTDThread call create a new worker.
			_TDThread = null;
		}

		/// <summary>
		/// Starts the worker before queuing, which also clears an abort flag left by Abort.
		/// </summary>
		internal void Translate( TranslationType type, string str, int cookie, int minmatch, int maxcount, int lcid1, int lcid2 )
		{
			StartTMThread();

			AddTranslationTask( type, str, cookie, minmatch, maxcount, lcid1, lcid2 );
		}

		/// <summary>
		/// Uses MinMatch 100, MaxCount 1 and Cookie 0, and carries the caller's trans object in
		/// SyncTranslation instead of a cookie.
		/// </summary>
		internal void SyncTranslate( TranslationType type, string str, CPAITranslations trans, int lcid1, int lcid2 )
		{
			TranslationTask task = new TranslationTask();
			task.Type = type;
			task.Cookie = 0;
			task.SourceString = str;
			task.MinMatch = 100;
			task.MaxCount = 1;
			task.SrcLang = lcid1;
			task.TrnLang = lcid2;
			task.SyncTranslation = trans;

			// Synchronous: we don't use the application window here.
			// We do it ourselves:
			_TMConnections.Translate( task, _Settings );
		}

		internal void GetTerminology( string str, int cookie, int lcid1, int lcid2 )
		{
			StartTDThread();

			// Queued terminology requests use MinMatch 100 and MaxCount 10.
			AddTerminologyTask( str, cookie, 100, 10, lcid1, lcid2 );
		}

		internal void GetSyncTerminology( string str, CPAITranslations trans, int lcid1, int lcid2 )
		{
			// MinMatch, MaxCount and Cookie keep their default of 0.
			TerminologyTask task = new TerminologyTask();
			task.SourceString = str;
			task.SyncTranslation = trans;
			task.SrcLang = lcid1;
			task.TrnLang = lcid2;

			// Synchronous: we don't use the application window here.
			// We do it ourselves:
			_TDConnections.GetTerminology( task, _Settings );
		}

		internal void SearchTerminology( string term, CPAITranslations trans, int lcid1, int lcid2 )
		{
			TerminologyTask task = new TerminologyTask();
			task.SourceString = term;
			task.SyncTranslation = trans;
			task.SrcLang = lcid1;
			task.TrnLang = lcid2;

			// Synchronous: we don't use the application window here.
			// We do it ourselves:
			_TDConnections.SearchTerminology( task, _Settings );
		}

		internal void LookupTerminology( string str, int lang1, int lang2 )
		{
			TerminologyTask task = new TerminologyTask();
			task.SourceString = str;
			task.SrcLang = lang1;
			task.TrnLang = lang2;

			using ( LookupTermForm dlg = new LookupTermForm( _ApplicationTools, _TDConnections, task, _Settings ) )
			{
				dlg.ShowDialog();
			}
		}

		/// <summary>
		/// Returns true when any TM, enabled or not, has UseForUpdate; the language arguments are
		/// not consulted.
		/// </summary>
		internal bool CanStoreTranslation( int lang1, int lang2 )
		{
			foreach ( TMSettings tm in _Settings.TMs )
			{
				if ( tm.UseForUpdate )
					return true;
			}
			return false;
		}

		internal void StoreTranslation( string srcstr, string trnstr, int lang1, int lang2 )
		{
			_TMConnections.StoreTranslation( srcstr, trnstr, lang1, lang2, _Settings );
		}

		internal void StoreTerminology( string srcstr, string trnstr, int lang1, int lang2 )
		{
			_TDConnections.StoreTerminology( srcstr, trnstr, lang1, lang2, _Settings );
		}
		#endregion
	}

	/// <summary>
	/// One TM request: queued ones carry a host cookie, while synchronous ones carry
	/// SyncTranslation and use Cookie 0.
	/// </summary>
	public class TranslationTask
	{
		public TranslationType Type { get; set; }
		public string SourceString { get; set; }
		public int MaxCount { get; set; }
		public int MinMatch { get; set; }
		public int SrcLang { get; set; }
		public int TrnLang { get; set; }
		public int Cookie { get; set; }

		public CPAITranslations SyncTranslation { get; set; }
	}

	/// <summary>
	/// One terminology request, either queued with a cookie or run synchronously with
	/// SyncTranslation.
	/// </summary>
	public class TerminologyTask
	{
		public string SourceString { get; set; }
		public int MaxCount { get; set; }
		public int MinMatch { get; set; }
		public int SrcLang { get; set; }
		public int TrnLang { get; set; }

		public int Cookie { get; set; }

		public CPAITranslations SyncTranslation { get; set; }
	}
}
