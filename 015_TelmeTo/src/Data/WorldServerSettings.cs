/*
 * Bundles accounts, TM connections and TD connections, and persists them to one XML file under the
 * root "worldserver_settings" with the children "servers", "tms" and "tds". LoadSettings first
 * replaces all three collections with empty ones, then reads the file. Afterwards it links each TM
 * and TD entry to its account by ID and drops entries whose account is missing. A missing file or
 * any read error leaves all three collections empty and skips the linking.
 */
using System;
using System.IO;

namespace TelmeTo.Data
{
	public class WorldServerSettings : IXMLSerialize
	{
		#region Properties

		public WorldServerAccounts Accounts { get; set; }
		public WorldServerTMs TMs { get; private set; }
		public WorldServerTDs TDs { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs an empty settings collection.
		/// </summary>
		public WorldServerSettings()
		{
			Clear();
		}
		#endregion

		#region Methods

		#region Public
		/// <summary>
		/// Loads the connection and TM settings.
		/// </summary>
		public void LoadSettings( string path )
		{
			Clear();

			if( !File.Exists( path ) ) return;

			try
			{
				using( XMLArchive ar = new XMLArchive( path, XMLArchive.Mode.loading ) )
				{
					ar.Tag = this;
					ar.ReadObject( this );
					ar.Close();
				}
			}
			catch( Exception )
			{
				Clear();
				return;
			}

			Validate();
		}

		/// <summary>
		/// Walks backwards so RemoveAt doesn't shift entries not yet visited. With TMs [a→acc1,
		/// b→acc9] and only acc1 known, b is removed at i=1 and then a is linked at i=0.
		/// </summary>
		private void Validate()
		{
			// Remove connections that don't have accounts.

			for( int i = TMs.Count - 1; i >= 0; i-- )
			{
				ProviderSettings pr = TMs[i];
				AccountSettings account = Accounts.FindAccountByID( pr.AccountID );

				if( account == null ) TMs.RemoveAt( i );
				else pr.Account = account;
			}


			for( int i = TDs.Count - 1; i >= 0; i-- )
			{
				ProviderSettings pr = TDs[i];
				AccountSettings account = Accounts.FindAccountByID( pr.AccountID );

				if( account == null ) TDs.RemoveAt( i );
				else pr.Account = account;
			}
		}

		/// <summary>
		/// Assigns new collections rather than emptying the old ones, so references obtained
		/// earlier keep their old contents.
		/// </summary>
		private void Clear()
		{
			Accounts = new WorldServerAccounts();
			TMs = new WorldServerTMs();
			TDs = new WorldServerTDs();
		}

		/// <summary>
		/// Saves the settings into the given file.
		/// </summary>
		public void SaveSettings( string path )
		{
			using( XMLArchive ar = new XMLArchive( path, XMLArchive.Mode.storing ) )
			{
				ar.WriteDefaultAttributes = true;
				ar.Tag = this;
				ar.WriteRootObject( this, "worldserver_settings" );
				ar.Close();
			}
		}

		#region IXMLSerialize interface

		public void SerializeAttributes( XMLArchive ar )
		{
		}

		public void SerializeData( XMLArchive ar )
		{
			if( ar.IsStoring() )
			{
				ar.WriteObject( Accounts, "servers" );
				ar.WriteObject( TMs, "tms" );
				ar.WriteObject( TDs, "tds" );
			}
			else
			{
				ar.ReadChildElements( this );
			}
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			if( name == "servers" )
			{
				ar.ReadObject( Accounts );
				return true;
			}

			if( name == "tms" )
			{
				ar.ReadObject( TMs );
				return true;
			}

			if( name == "tds" )
			{
				ar.ReadObject( TDs );
				return true;
			}

			return false;
		}
		#endregion

		#endregion
		#endregion
	}
}
