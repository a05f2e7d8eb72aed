using System;
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Td
{
	/// <summary>
	/// <b>WSTdGroup</b> manages a set of import Terminology Databases as a unit,
	/// allowing a user to access information from all wrapped import databases as
	/// if they were a single import Terminology Database.  
	/// </summary>
	/// <remarks>
	/// <p>
	/// Read operations, like search, act on all wrapped
	/// databases.  Write operations, such as remove, will only act on a
	/// single database, the one that is marked as <i>WritableTd</i>.
	/// </p>
	/// <p>
	/// Read operations use a search order to look up the terms
	/// starting with the write database followed by the non-marked databases
	/// in <i>Tds</i> order.
	/// </p>
	/// <p>
	/// <b>WSTdGroup</b> can wrap up to 50 TDs at a time.
	/// For databases where the metadata has been modified,
	/// the metadata of the group is the lowest common denominator between the
	/// group itself and the enclosed databases. Languages from the enclosed TDs
	/// can also be disabled and therefore piped through to the group as the
	/// lowest common denominator as well.
	/// </p>
	/// </remarks>
	public class WSTdGroup : WSTd
	{

		/// <summary>
		/// This pool is static, so every WSTdGroup in the process shares it. Each call takes a
		/// proxy from it with getWebService and hands it back with returnWebService in a finally
		/// block.
		/// </summary>
		private static IList services = new ArrayList();
		/// <summary>
		/// These are the property names reported as identifiers by IsIdentifierProperty. They match
		/// the name and id fields used by Equals and GetHashCode.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[] {"getName", "getId"});

		public WSTdGroup() : base()
		{
			// The default constructor starts from an empty group data object, so the cast in
			// getWSTdGroupDataTransferObject succeeds from the first call.
			dataTransferObject = new Com.Garsavel.Webservices.Data.TdWSTdGroup();
		}

		/// <summary>
		/// The parent object is passed to the base, and a fresh, empty group data object is created
		/// for this wrapper.
		/// </summary>
		public WSTdGroup(WSObject wSObject) : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject)(new Com.Garsavel.Webservices.Data.TdWSTdGroup()))
		{
		}

		/// <summary>
		/// Any data object is accepted here, but it has to be a TdWSTdGroup for the group calls to
		/// work.
		/// </summary>
		public WSTdGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}



		public Com.Garsavel.Webservices.Data.TdWSTdGroup getWSTdGroupDataTransferObject()
		{
			// Every call that sends this group's data goes through this cast. If the data object
			// is not a TdWSTdGroup, for example one passed to the two-argument constructor, each
			// of those calls throws InvalidCastException.
			return (Com.Garsavel.Webservices.Data.TdWSTdGroup) base.dataTransferObject;
		}

		/// <summary>
		/// Factory used for every group the service returns. The new wrapper takes the given object
		/// as its parent.
		/// </summary>
		public static WSTdGroup createWSTdGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.TdWSTdGroup wSTdGroup)
		{
			// A null data object gives null rather than a wrapper around nothing.
			if (wSTdGroup == null)
			{
				return null;
			}
			return new WSTdGroup(wSObject, wSTdGroup);
		}

		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService robj = new Com.Garsavel.Webservices.Data.TdWSTdGroupService();
			// The group service lives under a fixed path beneath the base url. For example, a base
			// ending in "/services" gives ".../services/TdWSTdGroup".
			robj.Url = url + "/TdWSTdGroup";
			return robj;
		}

		/// <summary>
		/// Adds a TD to the wrapped group, following the setWriteTD operation if no write database is
		/// set yet.
		/// </summary>
		/// <param name="td"> td to add to group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup addTd(WSTd td)
		{
			// The proxy is cast to the group service type. This works only because the proxies in
			// this pool all come from createWebService below.
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				WSTd td_p1 = td;
				// A null database is sent as a null data object. What the server does with it is
				// up to the service.
				Com.Garsavel.Webservices.Data.TdWSTd tdDTO = td_p1 == null?null:td_p1.getWSTdDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.addTd(tokenParameter, getWSTdGroupDataTransferObject(), tdDTO);
				// A new wrapper is built around the group the server sends back. This object's own
				// data is left as it was, so callers must carry on with the returned group to see
				// the added database.
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				// The proxy goes back to the shared pool even when the call throws. Without the
				// finally block, a failed request would keep the proxy out of the pool.
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Adds a TD to the wrapped group, following the setWriteTD operation if no write database is
		/// set yet.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTdGroup"> group of databases to work with </param>
		/// <param name="td"> td to add to group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup addTd_(String token, String wSTdGroup, String td)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The underscore variants name the token, group and database by string and pass
				// them straight through. They send neither tokenParameter nor this group's data,
				// so the group changed is the one named by wSTdGroup, which need not be this
				// instance.
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.addTd_(token, wSTdGroup, td);
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates a new entry with no values.
		/// </summary>
		/// <returns> newly created entry </returns>
		public override WSTdEntry createTdEntry()
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The new entry is wrapped with this group as its parent, so later entry calls go
				// through the group.
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.createTdEntry(tokenParameter, getWSTdGroupDataTransferObject());
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates a new entry with no values.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <returns> newly created entry </returns>
		public override WSTdEntry createTdEntry_(String token, String wSTd)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.createTdEntry_(token, wSTd);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms where sourceTerm matches text in source language and text matches
		/// target term in targetLanguage. The results are sorted with the preferred terms first.
		/// </summary>
		/// <param name="text"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage">
		/// @return </param>
		public override WSTdTerm[][] findTerms(String text, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				// A null language is sent as a null data object, and matching on a missing
				// language is left to the service.
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdTerm[][] retVal = service.findTerms(tokenParameter, getWSTdGroupDataTransferObject(), text, languageDTO, targetLanguageDTO);
				// The jagged shape from the service is kept. For example, rows of 2 and 0 terms
				// come back as rows of 2 and 0 wrappers, and an empty outer array gives an empty
				// result.
				WSTdTerm[][] castRetVal = new WSTdTerm[retVal.Length][];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = new WSTdTerm[retVal[i].Length];
					for (int j = 0;j < castRetVal[i].Length;j++)
					{
						// Null terms stay null at the same position, and every term wrapper takes
						// this group as its parent.
						castRetVal[i][j] = retVal[i][j] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i][j]);
					}
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms where sourceTerm matches text in source language and text matches
		/// target term in targetLanguage. The results are sorted with the preferred terms first.
		/// </summary>
		/// <param name="text"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return </param>
		/// <seealso cref= #findTerms4(String,
		/// com.garsavel.ws.client.linguistic.WSLanguage,
		/// com.garsavel.ws.client.linguistic.WSLanguage,
		/// com.garsavel.ws.TdWSTdValidationStatus [])  </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use findTerms4 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use findTerms4 instead. ")]
		public override WSTdTerm[][] findTerms(String text, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			// Forwards to the numbered name, because the web service cannot tell overloads apart
			// by their parameters.
			return findTerms4(text, language, targetLanguage, statuses);
		}

		/// <summary>
		/// Returns an array of all terms where sourceTerm matches text in source language and text matches
		/// target term in targetLanguage. The results are sorted with the preferred terms first.
		/// </summary>
		/// <param name="text"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[][] findTerms4(String text, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdTerm[][] retVal = service.findTerms4(tokenParameter, getWSTdGroupDataTransferObject(), text, languageDTO, targetLanguageDTO, statuses);
				// Same shape-preserving conversion as findTerms, with the status filter applied by
				// the service.
				WSTdTerm[][] castRetVal = new WSTdTerm[retVal.Length][];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = new WSTdTerm[retVal[i].Length];
					for (int j = 0;j < castRetVal[i].Length;j++)
					{
						castRetVal[i][j] = retVal[i][j] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i][j]);
					}
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms where sourceTerm matches text in source language and text matches
		/// target term in targetLanguage. The results are sorted with the preferred terms first.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="text"> </param>
		/// <param name="language"> language created using WSLangauge.getISOLanguageCode(); </param>
		/// <param name="targetLanguage"> language created using WSLangauge.getISOLanguageCode(); </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[][] findTerms4_(String token, String wSTd, String text, String language, String targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[][] retVal = service.findTerms4_(token, wSTd, text, language, targetLanguage, statuses);
				// The terms are wrapped with this instance as parent, even though the search ran
				// on the database named by wSTd.
				WSTdTerm[][] castRetVal = new WSTdTerm[retVal.Length][];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = new WSTdTerm[retVal[i].Length];
					for (int j = 0;j < castRetVal[i].Length;j++)
					{
						castRetVal[i][j] = retVal[i][j] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i][j]);
					}
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms where sourceTerm matches text in source language and text matches
		/// target term in targetLanguage. The results are sorted with the preferred terms first.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="text"> </param>
		/// <param name="language"> language created using WSLangauge.getISOLanguageCode(); </param>
		/// <param name="targetLanguage"> language created using WSLangauge.getISOLanguageCode(); </param>
		/// <returns>
		/// @since 7.0.0 </returns>
		public override WSTdTerm[][] findTerms_(String token, String wSTd, String text, String language, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[][] retVal = service.findTerms_(token, wSTd, text, language, targetLanguage);
				// The conversion keeps row and column positions, including null terms.
				WSTdTerm[][] castRetVal = new WSTdTerm[retVal.Length][];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = new WSTdTerm[retVal[i].Length];
					for (int j = 0;j < castRetVal[i].Length;j++)
					{
						castRetVal[i][j] = retVal[i][j] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i][j]);
					}
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns the value of a database attribute.
		/// </summary>
		/// <param name="attributeName">
		/// @return </param>
		public override String getAttribute(String attributeName)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The attribute value comes back exactly as the service returns it, including
				// null.
				String retVal = service.getAttribute(tokenParameter, getWSTdGroupDataTransferObject(), attributeName);
				return retVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets a Term Entry from the database using it's ID.
		/// </summary>
		/// <param name="id">
		/// @return </param>
		public override WSTdEntry getEntry(int id)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The id is passed unchecked. A null reply from the service gives null rather than
				// an entry.
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.getEntry(tokenParameter, getWSTdGroupDataTransferObject(), id);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets a Term Entry from the database using it's ID.
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="id">
		/// @return </param>
		public override WSTdEntry getEntry_(String token, String wSTd, int id)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.getEntry_(token, wSTd, id);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns a term by id
		/// </summary>
		/// <param name="id"> </param>
		/// <returns> specified term </returns>
		public override WSTdTerm getTerm(int id)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// A null reply from the service gives null, so callers must handle a term id that
				// is not found.
				Com.Garsavel.Webservices.Data.TdWSTdTerm retVal = service.getTerm(tokenParameter, getWSTdGroupDataTransferObject(), id);
				return retVal == null?null:WSTdTerm.createWSTdTerm(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns a term by id
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="id">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm getTerm_(String token, String wSTd, int id)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm retVal = service.getTerm_(token, wSTd, id);
				return retVal == null?null:WSTdTerm.createWSTdTerm(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms exactly matching the specified term and language.
		/// </summary>
		/// <param name="term"> </param>
		/// <param name="language"> </param>
		/// <returns> specified terms </returns>
		public override WSTdTerm[] lookup(String term, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookup(tokenParameter, getWSTdGroupDataTransferObject(), term, languageDTO, targetLanguageDTO);
				// Results keep the service's order and null slots. An empty array gives an empty
				// result.
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms exactly matching the specified term and language.
		/// </summary>
		/// <param name="term"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return </param>
		/// <seealso cref= #lookup2(String, com.garsavel.ws.client.linguistic.WSLanguage,
		///      com.garsavel.ws.client.linguistic.WSLanguage,
		///      com.garsavel.ws.TdWSTdValidationStatus []) </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use lookup2 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use lookup2 instead. ")]
		public override WSTdTerm[] lookup(String term, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			// Forwards to lookup2 so the request reaches the distinct service operation.
			return lookup2(term, language, targetLanguage, statuses);
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term and language and in a certain status
		/// </summary>
		/// <param name="term"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses"> </param>
		/// <returns> specified terms
		/// @since 5.6.0 </returns>
		public override WSTdTerm[] lookup2(String term, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookup2(tokenParameter, getWSTdGroupDataTransferObject(), term, languageDTO, targetLanguageDTO, statuses);
				// The statuses array is passed through unchanged, so any filtering is done by the
				// service.
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term and language and in a certain status
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="term"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses"> </param>
		/// <returns> specified terms
		/// @since 7.1.0 </returns>
		public override WSTdTerm[] lookup2_(String token, String wSTd, String term, String language, String targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookup2_(token, wSTd, term, language, targetLanguage, statuses);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language">
		/// @return </param>
		public override WSTdTerm[] lookupWithWildcards(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				// The pattern is sent as given, and wildcard handling is left to the service.
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards(tokenParameter, getWSTdGroupDataTransferObject(), termPattern, languageDTO);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage">
		/// @return </param>
		/// <seealso cref= #lookupWithWildcards2(String, com.garsavel.ws.client.linguistic.WSLanguage,
		///      com.garsavel.ws.client.linguistic.WSLanguage)  </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards2 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards2 instead. ")]
		public override WSTdTerm[] lookupWithWildcards(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage)
		{
			// Forwards to lookupWithWildcards2, which takes the target language.
			return lookupWithWildcards2(termPattern, language, targetLanguage);
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language and matching status
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage">
		/// @return
		/// @since 5.6.0 </param>
		public override WSTdTerm[] lookupWithWildcards2(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards2(tokenParameter, getWSTdGroupDataTransferObject(), termPattern, languageDTO, targetLanguageDTO);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language and matching status
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[] lookupWithWildcards2_(String token, String wSTd, String termPattern, String language, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards2_(token, wSTd, termPattern, language, targetLanguage);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language and matching status
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="statuses">
		/// @return </param>
		/// <seealso cref= #lookupWithWildcards3(String, com.garsavel.ws.client.linguistic.WSLanguage com.garsavel.ws.TdWSTdValidationStatus []) </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards3 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards3 instead. ")]
		public override WSTdTerm[] lookupWithWildcards(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			// Forwards to lookupWithWildcards3, which takes statuses without a target language.
			return lookupWithWildcards3(termPattern, language, statuses);
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given
		/// language and with the specified validation statuses
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.0.0 </param>
		public override WSTdTerm[] lookupWithWildcards3(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				// The statuses are passed through as given, with no target language in this form.
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards3(tokenParameter, getWSTdGroupDataTransferObject(), termPattern, languageDTO, statuses);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given
		/// language and with the specified validation statuses
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[] lookupWithWildcards3_(String token, String wSTd, String termPattern, String language, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards3_(token, wSTd, termPattern, language, statuses);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given
		/// language and with the specified validation statuses
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return </param>
		/// <seealso cref= #lookupWithWildcards4(String, com.garsavel.ws.client.linguistic.WSLanguage,
		///      com.garsavel.ws.client.linguistic.WSLanguage, com.garsavel.ws.TdWSTdValidationStatus []) </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards4 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use lookupWithWildcards4 instead. ")]
		public override WSTdTerm[] lookupWithWildcards(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			// Forwards to lookupWithWildcards4, which takes both a target language and statuses.
			return lookupWithWildcards4(termPattern, language, targetLanguage, statuses);
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given
		/// language and target language and with the specified validation statuses.
		/// </summary>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[] lookupWithWildcards4(String termPattern, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage language_p1 = language;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage languageDTO = language_p1 == null?null:language_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage targetLanguage_p1 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage targetLanguageDTO = targetLanguage_p1 == null?null:targetLanguage_p1.getWSLanguageDataTransferObject();
				// Both languages and the statuses go to the service unchanged, and the order of
				// the results is kept.
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards4(tokenParameter, getWSTdGroupDataTransferObject(), termPattern, languageDTO, targetLanguageDTO, statuses);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given
		/// language and target language and with the specified validation statuses.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="termPattern"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage"> </param>
		/// <param name="statuses">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[] lookupWithWildcards4_(String token, String wSTd, String termPattern, String language, String targetLanguage, Com.Garsavel.Webservices.Data.TdWSTdValidationStatus[] statuses)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards4_(token, wSTd, termPattern, language, targetLanguage, statuses);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms matching the specified term search pattern in the given language
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="termPattern"> </param>
		/// <param name="language">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdTerm[] lookupWithWildcards_(String token, String wSTd, String termPattern, String language)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookupWithWildcards_(token, wSTd, termPattern, language);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns an array of all terms exactly matching the specified term and language.
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="term"> </param>
		/// <param name="language"> </param>
		/// <param name="targetLanguage">
		/// @return </param>
		public override WSTdTerm[] lookup_(String token, String wSTd, String term, String language, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdTerm[] retVal = service.lookup_(token, wSTd, term, language, targetLanguage);
				WSTdTerm[] castRetVal = new WSTdTerm[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdTerm.createWSTdTerm(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates an entry with one term
		/// </summary>
		/// <param name="comment"> </param>
		/// <param name="term"> </param>
		/// <param name="lang">
		/// @return </param>
		public override WSTdEntry proposeTdEntry(String comment, String term, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang_p1 = lang;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage langDTO = lang_p1 == null?null:lang_p1.getWSLanguageDataTransferObject();
				// A null lang is sent as null. The new entry comes back wrapped under this group,
				// or null if the service returns none.
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.proposeTdEntry(tokenParameter, getWSTdGroupDataTransferObject(), comment, term, langDTO);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates an entry with two terms
		/// </summary>
		/// <param name="comment"> </param>
		/// <param name="term1"> </param>
		/// <param name="lang1"> </param>
		/// <param name="term2"> </param>
		/// <param name="lang2">
		/// @return </param>
		/// <seealso cref= #proposeTdEntry2(String, String, com.garsavel.ws.client.linguistic.WSLanguage,
		///      String, com.garsavel.ws.client.linguistic.WSLanguage)  </seealso>
		/// @deprecated This method name is buggy due to no support of overloading by the Web service framework. Use proposeTdEntry2 instead. 
		[Obsolete("This method name is buggy due to no support of overloading by the Web service framework. Use proposeTdEntry2 instead. ")]
		public override WSTdEntry proposeTdEntry(String comment, String term1, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang1, String term2, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang2)
		{
			// Forwards to proposeTdEntry2 for the two-term form.
			return proposeTdEntry2(comment, term1, lang1, term2, lang2);
		}

		/// <summary>
		/// Creates an entry with two terms
		/// </summary>
		/// <param name="comment"> </param>
		/// <param name="term1"> </param>
		/// <param name="lang1"> </param>
		/// <param name="term2"> </param>
		/// <param name="lang2">
		/// @return </param>
		public override WSTdEntry proposeTdEntry2(String comment, String term1, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang1, String term2, Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang2)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang1_p1 = lang1;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage lang1DTO = lang1_p1 == null?null:lang1_p1.getWSLanguageDataTransferObject();
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage lang2_p1 = lang2;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage lang2DTO = lang2_p1 == null?null:lang2_p1.getWSLanguageDataTransferObject();
				// Both language objects are converted on their own, so either one may be null on
				// its own.
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.proposeTdEntry2(tokenParameter, getWSTdGroupDataTransferObject(), comment, term1, lang1DTO, term2, lang2DTO);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates a new entry and adds it to the database
		/// </summary>
		/// <param name="token"> </param>
		/// <param name="wSTd"> </param>
		/// <param name="comment"> </param>
		/// <param name="term1"> </param>
		/// <param name="lang1"> </param>
		/// <param name="term2"> </param>
		/// <param name="lang2">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdEntry proposeTdEntry2_(String token, String wSTd, String comment, String term1, String lang1, String term2, String lang2)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.proposeTdEntry2_(token, wSTd, comment, term1, lang1, term2, lang2);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Creates an entry with one term
		/// </summary>
		/// <param name="token"> </param>
		/// <param name="wSTd"> </param>
		/// <param name="comment"> </param>
		/// <param name="term"> </param>
		/// <param name="lang">
		/// @return
		/// @since 7.1.0 </param>
		public override WSTdEntry proposeTdEntry_(String token, String wSTd, String comment, String term, String lang)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				Com.Garsavel.Webservices.Data.TdWSTdEntry retVal = service.proposeTdEntry_(token, wSTd, comment, term, lang);
				return retVal == null?null:WSTdEntry.createWSTdEntry(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Immediately removes all removed entries and terms
		/// </summary>
		public override void purge()
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The group's current data is sent, and the purge itself runs on the server.
				service.purge(tokenParameter, getWSTdGroupDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Immediately removes all removed entries and terms
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		public override void purge_(String token, String wSTd)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				service.purge_(token, wSTd);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Removes the specified entry
		/// </summary>
		/// <param name="entry"> </param>
		public override void remove(WSTdEntry entry)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				WSTdEntry entry_p1 = entry;
				Com.Garsavel.Webservices.Data.TdWSTdEntry entryDTO = entry_p1 == null?null:entry_p1.getWSTdEntryDataTransferObject();
				// A null entry is sent as a null data object.
				service.remove(tokenParameter, getWSTdGroupDataTransferObject(), entryDTO);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Removes a TD from the wrapped group, following the setWriteTD operation if no write database is
		/// set yet.
		/// 
		/// Do not remove the TD from the database.
		/// </summary>
		/// <param name="td"> db to remove from group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup removeTd(WSTd td)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				WSTd td_p1 = td;
				Com.Garsavel.Webservices.Data.TdWSTd tdDTO = td_p1 == null?null:td_p1.getWSTdDataTransferObject();
				// The database is taken out of the group only, and its contents are not deleted.
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.removeTd(tokenParameter, getWSTdGroupDataTransferObject(), tdDTO);
				// As with addTd, the updated group comes back as a new wrapper. This instance
				// still lists the removed database until it is replaced by the return value.
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Removes a TD from the wrapped group, following the setWriteTD operation if no write database is
		/// set yet.
		/// 
		/// Do not remove the TD from the database.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTdGroup"> group of databases to work with </param>
		/// <param name="td"> db to remove from group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup removeTd_(String token, String wSTdGroup, String td)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// Acts on the group named by wSTdGroup, not on this instance.
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.removeTd_(token, wSTdGroup, td);
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Removes the specified entry
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="td"> database to work with </param>
		/// <param name="entryId"> </param>
		public override void remove(String token, String td, int entryId)
		{
			// This overload has no service call of its own and forwards to remove_.
			remove_(token, td, entryId);
		}

		/// <summary>
		/// Removes the specified entry
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="td"> database to work with </param>
		/// <param name="entryId"> </param>
		public override void remove_(String token, String td, int entryId)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				service.remove_(token, td, entryId);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns all entries where term words start with words in searchText
		/// </summary>
		/// <param name="searchText"> </param>
		/// <param name="maxResults">
		/// @return </param>
		public override WSTdEntry[] searchFreeform(String searchText, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// maxResults is not checked here, and the limit is applied by the service.
				Com.Garsavel.Webservices.Data.TdWSTdEntry[] retVal = service.searchFreeform(tokenParameter, getWSTdGroupDataTransferObject(), searchText, maxResults);
				WSTdEntry[] castRetVal = new WSTdEntry[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdEntry.createWSTdEntry(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns all entries where term words start with words in searchText
		/// @since 7.1.0
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTd"> database to work with </param>
		/// <param name="searchText"> </param>
		/// <param name="maxResults">
		/// @return </param>
		public override WSTdEntry[] searchFreeform_(String token, String wSTd, String searchText, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// Entries are wrapped with this instance as parent, even though the search ran on
				// the database named by wSTd.
				Com.Garsavel.Webservices.Data.TdWSTdEntry[] retVal = service.searchFreeform_(token, wSTd, searchText, maxResults);
				WSTdEntry[] castRetVal = new WSTdEntry[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					castRetVal[i] = retVal[i] == null?null:WSTdEntry.createWSTdEntry(this, retVal[i]);
				}
				return castRetVal;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the value of a database attribute.
		/// </summary>
		/// <param name="attributeName"> </param>
		/// <param name="attributeValue"> </param>
		public override void setAttribute(String attributeName, String attributeValue)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				service.setAttribute(tokenParameter, getWSTdGroupDataTransferObject(), attributeName, attributeValue);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the value of a database attachment (XML attributes and non-terms elements).
		/// </summary>
		/// <param name="name"> </param>
		/// <param name="attachedFile"> </param>
		public override void setFileAttribute(String name, String attachedFile)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// addAttachment is handed the same proxy that then sends setFileAttribute, and it
				// runs first. Swapping the two lines would send the request before addAttachment
				// has touched the proxy.
				addAttachment(attachedFile, service);
				service.setFileAttribute(tokenParameter, getWSTdGroupDataTransferObject(), name, attachedFile);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the TD's contained in the wrapped group.
		/// </summary>
		/// <param name="wsTds"> tds to add to group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup setTds(WSTd[] wsTds)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				WSTd[] wsTds_p1 = wsTds;
				// Each database is converted to its data object in the same order, and null slots
				// are sent as null. A null wsTds array throws before any request is made, while an
				// empty array asks for a group with no members.
				Com.Garsavel.Webservices.Data.TdWSTd[] wsTdsDTOs = new Com.Garsavel.Webservices.Data.TdWSTd[wsTds_p1.Length];
				for (int i = 0;i < wsTdsDTOs.Length;i++)
				{
					wsTdsDTOs[i] = wsTds_p1[i] == null?null:wsTds_p1[i].getWSTdDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.setTds(tokenParameter, getWSTdGroupDataTransferObject(), wsTdsDTOs);
				// The new membership exists only in the returned wrapper. This object keeps its
				// old list of databases.
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the TD's contained in the wrapped group.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTdGroup"> group of databases to work with </param>
		/// <param name="wsTds"> list of dbs to add to group </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup setTds_(String token, String wSTdGroup, String[] wsTds)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The names in wsTds are passed through as given. The group acted on is the one
				// named by wSTdGroup, not this instance.
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.setTds_(token, wSTdGroup, wsTds);
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the TD to write to to the specified TD.
		/// </summary>
		/// <param name="td"> db to be the writable group DB </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup setWriteTd(WSTd td)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				WSTd td_p1 = td;
				// A null td is sent as null, and the service decides what that means for the
				// writable database.
				Com.Garsavel.Webservices.Data.TdWSTd tdDTO = td_p1 == null?null:td_p1.getWSTdDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.setWriteTd(tokenParameter, getWSTdGroupDataTransferObject(), tdDTO);
				// The returned wrapper carries the new writable database. This object's writeTd is
				// not changed by the call.
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sets the TD to write to to the specified TD.
		/// </summary>
		/// <param name="token"> security token </param>
		/// <param name="wSTdGroup"> group of databases to work with </param>
		/// <param name="td"> db to be the writable group DB </param>
		/// <returns> updated group </returns>
		public virtual WSTdGroup setWriteTd_(String token, String wSTdGroup, String td)
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// The writable database is set on the group named by wSTdGroup, and the result is
				// wrapped under this instance.
				Com.Garsavel.Webservices.Data.TdWSTdGroup retVal = service.setWriteTd_(token, wSTdGroup, td);
				return retVal == null?null:createWSTdGroup(this, retVal);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Updates all changed term entries in the database
		/// </summary>
		public override void update()
		{
			Com.Garsavel.Webservices.Data.TdWSTdGroupService service = (Com.Garsavel.Webservices.Data.TdWSTdGroupService) getWebService(services, url);
			try
			{
				// Only the group data is sent. Which entries count as changed is decided by the
				// service.
				service.update(tokenParameter, getWSTdGroupDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public WSTd getWriteTd
		{
			get
			{
				// This reads the locally held group data and makes no server request, so it shows
				// the writable database as of the last group this wrapper received or set.
				Com.Garsavel.Webservices.Data.TdWSTd retVal = getWSTdGroupDataTransferObject().writeTd;
				if (retVal == null)
				{
					return null;
				}
				WSTd castRetVal = null;
				// Each read builds a new WSTd wrapper, so two reads never return the same
				// reference.
				castRetVal = retVal == null?null:WSTd.createWSTd(this, retVal);
				return castRetVal;
			}
			set 
			{
				WSTd writeTd_p1 = value;
				Com.Garsavel.Webservices.Data.TdWSTd writeTdDTO = null;
				writeTdDTO = writeTd_p1 == null?null:writeTd_p1.getWSTdDataTransferObject();
				// Only the local data object changes here and no request is made. The server
				// learns of the new writable database only when a later call sends this group's
				// data, which is unlike setWriteTd.
				getWSTdGroupDataTransferObject().writeTd = writeTdDTO;
			}
		}


		public WSTd[] getTds
		{
			get
			{
				// The member list is read locally, not from the server. A missing list gives null,
				// while an empty list gives an empty array.
				Com.Garsavel.Webservices.Data.TdWSTd[] retVal = getWSTdGroupDataTransferObject().tds;
				if (retVal == null)
				{
					return null;
				}
				WSTd[] castRetVal = new WSTd[retVal.Length];
				for (int i = 0;i < castRetVal.Length;i++)
				{
					// Null members stay null in the same slot, so positions match the stored list.
					castRetVal[i] = retVal[i] == null?null:WSTd.createWSTd(this, retVal[i]);
				}
				return castRetVal;
			}
			set 
			{
				WSTd[] tds_p1 = value;
				// A null value throws here. An empty array clears the local member list.
				Com.Garsavel.Webservices.Data.TdWSTd[] tdsDTOs = new Com.Garsavel.Webservices.Data.TdWSTd[tds_p1.Length];
				for (int i = 0;i < tdsDTOs.Length;i++)
				{
					tdsDTOs[i] = tds_p1[i] == null?null:tds_p1[i].getWSTdDataTransferObject();
				}
				// Local change only, with no server call. This is unlike setTds, which asks the
				// server and returns a new group.
				getWSTdGroupDataTransferObject().tds = tdsDTOs;
			}
		}


		public override bool Equals(Object o)
		{
			if ((object) this == o)
			{
				return true;
			}
			// Types must match exactly, so a subclass instance never equals a WSTdGroup, even with
			// the same name and id.
			if (o != null && GetType() == o.GetType())
			{
				Com.Garsavel.Webservices.Data.TdWSTdGroup lhs = getWSTdGroupDataTransferObject();
				Com.Garsavel.Webservices.Data.TdWSTdGroup rhs = ((WSTdGroup) o).getWSTdGroupDataTransferObject();
				// If either wrapper has no data object, the two are unequal unless they are the
				// same reference.
				if (lhs != null && rhs != null)
				{
					// Identity is the name and id only. Two groups with different member databases
					// or writable databases still compare equal.
					if (!Object.Equals(lhs.name, rhs.name))
					{
						return false;
					}
					if (!lhs.id.Equals(rhs.id))
					{
						return false;
					}
					return true;
				}
			}
			return false;
		}

		public override int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.TdWSTdGroup lhs = getWSTdGroupDataTransferObject();
			if (lhs == null)
			{
				// A group without a data object hashes to 0.
				return 0;
			}
			// Uses the same fields as Equals, so equal groups hash alike. For example, with name
			// hash h and id 7 the result is 31 * (31 + h) + 7, which is 968 + 31h, and it wraps on
			// overflow in the default unchecked context.
			result = 31 * result + (lhs.name == null ? 0 : lhs.name.GetHashCode());
			result = 31 * result + lhs.id;
			return result;
		}

		public override bool IsIdentifierProperty(String name)
		{
			// The check is an exact, case-sensitive match against "getName" and "getId", the same
			// two fields that Equals compares.
			return IDENTIFIERS.Contains(name);
		}
	}

}
