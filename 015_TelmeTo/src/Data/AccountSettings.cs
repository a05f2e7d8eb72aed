/*
 * Holds one server account: a user name, a server address, an ID and a password that is kept only
 * in encrypted form and decrypted each time Password is read. Accounts come from three places:
 * CreateNewAccount; TryCreate, which builds an account and then tries to open a WSContext with its
 * credentials; and the internal constructor used when loading from XML. CheckConnectionStatus
 * opens a context the same way and records the outcome in ConnectionStatus. SerializeAttributes
 * writes or reads the same attributes, depending on the archive's direction.
 */
using System;

using Com.Garsavel.Webservices.Client;

namespace TelmeTo.Data
{
	/// <summary>
	/// Result of the last connection check; NotConnected is the starting value and the value
	/// ResetConnectionStatuses restores.
	/// </summary>
	public enum WorldServerConnectionStatus
	{
		Connected,
		AuthenticationFailed,
		NotConnected
	}

	public class AccountSettings : IXMLSerialize
	{
		#region Fields

		/// <summary>
		/// Only this encrypted form is held and serialized; Password encrypts on set and decrypts
		/// on get.
		/// </summary>
		private string _EncryptedPassword;

		#endregion

		#region Properties

		public string UserName { get; set; }
		public Uri ServerURI { get; set; }
		public string ID { get; private set; }
		public WorldServerConnectionStatus ConnectionStatus { get; set; }

		public string Password
		{
			get { return Encryption.DecryptString( _EncryptedPassword, "ENCRYPTION_KEY_PLACEHOLDER" ); }
			set { _EncryptedPassword = Encryption.EncryptString( value, "ENCRYPTION_KEY_PLACEHOLDER" ); }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Blank account for deserialization; ID stays null until the archive fills it.
		/// </summary>
		internal AccountSettings()
		{
			ServerURI = null;
			UserName = "";
			_EncryptedPassword = "";
			ConnectionStatus = WorldServerConnectionStatus.NotConnected;
		}

		/// <summary>
		/// ID is not assigned here, so accounts built by TryCreate carry a null ID.
		/// </summary>
		private AccountSettings( Uri serverUri, string username, string password )
		{
			if( serverUri == null ) throw new ArgumentNullException( "serverUri" );

			ServerURI = serverUri;
			UserName = username;
			Password = password;
			ConnectionStatus = WorldServerConnectionStatus.NotConnected;
		}
		#endregion

		#region Public

		/// <summary>
		/// Returns a new instance of class AccountSettings which represents a new account.
		/// </summary>
		public static AccountSettings CreateNewAccount()
		{
			AccountSettings a = new AccountSettings();
			a.ID = Guid.NewGuid().ToString();
			return a;
		}

		/// <summary>
		/// Returns false with account null when serverUri is null or when opening the context
		/// throws; any exception type counts as failure.
		/// </summary>
		public static bool TryCreate( Uri serverUri, string username, string password, out AccountSettings account )
		{
			try
			{
				account = new AccountSettings( serverUri, username, password );

				// let WSContext test the url and credentials
				account.GetContext();
			}
			catch( Exception )
			{
				account = null;
			}

			return ( account != null );
		}

		public WSContext GetContext()
		{
			string uri = ServerURI.ToString();
			return new WSContext( UserName, Password, uri );
		}

		/// <summary>
		/// Returns null on success and otherwise the caught exception; every failure, whatever its
		/// cause, is recorded as AuthenticationFailed.
		/// </summary>
		public Exception CheckConnectionStatus()
		{
			try
			{
				GetContext();
				ConnectionStatus = WorldServerConnectionStatus.Connected;
				return null;
			}
			catch( Exception exc )
			{
				ConnectionStatus = WorldServerConnectionStatus.AuthenticationFailed;
				return exc;
			}
		}
		#region IXMLSerialize Member

		public void SerializeAttributes( XMLArchive ar )
		{
			// SerializeAttributeR returns the current value when storing and the read value when
			// loading, so one assignment serves both directions.
			ID = ar.SerializeAttributeR( ID, "id", null );
			UserName = ar.SerializeAttributeR( UserName, "user", null );
			_EncryptedPassword = ar.SerializeAttributeR( _EncryptedPassword, "password", null );

			if( ar.IsStoring() )
			{
				ar.WriteAttribute( ServerURI == null ? "" : ServerURI.ToString(), "address" );
			}
			else
			{
				string s = "";

				ar.ReadAttribute( ref s, "address", null );
				Uri uri;

				// An empty or non-absolute address leaves ServerURI as it was, which is null for a
				// freshly constructed account.
				if( Uri.TryCreate( s, UriKind.Absolute, out uri ) )
				{
					ServerURI = uri;
				}
			}
		}

		public void SerializeData( XMLArchive ar )
		{
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			return false;
		}

		#endregion

		public override string ToString()
		{
			if( ServerURI == null ) return "";
			return string.Format( "{0}://{1}:{2}{3}",
								  ServerURI.Scheme,
								  ServerURI.Host,
								  ServerURI.Port,
								  ServerURI.LocalPath );
		}
		#endregion
	}
}
