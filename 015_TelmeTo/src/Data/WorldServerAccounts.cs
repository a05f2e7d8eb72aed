/*
 * List of server accounts that stores each account as a "server" XML element and rebuilds one
 * account per such element on load. Lookup by ID and the connection-status reset both walk the
 * list in order. The hash adds each account's hash to the list's own, so membership affects it.
 */
using System.Collections.Generic;

namespace TelmeTo.Data
{
	public class WorldServerAccounts : List<AccountSettings>, IXMLSerialize
	{
		public override int GetHashCode()
		{
			int hash = base.GetHashCode();

			foreach( AccountSettings account in this )
			{
				hash += account.GetHashCode();
			}

			return hash;
		}

		public void ResetConnectionStatuses()
		{
			foreach( AccountSettings account in this )
			{
				account.ConnectionStatus = WorldServerConnectionStatus.NotConnected;
			}
		}

		public AccountSettings FindAccountByID( string id )
		{
			foreach( AccountSettings account in this )
			{
				// The first match wins; the comparison is ordinal, and null is returned when no ID
				// matches.
				if( account.ID == id ) return account;
			}

			return null;
		}

		#region IXMLSerialize Member

		public void SerializeAttributes( XMLArchive ar )
		{
		}

		public void SerializeData( XMLArchive ar )
		{
			if( ar.IsStoring() )
			{
				foreach( AccountSettings account in this )
				{
					ar.WriteObject( account, "server" );
				}
			}
			else
			{
				ar.ReadChildElements( this );
			}
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			if( name == "server" )
			{
				AccountSettings newAccount = new AccountSettings();
				ar.ReadObject( newAccount );

				Add( newAccount );
				return true;
			}

			return false;
		}
		#endregion
	}
}
