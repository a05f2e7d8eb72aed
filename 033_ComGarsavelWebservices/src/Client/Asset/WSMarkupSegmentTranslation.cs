using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSMarkupSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSMarkupSegmentTranslation;
using WSMarkupSegmentTranslationService = Com.Garsavel.Webservices.Data.AssetWSMarkupSegmentTranslationService;
using WSBinaryMarkupSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegmentTranslation;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents a tuple in the translation memory.  A tuple becomes part of a tuple
	/// set and can leverage future translations on content that is identical or similar
	/// to it.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Markup</returns>
	public class WSMarkupSegmentTranslation : WSSegmentTranslation
	{
		/// <summary>
		/// This pool is separate from WSSegmentTranslation's, since update here casts to the markup
		/// translation service.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Equality and hashing use only the tag, matching this list.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSMarkupSegmentTranslation</code> object</summary>
		public WSMarkupSegmentTranslation()
		{
			// This constructor passes no web service context to the base class.
			dataTransferObject = new WSMarkupSegmentTranslationData();
		}

		/// <summary>Constructs a new <code>WSMarkupSegmentTranslation</code> object</summary>
		public WSMarkupSegmentTranslation(WSObject wSObject) : base(wSObject, new WSMarkupSegmentTranslationData())
		{}

		/// <summary>Constructs a new <code>WSMarkupSegmentTranslation</code> object</summary>
		public WSMarkupSegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSMarkupSegmentTranslationData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSMarkupSegmentTranslationData getWSMarkupSegmentTranslationDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not markup translation data.
			return (WSMarkupSegmentTranslationData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSMarkupSegmentTranslation">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSMarkupSegmentTranslationData"/>
		public static WSMarkupSegmentTranslation createWSMarkupSegmentTranslation(WSObject wSObject, WSMarkupSegmentTranslationData wSMarkupSegmentTranslation)
		{
			if (wSMarkupSegmentTranslation == null)
				return null;
			// The binary test must precede the general return, or binary data would be wrapped
			// without its data accessors. A null argument gives null.
			if (wSMarkupSegmentTranslation is WSBinaryMarkupSegmentTranslationData)
				return WSBinaryMarkupSegmentTranslation.createWSBinaryMarkupSegmentTranslation(wSObject, (WSBinaryMarkupSegmentTranslationData) wSMarkupSegmentTranslation);
			return new WSMarkupSegmentTranslation(wSObject, wSMarkupSegmentTranslation);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSMarkupSegmentTranslationService ws = new WSMarkupSegmentTranslationService();
			// "base" becomes "base/AssetWSMarkupSegmentTranslation"; url should carry no trailing
			// slash.
			ws.Url = url + "/AssetWSMarkupSegmentTranslation";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: this never equals a plain or binary translation with the same tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSMarkupSegmentTranslationData thisObject = getWSMarkupSegmentTranslationDataTransferObject();
			WSMarkupSegmentTranslationData otherObject = ((WSMarkupSegmentTranslation)o).getWSMarkupSegmentTranslationDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			// Two null tags count as equal, and a wrapper with no data object equals only itself.
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSMarkupSegmentTranslationData thisObject = getWSMarkupSegmentTranslationDataTransferObject();
			if(thisObject==null) return 0;
			// 31 times 1 plus the tag's hash, so a null tag gives 31.
			result = 31 * result + (thisObject.tag == null ? 0 : thisObject.tag.GetHashCode());
			return result;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#isIdentifierProperty"/>
		public override bool IsIdentifierProperty(string name)
		{				
			return IDENTIFIERS.Contains(name);
		}
		/// <summary> Persists modified data transfer object.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#update"/>
		override public void  update()
		{
			// This overrides the base update, so the call reaches the markup translation service
			// even through a base-typed reference.
			WSMarkupSegmentTranslationService ws = (WSMarkupSegmentTranslationService) getWebService(services, url);

			try
			{
				ws.update(tokenParameter, getWSMarkupSegmentTranslationDataTransferObject());
			}
			finally
			{
				// The pooled service goes back in finally, whether or not the call succeeds.
				returnWebService(services, ws);
			}
		}
	}
}
