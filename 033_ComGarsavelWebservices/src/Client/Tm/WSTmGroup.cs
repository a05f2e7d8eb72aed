/*
 * Wraps a TmWSTmGroup data object and turns each group operation into one call on a
 * TmWSTmGroupService SOAP proxy. Every remote method follows the same path. It borrows a proxy
 * through getWebService with the static services list and the inherited url, and converts any
 * wrapper arguments to their data objects. It then calls the proxy and wraps any returned data
 * objects with this group as their owner. A finally block hands the proxy back via
 * returnWebService. Methods ending in an underscore take the token and object identifiers as
 * strings and ignore this instance's tokenParameter and data object, while the others send both.
 * Equality and hashing use only the name and id fields, and those are also the only two accessor
 * names IsIdentifierProperty recognises.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Collections;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Client.Asset;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.User;
namespace Com.Garsavel.Webservices.Client.Tm
{
	/// <summary>
	/// Group variant of WSTm: it overrides the inherited remote operations so they target the group
	/// service, and it adds members that read or change the group's tMs array and writeTM field,
	/// both locally through properties and remotely through addTM, removeTM, setTMs and setWriteTM.
	/// </summary>
	public  class WSTmGroup : WSTm 
	{
		/// <summary>
		/// Proxy list shared by every WSTmGroup instance, because the field is static; each remote
		/// method passes it to getWebService and then to returnWebService in its finally block, so
		/// all instances draw on one list; the static constructor creates it empty.
		/// </summary>
		private static System.Collections.IList services;
		/// <summary>
		/// Accessor names that count as identifiers for this type; readonly fixes only the
		/// reference, and the static constructor fills it with the same two properties Equals and
		/// GetHashCode compare.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS;

		/// <summary>
		/// Calls the base parameterless constructor implicitly and assigns a new empty group data
		/// object directly, so no parent WSObject is passed on.
		/// </summary>
		public WSTmGroup() 
		{
			this.dataTransferObject = new Com.Garsavel.Webservices.Data.TmWSTmGroup();
		}

		/// <summary>
		/// Ties a new, empty group data object to the given parent; its name, id, tMs and writeTM
		/// keep their default values until they are set or replaced by server results.
		/// </summary>
		public WSTmGroup(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.TmWSTmGroup()) 
		{
		}

		/// <summary>
		/// Wraps an existing data object without checking its type; a data object that is not a
		/// TmWSTmGroup is accepted here but makes getWSTmGroupDataTransferObject throw
		/// InvalidCastException on first use.
		/// </summary>
		public WSTmGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}

		/// <summary>
		/// Returns the inherited dataTransferObject cast to the group type, the same reference on
		/// each call, so writes through it, such as those made by the property setters, are seen by
		/// every later remote call that sends this object.
		/// </summary>
		public Com.Garsavel.Webservices.Data.TmWSTmGroup getWSTmGroupDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.TmWSTmGroup)this.dataTransferObject;
		}

		/// <summary>
		/// Factory used to wrap every group returned by the service: null in gives null out, so a
		/// null server result reaches the caller as null instead of an empty wrapper; otherwise the
		/// new wrapper gets wSObject as its parent.
		/// </summary>
		public static WSTmGroup createWSTmGroup(WSObject wSObject, Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup)
		{
			if (wSTmGroup == null)
			{
				return null;
			}
			return new WSTmGroup(wSObject, wSTmGroup);
		}

		/// <summary>
		/// Builds a new proxy whose endpoint is the given base url with "/TmWSTmGroup" appended, so
		/// a base ending in "/services" yields ".../services/TmWSTmGroup"; each remote method casts
		/// what getWebService returns back to TmWSTmGroupService, the type created here.
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = new Com.Garsavel.Webservices.Data.TmWSTmGroupService();
			wSTmGroupService.Url = url + "/TmWSTmGroup";
			return wSTmGroupService;
		}

		/// <summary>
		/// Value equality on the group's name and id; two distinct wrappers around different data
		/// objects compare equal when both fields match, and no other field takes part.
		/// </summary>
		public override  bool Equals(object o)
		{
			if (this == o)
			{
				return true;
			}
			if (o == null)
			{
				return false;
			}
			// Requires the exact same runtime type, so an instance of a subclass never equals a
			// WSTmGroup even with matching fields, which keeps the comparison symmetric.
			if (!(GetType().Equals(o.GetType())))
			{
				return false;
			}
			Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = getWSTmGroupDataTransferObject();
			Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup2 = ((WSTmGroup)o).getWSTmGroupDataTransferObject();
			// A wrapper without a data object is equal only to itself, through the reference check
			// above; here it compares unequal to everything else, including another wrapper that
			// also lacks data.
			if (wSTmGroup == null || wSTmGroup2 == null)
			{
				return false;
			}
			// Object.Equals handles null without throwing and treats two null names as equal, so
			// two unnamed groups with the same id are equal.
			if (!Object.Equals(wSTmGroup.name, wSTmGroup2.name))
			{
				return false;
			}
			// The id field is compared with its own Equals; for example, name "A" with id 3
			// against name "A" with id 4 returns false here.
			if (!wSTmGroup.id.Equals(wSTmGroup2.id))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Combines name and then id with the multiplier 31, so objects that Equals calls equal get
		/// equal hashes; e.g. a null name and an id hashing to 7 give 31*1+0 = 31, then 31*31+7 =
		/// 968.
		/// </summary>
		public override  int GetHashCode()
		{
			int num = 1;
			Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = getWSTmGroupDataTransferObject();
			if (wSTmGroup == null)
			{
				// A missing data object hashes to 0; this stays consistent with Equals, which can
				// call such an object equal only to itself.
				return 0;
			}
			// A null name counts as 0; swapping the order of the two steps would change every hash
			// value but not the equality rules.
			num = 31 * num + ((wSTmGroup.name == null)?0:wSTmGroup.name.GetHashCode());
			num = 31 * num + wSTmGroup.id.GetHashCode();
			return num;
		}

		/// <summary>
		/// ArrayList.Contains compares with string Equals, so the match is exact and
		/// case-sensitive: "getName" returns true, while "name" or "GetName" return false.
		/// </summary>
		public override  bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}

		// properties
		public WSTm getWriteTM 
		{
			// Reads writeTM on each access and builds a new WSTm wrapper around it, owned by this
			// group, so two reads return distinct wrapper instances; an unset writeTM reads as
			// null.
			get 
			{
				Com.Garsavel.Webservices.Data.TmWSTm wSTm = getWSTmGroupDataTransferObject().writeTM;
				if (wSTm == null)
				{
					return null;
				}
				WSTm wSTm2 = null;
				if (wSTm == null)
				{
					wSTm2 = null;
				}
				else
				{
					wSTm2 = WSTm.createWSTm(this, wSTm);
				}
				return wSTm2;
			} 
			// Changes only the local data object and makes no service call; assigning null clears
			// writeTM. The change reaches the server only through a later call that sends this
			// group's data, such as update, while setWriteTM below sends its change at once.
			set 
			{
				WSTm wSTm = value;
				Com.Garsavel.Webservices.Data.TmWSTm wSTm2 = null;
				if (wSTm == null)
				{
					wSTm2 = null;
				}
				else
				{
					wSTm2 = wSTm.getWSTmDataTransferObject();
				}
				getWSTmGroupDataTransferObject().writeTM = wSTm2;
			} 
		}

		public WSTm[] getTMs
		{
			// Null tMs reads as null; otherwise the result has the same length and order, and null
			// slots stay null, so [tmA, null] becomes [wrapper of tmA, null].
			get 
			{
				Com.Garsavel.Webservices.Data.TmWSTm[] gMs = getWSTmGroupDataTransferObject().tMs;
				if (gMs == null)
				{
					return null;
				}
				WSTm[] wSTmArray = new WSTm[gMs.Length];
				for (int index = 0; index < wSTmArray.Length; index++)
				{
					wSTmArray[index] = gMs[index] == null ? null : WSTm.createWSTm(this, gMs[index]);
				}
				return wSTmArray;
			} 
			// value must not be null, because its Length is read; a new data array is built and
			// stored, so reassigning entries of the passed array afterwards does not change what
			// the group holds, while null entries are stored as null.
			set
			{
				WSTm[] wSTmArray = value;
				Com.Garsavel.Webservices.Data.TmWSTm[] gMs = new Com.Garsavel.Webservices.Data.TmWSTm[wSTmArray.Length];
				for (int index = 0; index < gMs.Length; index++)
				{
					gMs[index] = wSTmArray[index] == null ? null : wSTmArray[index].getWSTmDataTransferObject();
				}
				getWSTmGroupDataTransferObject().tMs = gMs;
			} 
		}

		// web service invocation methods
		public virtual WSTmGroup addTM(WSTm tm)
		{
			// Sends this group's data and the TM to add, with a null tm sent as null; the server's
			// answer comes back as a new WSTmGroup, and this instance keeps its old data object,
			// so callers should read the updated members from the returned object.
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSTm wSTm = tm;
				Com.Garsavel.Webservices.Data.TmWSTm wSTm2 = null;
				if (wSTm == null)
				{
					wSTm2 = null;
				}
				else
				{
					wSTm2 = wSTm.getWSTmDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = wSTmGroupService.addTM(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSTm2);
				WSTmGroup wSTmGroup2 = null;
				if (wSTmGroup == null)
				{
					wSTmGroup2 = null;
				}
				else
				{
					wSTmGroup2 = createWSTmGroup(this, wSTmGroup);
				}
				return wSTmGroup2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of addTM: token, group and tm identifiers go to the service unchanged, this
		/// instance's tokenParameter and data are not used, and a returned group is wrapped with
		/// this object as owner.
		/// </summary>
		public virtual WSTmGroup addTM_(String token, String wSTmGroup, String tm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup2 = wSTmGroupService.addTM_(token, wSTmGroup, tm);
				WSTmGroup wSTmGroup3 = null;
				if (wSTmGroup2 == null)
				{
					wSTmGroup3 = null;
				}
				else
				{
					wSTmGroup3 = createWSTmGroup(this, wSTmGroup2);
				}
				return wSTmGroup3;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Converts the asset translation to its data object, with null passed as null, and sends
		/// it with this group; there is no result, and the proxy is handed back even if the call
		/// throws.
		/// </summary>
		public override void apply(WSAssetTranslation assetTranslation)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSAssetTranslation wSAssetTranslation = assetTranslation;
				Com.Garsavel.Webservices.Data.AssetWSAssetTranslation wSAssetTranslation2 = null;
				if (wSAssetTranslation == null)
				{
					wSAssetTranslation2 = null;
				}
				else
				{
					wSAssetTranslation2 = wSAssetTranslation.getWSAssetTranslationDataTransferObject();
				}
				wSTmGroupService.apply(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSAssetTranslation2);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to apply_, so overriding apply_ in a subclass changes both entry points.
		/// </summary>
		public override void apply(String token, String tm, String sourcePath, String targetPath)
		{
			this.apply_(token, tm, sourcePath, targetPath);
		}

		/// <summary>
		/// String form of apply: all four strings go to the service as given, and nothing from this
		/// instance is sent.
		/// </summary>
		public override void apply_(String token, String tm, String sourcePath, String targetPath)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.apply_(token, tm, sourcePath, targetPath);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Each language is converted on its own, so one can be null while the other is set; the
		/// integer from the service is returned without change.
		/// </summary>
		public override int deleteFreeform(String freeformQuery, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				int num = wSTmGroupService.deleteFreeform(this.tokenParameter, this.getWSTmGroupDataTransferObject(), freeformQuery, wSLanguage2, wSLanguage4);
				return num;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of deleteFreeform: the query and language strings pass straight through, and
		/// the service's integer result is returned.
		/// </summary>
		public override int deleteFreeform_(String token, String wSTm, String freeformQuery, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				int num = wSTmGroupService.deleteFreeform_(token, wSTm, freeformQuery, sourceLanguage, targetLanguage);
				return num;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Exact lookup in the given language pair; the server's hits are wrapped one by one, owned
		/// by this group.
		/// </summary>
		public override WSTmHit[] exactLookup(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookup(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4);
				// The service's array must be non-null, since its Length is read directly; the
				// result has the same length and order, and null entries stay null.
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to exactLookup2, which does the remote work for this overload.
		/// </summary>
		public override WSTmHit[] exactLookup(String searchText, WSAsset associatedAsset, WSLocale targetLocale, int maxResults)
		{
			return exactLookup2(searchText, associatedAsset, targetLocale, maxResults);
		}

		/// <summary>
		/// Unlike the language-pair lookups, this converts an asset and a locale, each null-safe;
		/// maxResults is passed to the service unchanged, and any limit on the result length is
		/// applied there.
		/// </summary>
		public override WSTmHit[] exactLookup2(String searchText, WSAsset associatedAsset, WSLocale targetLocale, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSAsset wSAsset = associatedAsset;
				Com.Garsavel.Webservices.Data.AssetWSAsset wSAsset2 = null;
				if (wSAsset == null)
				{
					wSAsset2 = null;
				}
				else
				{
					wSAsset2 = wSAsset.getWSAssetDataTransferObject();
				}
				WSLocale wSLocale = targetLocale;
				Com.Garsavel.Webservices.Data.UserWSLocale wSLocale2 = null;
				if (wSLocale == null)
				{
					wSLocale2 = null;
				}
				else
				{
					wSLocale2 = wSLocale.getWSLocaleDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookup2(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSAsset2, wSLocale2, maxResults);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of exactLookup2: the asset and locale are given as strings, and only
		/// maxResults stays numeric; the result hits are wrapped with this group as owner.
		/// </summary>
		public override WSTmHit[] exactLookup2_(String token, String wSTm, String searchText, String associatedAsset, String targetLocale, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookup2_(token, wSTm, searchText, associatedAsset, targetLocale, maxResults);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Same argument and result handling as exactLookup, but calls the service's
		/// exactLookupByTarget operation.
		/// </summary>
		public override WSTmHit[] exactLookupByTarget(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookupByTarget(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of exactLookupByTarget: all identifiers and languages go through as strings,
		/// and the hits are wrapped, with null slots kept.
		/// </summary>
		public override WSTmHit[] exactLookupByTarget_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookupByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of exactLookup with the same five parameters as exactLookupByTarget_; it
		/// differs only in the service operation it calls.
		/// </summary>
		public override WSTmHit[] exactLookup_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.exactLookup_(token, wSTm, searchText, sourceLanguage, targetLanguage);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends only the token and this group's data; each returned group is wrapped through
		/// createWSTmGroup, so null entries come back as null.
		/// </summary>
		public override WSTmGroup[] getAssociatedTmGroups()
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup[] gs = wSTmGroupService.getAssociatedTmGroups(this.tokenParameter, this.getWSTmGroupDataTransferObject());
				WSTmGroup[] wSTmGroupArray = new WSTmGroup[gs.Length];
				for (int i = 0; i < wSTmGroupArray.Length; i++)
				{
					wSTmGroupArray[i] = gs[i] == null ? null : createWSTmGroup(this, gs[i]);
				}
				return wSTmGroupArray;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of getAssociatedTmGroups: the identifier wSTm is passed as given, and the
		/// resulting groups are wrapped with this instance as owner.
		/// </summary>
		public override WSTmGroup[] getAssociatedTmGroups_(String token, String wSTm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup[] gs = wSTmGroupService.getAssociatedTmGroups_(token, wSTm);
				WSTmGroup[] wSTmGroupArray = new WSTmGroup[gs.Length];
				for (int i = 0; i < wSTmGroupArray.Length; i++)
				{
					wSTmGroupArray[i] = gs[i] == null ? null : createWSTmGroup(this, gs[i]);
				}
				return wSTmGroupArray;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Passes the attribute name with this group's data and returns the service's string
		/// unchanged, null included.
		/// </summary>
		public override String getAttribute(String attributeName)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				String str = wSTmGroupService.getAttribute(this.tokenParameter, this.getWSTmGroupDataTransferObject(), attributeName);
				return str;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Converts only the source language and wraps each returned language with
		/// WSLanguage.createWSLanguage; null entries stay null.
		/// </summary>
		public override WSLanguage[] getSourceTargetLanguages(WSLanguage sourceLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] wSLanguages = wSTmGroupService.getSourceTargetLanguages(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSLanguage2);
				WSLanguage[] wSLanguageArray = new WSLanguage[wSLanguages.Length];
				for (int i = 0; i < wSLanguageArray.Length; i++)
				{
					wSLanguageArray[i] = wSLanguages[i] == null ? null : WSLanguage.createWSLanguage(this, wSLanguages[i]);
				}
				return wSLanguageArray;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of getSourceTargetLanguages; the returned languages are wrapped exactly as
		/// in the object form.
		/// </summary>
		public override WSLanguage[] getSourceTargetLanguages_(String token, String wSTm, String sourceLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage[] wSLanguages = wSTmGroupService.getSourceTargetLanguages_(token, wSTm, sourceLanguage);
				WSLanguage[] wSLanguageArray = new WSLanguage[wSLanguages.Length];
				for (int i = 0; i < wSLanguageArray.Length; i++)
				{
					wSLanguageArray[i] = wSLanguages[i] == null ? null : WSLanguage.createWSLanguage(this, wSLanguages[i]);
				}
				return wSLanguageArray;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends the token and this group's data and returns the service's count as given; nothing
		/// is cached locally.
		/// </summary>
		public override int getTmEntryCount()
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				int num = wSTmGroupService.getTmEntryCount(this.tokenParameter, this.getWSTmGroupDataTransferObject());
				return num;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of getTmEntryCount, using the passed token and identifier instead of this
		/// instance's.
		/// </summary>
		public override int getTmEntryCount_(String token, String wSTm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				int num = wSTmGroupService.getTmEntryCount_(token, wSTm);
				return num;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends the source and target texts with both converted languages; a null entry from the
		/// server gives null, and otherwise the entry is wrapped with this group as owner.
		/// </summary>
		public override WSTmEntry insert(String sourceText, String targetText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.insert(this.tokenParameter, this.getWSTmGroupDataTransferObject(), sourceText, targetText, wSLanguage2, wSLanguage4);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to insert2; the context texts and sequenceNum are passed through in the same
		/// order.
		/// </summary>
		public override WSTmEntry insert(String sourceText, String targetText, String prevSourceText, String nextSourceText, int sequenceNum, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			return this.insert2(sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage);
		}

		/// <summary>
		/// Like insert but also sends the previous and next source texts and sequenceNum to the
		/// service as given; the returned entry is wrapped null-safely.
		/// </summary>
		public override WSTmEntry insert2(String sourceText, String targetText, String prevSourceText, String nextSourceText, int sequenceNum, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.insert2(this.tokenParameter, this.getWSTmGroupDataTransferObject(), sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, wSLanguage2, wSLanguage4);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of insert2: nine arguments pass to the service in the same order, and the
		/// entry result is wrapped or left null.
		/// </summary>
		public override WSTmEntry insert2_(String token, String wSTm, String sourceText, String targetText, String prevSourceText, String nextSourceText, int sequenceNum, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.insert2_(token, wSTm, sourceText, targetText, prevSourceText, nextSourceText, sequenceNum, sourceLanguage, targetLanguage);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of the four-text insert; only the returned entry is converted.
		/// </summary>
		public override WSTmEntry insert_(String token, String wSTm, String sourceText, String targetText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.insert_(token, wSTm, sourceText, targetText, sourceLanguage, targetLanguage);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Basic lookup with no score threshold argument; both languages are converted null-safely
		/// and the hits are wrapped in order.
		/// </summary>
		public override WSTmHit[] lookup(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookup(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to lookup2, keeping minimumScore and doRepair unchanged.
		/// </summary>
		public override WSTmHit[] lookup(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore, bool doRepair)
		{
			return this.lookup2(searchText, sourceLanguage, targetLanguage, minimumScore, doRepair);
		}

		/// <summary>
		/// Like lookup but adds minimumScore and doRepair, which are passed to the service as
		/// given, so any filtering by score happens on the server.
		/// </summary>
		public override WSTmHit[] lookup2(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore, bool doRepair)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookup2(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore, doRepair);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookup2; the numeric and boolean options pass through next to the string
		/// identifiers.
		/// </summary>
		public override WSTmHit[] lookup2_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore, bool doRepair)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookup2_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore, doRepair);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Batch lookup: the searchTexts array is sent as a whole, and the answer is one row of
		/// hits per row the service returns.
		/// </summary>
		public override WSTmHit[][] lookupAll(String[] searchTexts, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[][] wSTmHitArray = wSTmGroupService.lookupAll(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchTexts, wSLanguage2, wSLanguage4);
				// Converts row by row: e.g. service rows of 3 and 0 hits become a 3-element
				// wrapper row and an empty row; each inner row must be non-null, since its Length
				// is read.
				WSTmHit[][] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length][];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = new WSTmHit[wSTmHitArray[i].Length];
					for (int j = 0; j < wSTmHitArray2[i].Length; j++)
					{
						wSTmHitArray2[i][j] = wSTmHitArray[i][j] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i][j]);
					}
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to lookupAll2, passing the score and repair options unchanged.
		/// </summary>
		public override WSTmHit[][] lookupAll(String[] searchTexts, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore, bool doRepair)
		{
			return this.lookupAll2(searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair);
		}

		/// <summary>
		/// Batch form of lookup2; each row is sized from the service's row, and null hits inside a
		/// row stay null.
		/// </summary>
		public override WSTmHit[][] lookupAll2(String[] searchTexts, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore, bool doRepair)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[][] wSTmHitArray = wSTmGroupService.lookupAll2(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchTexts, wSLanguage2, wSLanguage4, minimumScore, doRepair);
				WSTmHit[][] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length][];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = new WSTmHit[wSTmHitArray[i].Length];
					for (int j = 0; j < wSTmHitArray2[i].Length; j++)
					{
						wSTmHitArray2[i][j] = wSTmHitArray[i][j] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i][j]);
					}
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupAll2; the jagged result is rebuilt with the same row lengths.
		/// </summary>
		public override WSTmHit[][] lookupAll2_(String token, String wSTm, String[] searchTexts, String sourceLanguage, String targetLanguage, double minimumScore, bool doRepair)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[][] wSTmHitArray = wSTmGroupService.lookupAll2_(token, wSTm, searchTexts, sourceLanguage, targetLanguage, minimumScore, doRepair);
				WSTmHit[][] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length][];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = new WSTmHit[wSTmHitArray[i].Length];
					for (int j = 0; j < wSTmHitArray2[i].Length; j++)
					{
						wSTmHitArray2[i][j] = wSTmHitArray[i][j] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i][j]);
					}
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupAll without score options; the conversion matches lookupAll,
		/// including non-null rows.
		/// </summary>
		public override WSTmHit[][] lookupAll_(String token, String wSTm, String[] searchTexts, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[][] wSTmHitArray = wSTmGroupService.lookupAll_(token, wSTm, searchTexts, sourceLanguage, targetLanguage);
				WSTmHit[][] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length][];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = new WSTmHit[wSTmHitArray[i].Length];
					for (int j = 0; j < wSTmHitArray2[i].Length; j++)
					{
						wSTmHitArray2[i][j] = wSTmHitArray[i][j] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i][j]);
					}
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Lookup through the service's lookupByTarget operation, with the same language conversion
		/// and hit wrapping as lookup.
		/// </summary>
		public override WSTmHit[] lookupByTarget(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupByTarget(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to lookupByTarget2 with minimumScore unchanged.
		/// </summary>
		public override WSTmHit[] lookupByTarget(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			return this.lookupByTarget2(searchText, sourceLanguage, targetLanguage, minimumScore);
		}

		/// <summary>
		/// Adds minimumScore to lookupByTarget; the value reaches the service untouched.
		/// </summary>
		public override WSTmHit[] lookupByTarget2(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupByTarget2(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupByTarget2; hits are wrapped owned by this group.
		/// </summary>
		public override WSTmHit[] lookupByTarget2_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupByTarget2_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupByTarget without a score threshold.
		/// </summary>
		public override WSTmHit[] lookupByTarget_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Concordance lookup with a required minimumScore; argument and hit handling match
		/// lookupByTarget2.
		/// </summary>
		public override WSTmHit[] lookupConcordance(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupConcordance(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Calls the service's lookupConcordanceByTarget operation; the arguments and result are
		/// converted as in lookupConcordance.
		/// </summary>
		public override WSTmHit[] lookupConcordanceByTarget(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupConcordanceByTarget(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupConcordanceByTarget; only the hit array is converted.
		/// </summary>
		public override WSTmHit[] lookupConcordanceByTarget_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupConcordanceByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupConcordance; same hit conversion as its object form.
		/// </summary>
		public override WSTmHit[] lookupConcordance_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupConcordance_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends the search text with its previous and next source texts and returns at most one
		/// entry, not an array; a null result stays null.
		/// </summary>
		public override WSTmEntry lookupICE(String searchText, String prevSourceText, String nextSourceText, WSLanguage sourceLanguage, WSLanguage targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.lookupICE(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, prevSourceText, nextSourceText, wSLanguage2, wSLanguage4);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupICE; the returned entry is wrapped null-safely.
		/// </summary>
		public override WSTmEntry lookupICE_(String token, String wSTm, String searchText, String prevSourceText, String nextSourceText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry = wSTmGroupService.lookupICE_(token, wSTm, searchText, prevSourceText, nextSourceText, sourceLanguage, targetLanguage);
				WSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = WSTmEntry.createWSTmEntry(this, wSTmEntry);
				}
				return wSTmEntry2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Substring lookup with minimumScore; argument and hit handling match lookupConcordance.
		/// </summary>
		public override WSTmHit[] lookupSubstring(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupSubstring(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Calls the service's lookupSubstringByTarget operation, with the same conversions as
		/// lookupSubstring.
		/// </summary>
		public override WSTmHit[] lookupSubstringByTarget(String searchText, WSLanguage sourceLanguage, WSLanguage targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupSubstringByTarget(this.tokenParameter, this.getWSTmGroupDataTransferObject(), searchText, wSLanguage2, wSLanguage4, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupSubstringByTarget.
		/// </summary>
		public override WSTmHit[] lookupSubstringByTarget_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupSubstringByTarget_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of lookupSubstring.
		/// </summary>
		public override WSTmHit[] lookupSubstring_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage, double minimumScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookupSubstring_(token, wSTm, searchText, sourceLanguage, targetLanguage, minimumScore);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of the basic lookup; the five string arguments go to the service unchanged.
		/// </summary>
		public override WSTmHit[] lookup_(String token, String wSTm, String searchText, String sourceLanguage, String targetLanguage)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmHit[] wSTmHitArray = wSTmGroupService.lookup_(token, wSTm, searchText, sourceLanguage, targetLanguage);
				WSTmHit[] wSTmHitArray2 = new WSTmHit[wSTmHitArray.Length];
				for (int i = 0; i < wSTmHitArray2.Length; i++)
				{
					wSTmHitArray2[i] = wSTmHitArray[i] == null ? null : WSTmHit.createWSTmHit(this, wSTmHitArray[i]);
				}
				return wSTmHitArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends this group's data, the converted asset translation and minMatchScore as given;
		/// nothing comes back, and the proxy is handed back even if the call fails.
		/// </summary>
		public override void preTranslate(WSAssetTranslation assetTranslation, double minMatchScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSAssetTranslation wSAssetTranslation = assetTranslation;
				Com.Garsavel.Webservices.Data.AssetWSAssetTranslation wSAssetTranslation2 = null;
				if (wSAssetTranslation == null)
				{
					wSAssetTranslation2 = null;
				}
				else
				{
					wSAssetTranslation2 = wSAssetTranslation.getWSAssetTranslationDataTransferObject();
				}
				wSTmGroupService.preTranslate(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSAssetTranslation2, minMatchScore);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to preTranslate_, so this string overload and preTranslate_ behave the same.
		/// </summary>
		public override void preTranslate(String token, String tm, String sourcePath, String targetPath, double minMatchScore)
		{
			this.preTranslate_(token, tm, sourcePath, targetPath, minMatchScore);
		}

		/// <summary>
		/// String form of preTranslate: the paths and minMatchScore go to the service unchanged.
		/// </summary>
		public override void preTranslate_(String token, String tm, String sourcePath, String targetPath, double minMatchScore)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.preTranslate_(token, tm, sourcePath, targetPath, minMatchScore);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Converts the entry to its data object, with null sent as null, and asks the service to
		/// remove it in the context of this group.
		/// </summary>
		public override void remove(WSTmEntry entry)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSTmEntry wSTmEntry = entry;
				Com.Garsavel.Webservices.Data.TmWSTmEntry wSTmEntry2 = null;
				if (wSTmEntry == null)
				{
					wSTmEntry2 = null;
				}
				else
				{
					wSTmEntry2 = wSTmEntry.getWSTmEntryDataTransferObject();
				}
				wSTmGroupService.remove(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSTmEntry2);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Mirror of addTM: the server's changed group comes back as a new wrapper, while this
		/// instance's data object is left as it was.
		/// </summary>
		public virtual WSTmGroup removeTM(WSTm tm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSTm wSTm = tm;
				Com.Garsavel.Webservices.Data.TmWSTm wSTm2 = null;
				if (wSTm == null)
				{
					wSTm2 = null;
				}
				else
				{
					wSTm2 = wSTm.getWSTmDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = wSTmGroupService.removeTM(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSTm2);
				WSTmGroup wSTmGroup2 = null;
				if (wSTmGroup == null)
				{
					wSTmGroup2 = null;
				}
				else
				{
					wSTmGroup2 = createWSTmGroup(this, wSTmGroup);
				}
				return wSTmGroup2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of removeTM; a null group from the service becomes null.
		/// </summary>
		public virtual WSTmGroup removeTM_(String token, String wSTmGroup, String tm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup2 = wSTmGroupService.removeTM_(token, wSTmGroup, tm);
				WSTmGroup wSTmGroup3 = null;
				if (wSTmGroup2 == null)
				{
					wSTmGroup3 = null;
				}
				else
				{
					wSTmGroup3 = createWSTmGroup(this, wSTmGroup2);
				}
				return wSTmGroup3;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to remove_, which sends entryId as an integer instead of an entry object.
		/// </summary>
		public override void remove(String token, String tm, int entryId)
		{
			this.remove_(token, tm, entryId);
		}

		/// <summary>
		/// String form of remove; token, tm and entryId pass straight to the service.
		/// </summary>
		public override void remove_(String token, String tm, int entryId)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.remove_(token, tm, entryId);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Free-form search returning entries rather than hits; maxResults is passed through, and
		/// each entry is wrapped with null slots kept.
		/// </summary>
		public override WSTmEntry[] searchFreeform(String freeformQuery, WSLanguage sourceLanguage, WSLanguage targetLanguage, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSLanguage wSLanguage = sourceLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage2 = null;
				if (wSLanguage == null)
				{
					wSLanguage2 = null;
				}
				else
				{
					wSLanguage2 = wSLanguage.getWSLanguageDataTransferObject();
				}
				WSLanguage wSLanguage3 = targetLanguage;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguage4 = null;
				if (wSLanguage3 == null)
				{
					wSLanguage4 = null;
				}
				else
				{
					wSLanguage4 = wSLanguage3.getWSLanguageDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmEntry[] wSTmEntryArray = wSTmGroupService.searchFreeform(this.tokenParameter, this.getWSTmGroupDataTransferObject(), freeformQuery, wSLanguage2, wSLanguage4, maxResults);
				WSTmEntry[] wSTmEntryArray2 = new WSTmEntry[wSTmEntryArray.Length];
				for (int i = 0; i < wSTmEntryArray2.Length; i++)
				{
					wSTmEntryArray2[i] = wSTmEntryArray[i] == null ? null : WSTmEntry.createWSTmEntry(this, wSTmEntryArray[i]);
				}
				return wSTmEntryArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of searchFreeform; entries are converted as in the object form.
		/// </summary>
		public override WSTmEntry[] searchFreeform_(String token, String wSTm, String freeformQuery, String sourceLanguage, String targetLanguage, int maxResults)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmEntry[] wSTmEntryArray = wSTmGroupService.searchFreeform_(token, wSTm, freeformQuery, sourceLanguage, targetLanguage, maxResults);
				WSTmEntry[] wSTmEntryArray2 = new WSTmEntry[wSTmEntryArray.Length];
				for (int i = 0; i < wSTmEntryArray2.Length; i++)
				{
					wSTmEntryArray2[i] = wSTmEntryArray[i] == null ? null : WSTmEntry.createWSTmEntry(this, wSTmEntryArray[i]);
				}
				return wSTmEntryArray2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends the name and value with this group's data; the local data object is not updated by
		/// this call.
		/// </summary>
		public override void setAttribute(String attributeName, String attributeValue)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.setAttribute(this.tokenParameter, this.getWSTmGroupDataTransferObject(), attributeName, attributeValue);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Attaches the file to the borrowed proxy before the call, so the attachment travels with
		/// the setFileAttribute request; the cast requires the proxy to derive from
		/// WebServicesClientProtocol and throws InvalidCastException otherwise.
		/// </summary>
		public override void setFileAttribute(String name, String attachedFile)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				this.addAttachment(attachedFile, (Microsoft.Web.Services2.WebServicesClientProtocol)wSTmGroupService);
				wSTmGroupService.setFileAttribute(this.tokenParameter, this.getWSTmGroupDataTransferObject(), name, attachedFile);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Replaces the group's TM list on the server and returns the group as the server sends it
		/// back; this instance's tMs stays as it was.
		/// </summary>
		public virtual WSTmGroup setTMs(WSTm[] wsTms)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSTm[] wSTmArray = wsTms;
				// wsTms must not be null, because its Length is read; the data array keeps the
				// same order, and null entries are sent as null.
				Com.Garsavel.Webservices.Data.TmWSTm[] wSTmArray2 = new Com.Garsavel.Webservices.Data.TmWSTm[wSTmArray.Length];
				for (int i = 0; i < wSTmArray2.Length; i++)
				{
					wSTmArray2[i] = wSTmArray[i] == null ? null : wSTmArray[i].getWSTmDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = wSTmGroupService.setTMs(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSTmArray2);
				WSTmGroup wSTmGroup2 = null;
				if (wSTmGroup == null)
				{
					wSTmGroup2 = null;
				}
				else
				{
					wSTmGroup2 = createWSTmGroup(this, wSTmGroup);
				}
				return wSTmGroup2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of setTMs; the identifier array is sent as given, and the returned group is
		/// wrapped null-safely.
		/// </summary>
		public virtual WSTmGroup setTMs_(String token, String wSTmGroup, String[] wsTms)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup2 = wSTmGroupService.setTMs_(token, wSTmGroup, wsTms);
				WSTmGroup wSTmGroup3 = null;
				if (wSTmGroup2 == null)
				{
					wSTmGroup3 = null;
				}
				else
				{
					wSTmGroup3 = createWSTmGroup(this, wSTmGroup2);
				}
				return wSTmGroup3;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends the new write TM at once, with null sent as null, unlike the getWriteTM setter,
		/// which only changes local data; read the result from the returned group.
		/// </summary>
		public virtual WSTmGroup setWriteTM(WSTm tm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSTm wSTm = tm;
				Com.Garsavel.Webservices.Data.TmWSTm wSTm2 = null;
				if (wSTm == null)
				{
					wSTm2 = null;
				}
				else
				{
					wSTm2 = wSTm.getWSTmDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup = wSTmGroupService.setWriteTM(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSTm2);
				WSTmGroup wSTmGroup2 = null;
				if (wSTmGroup == null)
				{
					wSTmGroup2 = null;
				}
				else
				{
					wSTmGroup2 = createWSTmGroup(this, wSTmGroup);
				}
				return wSTmGroup2;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// String form of setWriteTM; the returned group is wrapped with this instance as owner.
		/// </summary>
		public virtual WSTmGroup setWriteTM_(String token, String wSTmGroup, String tm)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				Com.Garsavel.Webservices.Data.TmWSTmGroup wSTmGroup2 = wSTmGroupService.setWriteTM_(token, wSTmGroup, tm);
				WSTmGroup wSTmGroup3 = null;
				if (wSTmGroup2 == null)
				{
					wSTmGroup3 = null;
				}
				else
				{
					wSTmGroup3 = createWSTmGroup(this, wSTmGroup2);
				}
				return wSTmGroup3;
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Sends this group's current data object, including any changes made through the property
		/// setters, in one call without a result.
		/// </summary>
		public override void update()
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.update(this.tokenParameter, this.getWSTmGroupDataTransferObject());
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to updateWithAsset, so an override of updateWithAsset also changes this
		/// overload.
		/// </summary>
		public override void update(WSAssetTranslation assetTranslation)
		{
			this.updateWithAsset(assetTranslation);
		}

		/// <summary>
		/// Converts the asset translation null-safely and sends it with this group's data; there is
		/// no result.
		/// </summary>
		public override void updateWithAsset(WSAssetTranslation assetTranslation)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				WSAssetTranslation wSAssetTranslation = assetTranslation;
				Com.Garsavel.Webservices.Data.AssetWSAssetTranslation wSAssetTranslation2 = null;
				if (wSAssetTranslation == null)
				{
					wSAssetTranslation2 = null;
				}
				else
				{
					wSAssetTranslation2 = wSAssetTranslation.getWSAssetTranslationDataTransferObject();
				}
				wSTmGroupService.updateWithAsset(this.tokenParameter, this.getWSTmGroupDataTransferObject(), wSAssetTranslation2);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Forwards to updateWithAsset_, not to the parameterless update.
		/// </summary>
		public override void update(String token, String tm, String sourcePath, String targetPath)
		{
			this.updateWithAsset_(token, tm, sourcePath, targetPath);
		}

		/// <summary>
		/// String form of updateWithAsset; the four strings go to the service as given.
		/// </summary>
		public override void updateWithAsset_(String token, String tm, String sourcePath, String targetPath)
		{
			Com.Garsavel.Webservices.Data.TmWSTmGroupService wSTmGroupService = (Com.Garsavel.Webservices.Data.TmWSTmGroupService)getWebService(services, url);
			try 
			{
				wSTmGroupService.updateWithAsset_(token, tm, sourcePath, targetPath);
			} 
			finally 
			{
				this.returnWebService(services, wSTmGroupService);
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so services and IDENTIFIERS exist before any
		/// instance calls the service or checks a property name.
		/// </summary>
		static WSTmGroup()
		{
			services = new System.Collections.ArrayList();
			// Only these two exact accessor names are recognised, matching the name and id fields
			// that Equals and GetHashCode use.
			IDENTIFIERS = new System.Collections.ArrayList(new System.String[]{"getName", "getId"});
		}
	}
}
