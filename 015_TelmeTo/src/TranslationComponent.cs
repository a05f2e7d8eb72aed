/*
 * Host-facing translation add-in that forwards each request to one lazily created
 * WorldServerTranslation. Every entry point creates that object on first use, because its
 * constructor throws if an instance already exists and it also loads the saved connections.
 * Translation and concordance requests run synchronously for machine translation; otherwise they
 * need a nonzero asynchronous cookie to be queued. Terminology has synchronous, queued and dialog
 * variants. GetTransConnection and ActivateTransConnection expose enabled TM and TD entries to the
 * host by their ToString value and toggle their per-use flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using TelmeTo.Data;

namespace TelmeTo
{
	[SuppressMessage( "Microsoft.Design", "CA1812:AvoidUninstantiatedInternalClasses" )]
	internal class TranslationComponent : Translations
	{
		/// <summary>
		/// Created by whichever method runs first and then reused for all later calls.
		/// </summary>
		private WorldServerTranslation _WorldServerTranslation;

		public override uint GetTranslateData( CPAITranslateData transData )
		{
			// Advertises the four request kinds this component answers.
			transData.Type = TranslationType.Translation | TranslationType.FuzzyTranslation | TranslationType.Concordance | TranslationType.Terminology;
			transData.TagFormatTranslate = 2;
			return CPAIConst.S_OK;
		}

		public override uint Translate( string str, int minmatch, int maxcount, CPAITranslations trans )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			int lcid1 = 0;
			int lcid2 = 0;
			trans.GetLanguages( ref lcid1, ref lcid2 );

			// This GetType belongs to the translations object and returns the requested
			// TranslationType, not the CLR type.
			TranslationType type = trans.GetType();
			if ( trans.GetType() == TranslationType.MachineTranslation )
			{
				// Synchronous
				_WorldServerTranslation.SyncTranslate( type, str, trans, lcid1, lcid2 );
			}
			else
			{
				// With a zero cookie nothing is queued and the caller gets S_WARNING.
				int cookie = 0;
				trans.GetAsyncCookie( ref cookie );

				if ( cookie == 0 )
					return CPAIConst.S_WARNING;

				// asynchronous
				_WorldServerTranslation.Translate( type, str, cookie, minmatch, maxcount, lcid1, lcid2 );
			}
			return CPAIConst.S_OK;
		}

		#region Concordances and Terminology

		/// <summary>
		/// Same routing as Translate; the concordance kind reaches the worker through type.
		/// </summary>
		public override uint GetConcordances( string str, int minmatch, int maxcount, CPAITranslations trans )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			int lcid1 = 0;
			int lcid2 = 0;
			trans.GetLanguages( ref lcid1, ref lcid2 );

			TranslationType type = trans.GetType();
			if ( trans.GetType() == TranslationType.MachineTranslation )
			{
				// Synchronous
				_WorldServerTranslation.SyncTranslate( type, str, trans, lcid1, lcid2 );
			}
			else
			{
				int cookie = 0;
				trans.GetAsyncCookie( ref cookie );

				if ( cookie == 0 )
					return CPAIConst.S_WARNING;

				// asynchronous
				_WorldServerTranslation.Translate( type, str, cookie, minmatch, maxcount, lcid1, lcid2 );
			}
			return CPAIConst.S_OK;
		}

		public override uint GetTerminology( string str, CPAITranslations trans, long cookie )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			int lcid1 = 0;
			int lcid2 = 0;
			trans.GetLanguages( ref lcid1, ref lcid2 );

			// The long cookie is narrowed to int for the terminology queue.
			_WorldServerTranslation.GetTerminology( str, (int) cookie, lcid1, lcid2 );

			return CPAIConst.S_OK;
		}

		/// <summary>
		/// Opens a modal lookup dialog and returns only after it closes.
		/// </summary>
		public override uint LookupTerminology( string str, int lang1, int lang2 )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			_WorldServerTranslation.LookupTerminology( str, lang1, lang2 );

			return CPAIConst.S_OK;
		}
		
		/// <summary>
		/// Runs synchronously on the caller's thread with the caller's trans object.
		/// </summary>
		public override uint SearchTerminology(string term, CPAITranslations trans)
		{
			if (_WorldServerTranslation == null)
				_WorldServerTranslation = new WorldServerTranslation(ApplicationTools, PAIAddIn);

			int lcid1 = 0;
			int lcid2 = 0;

			trans.GetLanguages(ref lcid1, ref lcid2);

			_WorldServerTranslation.SearchTerminology(term, trans, lcid1, lcid2);

			return CPAIConst.S_OK;
		}

		/// <summary>
		/// Synchronous counterpart of GetTerminology, with no cookie and no worker thread.
		/// </summary>
		public override uint GetSyncTerminology(string str, CPAITranslations trans)
		{
			if (_WorldServerTranslation == null)
				_WorldServerTranslation = new WorldServerTranslation(ApplicationTools, PAIAddIn);

			int lcid1 = 0;
			int lcid2 = 0;
			trans.GetLanguages(ref lcid1, ref lcid2);

			_WorldServerTranslation.GetSyncTerminology(str, trans, lcid1, lcid2);
			
			return CPAIConst.S_OK;
		}
		#endregion

		#region Store Translation, Terminology
		public override uint StoreTranslation( string srcstr, string trnstr, int lang1, int lang2, int cat, CPAIToken crtToken )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			// An empty source or target is treated as a query: it returns S_OK if some TM allows
			// updates and 1 otherwise, and nothing is stored.
			if ( String.IsNullOrEmpty( srcstr ) || String.IsNullOrEmpty( trnstr ) )
			{
				if ( _WorldServerTranslation.CanStoreTranslation( lang1, lang2 ) )
					return CPAIConst.S_OK;
				return 1; // Cannot store
			}

			_WorldServerTranslation.StoreTranslation( srcstr, trnstr, lang1, lang2 );
			return CPAIConst.S_OK;
		}

		public override uint StoreTerminology( string srcstr, string trnstr, int lang1, int lang2 )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			_WorldServerTranslation.StoreTerminology( srcstr, trnstr, lang1, lang2 );
			return CPAIConst.S_OK;
		}
		#endregion

		#region GetTransConnection, ActivateTransConnection
		/// <summary>
		/// inx counts enabled TMs first, then enabled TDs, and skips disabled ones. With TMs [A on,
		/// B off, C on] and TDs [D on], 0 gives A, 1 gives C, 2 gives D and 3 returns false.
		/// </summary>
		public override bool GetTransConnection( int inx, CPAITransConnection connection )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			WorldServerTMs _TMs = _WorldServerTranslation.GetTMs();
			if ( inx < 0 )
				return false;
			foreach ( TMSettings cnx in _TMs )
			{
				if ( cnx.Enable )
				{
					if ( inx == 0 )
					{
						// ID and Name are the entry's ToString, which is what
						// ActivateTransConnection matches against.
						connection.ID = cnx.ToString();
						connection.Name = cnx.ToString();
						connection.Type = TranslationType.TranslationMemory;
						int typ = 0;
						if ( cnx.UseForPreTranslation )
							typ |= (int) TranslationType.Translation;
						if ( cnx.UseForFuzzy )
							typ |= (int) TranslationType.FuzzyTranslation;
						if ( cnx.UseForConcordance )
							typ |= (int) TranslationType.Concordance;
						connection.ActiveTypes = (TranslationType) typ;
						return true;
					}
					else
						--inx;
				}
			}

			WorldServerTDs _TDs = _WorldServerTranslation.GetTDs();
			foreach ( TDSettings cnx in _TDs )
			{
				if ( cnx.Enable )
				{
					if ( inx == 0 )
					{
						connection.ID = cnx.ToString();
						connection.Name = cnx.ToString();
						connection.Type = TranslationType.Terminology;
						// A terminology entry exposes only the Terminology type, either active or
						// not.
						connection.ActiveTypes = cnx.UseForTerminology ? TranslationType.Terminology : 0;
						return true;
					}
					else
						--inx;
				}
			}
			return false;
		}

		public override void ActivateTransConnection( string id, TranslationType type, bool bActive )
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			// Terminology toggles go to TD entries; every other type searches the TMs.
			if ( type == TranslationType.Terminology )
			{
				foreach ( TDSettings cnx in _WorldServerTranslation.GetTDs() )
				{
					if ( cnx.ToString() == id )
					{
						cnx.UseForTerminology = bActive;
						return;
					}
				}
				return;
			}

			WorldServerTMs _TMs = _WorldServerTranslation.GetTMs();
			foreach ( TMSettings cnx in _TMs )
			{
				if ( cnx.ToString() == id )
				{
					// Only the first TM with a matching ID changes; types other than these three
					// leave its flags untouched.
					switch ( type )
					{
					case TranslationType.Translation:
						cnx.UseForPreTranslation = bActive;
						break;
					case TranslationType.FuzzyTranslation:
						cnx.UseForFuzzy = bActive;
						break;
					case TranslationType.Concordance:
						cnx.UseForConcordance = bActive;
						break;
					}
					return;
				}
			}
		}
		#endregion

		/// <summary>
		/// Delegates to WorldServerTranslation.Setup, which opens the settings dialog; its bool
		/// result is not passed on.
		/// </summary>
		internal void Setup()
		{
			if ( _WorldServerTranslation == null )
				_WorldServerTranslation = new WorldServerTranslation( ApplicationTools, PAIAddIn );

			_WorldServerTranslation.Setup( ApplicationTools );
		}
	}
}
