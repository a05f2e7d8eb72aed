/*
 * Wraps a LinguisticWSLanguage data object for client code. Constructors either create a fresh
 * data object or adopt an existing one, and the properties read and write its fields directly.
 * Equality and hashing both come from the data object's name and id, so two wrappers around
 * different objects with the same values compare equal.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Ais;
using Com.Garsavel.Webservices.Client;

namespace Com.Garsavel.Webservices.Client.Linguistic
{
	public class WSLanguage : WSObject
	{
		/// <summary>
		/// Names that IsIdentifierProperty reports as identifiers. ArrayList.Contains matches them
		/// by exact, case-sensitive string equality.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {"getName", "getId"});

		/// <summary>
		/// Default constructor
		/// </summary>
		public WSLanguage()
			: base()
		{
			dataTransferObject = new LinguisticWSLanguage();
		}

		public WSLanguage(WSObject wsObject)
			: base(wsObject, new LinguisticWSLanguage())
		{
		}

		/// <summary>
		/// Adopts the given data object. Every accessor later casts it to LinguisticWSLanguage, so
		/// a data object of any other type throws InvalidCastException on first use.
		/// </summary>
		public WSLanguage(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject)
		{
		}

		/// <summary>
		/// Return the class instance's data transfer object
		/// </summary>
		public LinguisticWSLanguage getWSLanguageDataTransferObject()
		{
			return (LinguisticWSLanguage)dataTransferObject;
		}

		public static WSLanguage createWSLanguage(WSObject wsObject, LinguisticWSLanguage wsLanguage)
		{
			// A null data object yields null rather than a wrapper around nothing.
			if (wsLanguage == null) { return null; }
			return new WSLanguage(wsObject, wsLanguage);
		}

		/// <summary>
		/// Compare two objects for equality. 
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) { return true; }
			// Requires the exact same runtime type, so an instance of a subclass never equals a
			// WSLanguage.
			if (o == null || !GetType().Equals(o.GetType())) { return false; }
			LinguisticWSLanguage o0 = this.getWSLanguageDataTransferObject();
			LinguisticWSLanguage other0 = ((WSLanguage)o).getWSLanguageDataTransferObject();
			if (o0 == null || other0 == null) { return false; }
			if (!string.Equals(o0.name, other0.name)) { return false; }
			if (!o0.id.Equals(other0.id)) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			LinguisticWSLanguage o = this.getWSLanguageDataTransferObject();
			if (o == null) { return 0; }
			// Worked example with name null and id 5: the hash becomes 31*1+0 = 31, then 31*31+5 =
			// 966.
			hash = 31 * hash + (o.name == null ? 0 : o.name.GetHashCode());
			hash = 31 * hash + o.id;
			
			return hash;
		}

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		public string getName
		{
			get
			{
				string retVal = getWSLanguageDataTransferObject().name;
				return retVal;
			}
			set
			{
				getWSLanguageDataTransferObject().name = value;
			}
		}

		/// <summary>
		/// dotNetCode is left out of Equals and GetHashCode, so two languages that differ only here
		/// still compare equal.
		/// </summary>
		public string getDotNetCode
		{
			get
			{
				string retVal = getWSLanguageDataTransferObject().dotNetCode;
				return retVal;
			}
			set
			{
				getWSLanguageDataTransferObject().dotNetCode = value;
			}
		}
	}
}
