using System.Collections.Generic;

namespace TelmeTo.Data
{
	/// <summary>
	/// The translation memories of the setup, in the order they are asked.
	/// </summary>
	public class WorldServerTMs : List<TMSettings>, IXMLSerialize
	{
		#region IXMLSerialize Member

		public void SerializeAttributes( XMLArchive ar )
		{
		}

		public void SerializeData( XMLArchive ar )
		{
			if( ar.IsStoring() )
			{
				foreach( TMSettings tm in this )
				{
					ar.WriteObject( tm, "tm" );
				}
			}
			else
			{
				ar.ReadChildElements( this );
			}
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			if( name == "tm" )
			{
				TMSettings tm = new TMSettings();
				ar.ReadObject( tm );

				Add( tm );
				return true;
			}

			return false;
		}
		#endregion
	}

	/// <summary>
	/// The termbases of the setup, in the order they are asked.
	/// </summary>
	public class WorldServerTDs : List<TDSettings>, IXMLSerialize
	{
		#region IXMLSerialize Member

		public void SerializeAttributes( XMLArchive ar )
		{
		}

		public void SerializeData( XMLArchive ar )
		{
			if( ar.IsStoring() )
			{
				foreach( TDSettings td in this )
				{
					ar.WriteObject( td, "td" );
				}
			}
			else
			{
				ar.ReadChildElements( this );
			}
		}

		public bool ReadXmlChildElement( string name, XMLArchive ar )
		{
			if( name == "td" )
			{
				TDSettings td = new TDSettings();
				ar.ReadObject( td );

				Add( td );
				return true;
			}

			return false;
		}
		#endregion
	}
}
