using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSSegmentTranslation;
using WSSegmentTranslationService = Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationService;
using WSMarkupSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSMarkupSegmentTranslation;
using WSTextSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents a tuple in the translation memory.  A tuple becomes part of a tuple
	/// set and can leverage future translations on content that is identical or similar
	/// to it.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Tuple</returns>
	public class WSSegmentTranslation : WSSegmentTranslationBase
	{
		/// <summary>
		/// This class has its own pool, because update casts entries from it to
		/// WSSegmentTranslationService.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Only the tag identifies the tuple; source and target play no part in equality.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSSegmentTranslation</code> object</summary>
		public WSSegmentTranslation()
		{
			// This constructor passes no web service context to the base class.
			dataTransferObject = new WSSegmentTranslationData();
		}

		/// <summary>Constructs a new <code>WSSegmentTranslation</code> object</summary>
		public WSSegmentTranslation(WSObject wSObject) : base(wSObject, new WSSegmentTranslationData())
		{}

		/// <summary>Constructs a new <code>WSSegmentTranslation</code> object</summary>
		public WSSegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSSegmentTranslationData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSSegmentTranslationData getWSSegmentTranslationDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not translation data.
			return (WSSegmentTranslationData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSSegmentTranslation">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSSegmentTranslationData"/>
		public static WSSegmentTranslation createWSSegmentTranslation(WSObject wSObject, WSSegmentTranslationData wSSegmentTranslation)
		{
			if (wSSegmentTranslation == null)
				return null;
			// Text and markup translation data are tested before falling back to this class. A
			// null argument gives null.
			if (wSSegmentTranslation is WSTextSegmentTranslationData)
				return WSTextSegmentTranslation.createWSTextSegmentTranslation(wSObject, (WSTextSegmentTranslationData) wSSegmentTranslation);
			if (wSSegmentTranslation is WSMarkupSegmentTranslationData)
				return WSMarkupSegmentTranslation.createWSMarkupSegmentTranslation(wSObject, (WSMarkupSegmentTranslationData) wSSegmentTranslation);
			return new WSSegmentTranslation(wSObject, wSSegmentTranslation);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSSegmentTranslationService ws = new WSSegmentTranslationService();
			// Appended after a slash: "base" gives "base/AssetWSSegmentTranslation".
			ws.Url = url + "/AssetWSSegmentTranslation";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: a markup or binary translation never equals a plain one with the
			// same tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSSegmentTranslationData thisObject = getWSSegmentTranslationDataTransferObject();
			WSSegmentTranslationData otherObject = ((WSSegmentTranslation)o).getWSSegmentTranslationDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			// Two null tags count as equal.
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSSegmentTranslationData thisObject = getWSSegmentTranslationDataTransferObject();
			if(thisObject==null) return 0;
			// A null tag gives 31 and a missing data object gives 0, so hashing agrees with
			// Equals.
			result = 31 * result + (thisObject.tag == null ? 0 : thisObject.tag.GetHashCode());
			return result;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#isIdentifierProperty"/>
		public override bool IsIdentifierProperty(string name)
		{				
			return IDENTIFIERS.Contains(name);
		}
		/// <value> Target content.</value>
		/// <returns> Target content.</returns>
		public System.String getTarget
		{
			get
			{
				System.String result;
				System.String tmp;
				tmp = getWSSegmentTranslationDataTransferObject().target;
				result = tmp;
				return result;
			}
			
			set
			{
				// This changes only the local data object until update is called.
				getWSSegmentTranslationDataTransferObject().target = value;
			}
		}
		/// <value> Source content.</value>
		/// <returns> Source content.</returns>
		public System.String getSource
		{
			get
			{
				System.String result;
				System.String tmp;
				tmp = getWSSegmentTranslationDataTransferObject().source;
				result = tmp;
				return result;
			}
			
			set
			{
				// Source is not part of equality, so changing it keeps the object equal to others
				// with its tag.
				getWSSegmentTranslationDataTransferObject().source = value;
			}
		}
		/// <summary> Persists modified data transfer object.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#update"/>
		public virtual void  update()
		{
			// This update is virtual, and the markup and binary subclasses override it so each
			// sends to its own service.
			WSSegmentTranslationService ws = (WSSegmentTranslationService) getWebService(services, url);

			try
			{
				ws.update(tokenParameter, getWSSegmentTranslationDataTransferObject());
			}
			finally
			{
				// Returned in finally so the pooled service is not lost when the call throws.
				returnWebService(services, ws);
			}
		}
	}
}
