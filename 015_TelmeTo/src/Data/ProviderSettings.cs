using System;

namespace TelmeTo.Data
{
	/// <summary>
	/// One TM or termbase of a server account chosen in the setup: its name on the server, the
	/// account it is reached through and what it is used for.
	/// </summary>
	public abstract class ProviderSettings : IXMLSerialize
	{
		#region Properties

		public string Name { get; set; }
		public string AccountID { get; set; }
		public AccountSettings Account { get; set; }
		public bool Enable { get; set; }
		public bool UseForUpdate { get; set; }
		public bool IsGroup { get; set; }

		#endregion

		#region Constructors

		protected ProviderSettings()
		{
			Name = "";
			AccountID = "";
			Enable = true;
			UseForUpdate = true;
		}

		protected ProviderSettings( AccountSettings account, string name, bool isGroup )
			: this()
		{
			Account = account;
			AccountID = account.ID;
			Name = name;
			IsGroup = isGroup;
		}

		#endregion

		#region IXMLSerialize Member

		public virtual void SerializeAttributes( XMLArchive ar )
		{
			Name = ar.SerializeAttributeR( Name, "name", null );
			AccountID = ar.SerializeAttributeR( AccountID, "server", null );
			Enable = ar.SerializeAttributeR( Enable, "enable", true );
			UseForUpdate = ar.SerializeAttributeR( UseForUpdate, "update", true );
			IsGroup = ar.SerializeAttributeR( IsGroup, "group", false );
		}

		public void SerializeData( XMLArchive ar )
		{
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			return false;
		}

		#endregion

		/// <summary>
		/// The name and the server, e.g. "Manuals (http://tm.example.com:8080/ws)": the connection's
		/// id and name for the host.
		/// </summary>
		public override string ToString()
		{
			if ( Account == null )
				return Name;
			return String.Format( "{0} ({1})", Name, Account );
		}
	}

	/// <summary>
	/// A translation memory of the setup: pre-translation, fuzzy look-up, concordance and update,
	/// and the penalty taken off its fuzzy scores.
	/// </summary>
	public class TMSettings : ProviderSettings
	{
		public bool UseForPreTranslation { get; set; }
		public bool UseForFuzzy { get; set; }
		public bool UseForConcordance { get; set; }
		public int Penalty { get; set; }

		public TMSettings()
		{
			UseForPreTranslation = true;
			UseForFuzzy = true;
			UseForConcordance = true;
		}

		public TMSettings( AccountSettings account, Com.Garsavel.Webservices.Client.Tm.WSTm tm )
			: base( account, tm.getName, tm.getWSTmDataTransferObject() is Com.Garsavel.Webservices.Data.TmWSTmGroup )
		{
			UseForPreTranslation = true;
			UseForFuzzy = true;
			UseForConcordance = true;
		}

		public override void SerializeAttributes( XMLArchive ar )
		{
			base.SerializeAttributes( ar );
			UseForPreTranslation = ar.SerializeAttributeR( UseForPreTranslation, "pretranslation", true );
			UseForFuzzy = ar.SerializeAttributeR( UseForFuzzy, "fuzzy", true );
			UseForConcordance = ar.SerializeAttributeR( UseForConcordance, "concordance", true );
			Penalty = ar.SerializeAttributeR( Penalty, "penalty", 0 );
		}
	}

	/// <summary>
	/// A termbase of the setup: terminology look-up and update.
	/// </summary>
	public class TDSettings : ProviderSettings
	{
		public bool UseForTerminology { get; set; }

		public TDSettings()
		{
			UseForTerminology = true;
		}

		public TDSettings( AccountSettings account, Com.Garsavel.Webservices.Client.Td.WSTd td )
			: base( account, td.getName, td.getWSTdDataTransferObject() is Com.Garsavel.Webservices.Data.TdWSTdGroup )
		{
			UseForTerminology = true;
		}

		public override void SerializeAttributes( XMLArchive ar )
		{
			base.SerializeAttributes( ar );
			UseForTerminology = ar.SerializeAttributeR( UseForTerminology, "terminology", true );
		}
	}
}
