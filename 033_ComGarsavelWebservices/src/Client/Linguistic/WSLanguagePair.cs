/*
 * Wraps a LinguisticWSLanguagePair data object that holds a source language and a target language,
 * and exposes each as a WSLanguage. Reads wrap the stored language data object in a new WSLanguage
 * parented to this pair. Writes store the given wrapper's data object, or null. Equality and
 * hashing combine the two language data objects in source-then-target order.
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
	public class WSLanguagePair : WSObject
	{
		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {});

		/// <summary>
		/// Default constructor
		/// </summary>
		public WSLanguagePair()
			: base()
		{
			dataTransferObject = new LinguisticWSLanguagePair();
		}

		public WSLanguagePair(WSObject wsObject)
			: base(wsObject, new LinguisticWSLanguagePair())
		{
		}

		public WSLanguagePair(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject)
		{
		}

		/// <summary>
		/// Return the class instance's data transfer object
		/// </summary>
		public LinguisticWSLanguagePair getWSLanguagePairDataTransferObject()
		{
			return (LinguisticWSLanguagePair)dataTransferObject;
		}

		public static WSLanguagePair createWSLanguagePair(WSObject wsObject, LinguisticWSLanguagePair wsLanguagePair)
		{
			if (wsLanguagePair == null) { return null; }
			return new WSLanguagePair(wsObject, wsLanguagePair);
		}

		/// <summary>
		/// Compare two objects for equality. 
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) { return true; }
			// Requires the exact same runtime type, so an instance of a subclass never compares
			// equal.
			if (o == null || !GetType().Equals(o.GetType())) { return false; }
			LinguisticWSLanguagePair o0 = this.getWSLanguagePairDataTransferObject();
			LinguisticWSLanguagePair other0 = ((WSLanguagePair)o).getWSLanguagePairDataTransferObject();
			if (o0 == null || other0 == null) { return false; }
			// object.Equals treats two null languages as equal and otherwise defers to the
			// language data object's own Equals.
			if (!object.Equals(o0.sourceLanguage, other0.sourceLanguage)) { return false; }
			if (!object.Equals(o0.targetLanguage, other0.targetLanguage)) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			LinguisticWSLanguagePair o = this.getWSLanguagePairDataTransferObject();
			if (o == null) { return 0; }
			hash = 31 * hash + (o.sourceLanguage == null ? 0 : o.sourceLanguage.GetHashCode());
			// Order matters here. With source hash a and target hash b the result is 31*(31+a)+b,
			// so swapping source and target usually changes it. With both null the hash is 31*1+0
			// = 31, then 31*31+0 = 961.
			hash = 31 * hash + (o.targetLanguage == null ? 0 : o.targetLanguage.GetHashCode());
			
			return hash;
		}

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		public WSLanguage getSourceLanguage
		{
			get
			{
				LinguisticWSLanguage q = getWSLanguagePairDataTransferObject().sourceLanguage;
				WSLanguage retVal = null;
				if (q == null) { retVal = null; }
				else retVal = (q == null ? null : WSLanguage.createWSLanguage(this, q));
				return retVal;
			}
			set
			{
				WSLanguage p = value;
				LinguisticWSLanguage p0 = null;
				// Assigning null clears the stored source language instead of throwing.
				if (p == null) { p0 = null; }
				else p0 = p.getWSLanguageDataTransferObject();
				getWSLanguagePairDataTransferObject().sourceLanguage = p0;
			}
		}

		public WSLanguage getTargetLanguage
		{
			get
			{
				LinguisticWSLanguage q = getWSLanguagePairDataTransferObject().targetLanguage;
				WSLanguage retVal = null;
				if (q == null) { retVal = null; }
				else retVal = (q == null ? null : WSLanguage.createWSLanguage(this, q));
				return retVal;
			}
			set
			{
				WSLanguage p = value;
				LinguisticWSLanguage p0 = null;
				if (p == null) { p0 = null; }
				else p0 = p.getWSLanguageDataTransferObject();
				getWSLanguagePairDataTransferObject().targetLanguage = p0;
			}
		}
	}
}
