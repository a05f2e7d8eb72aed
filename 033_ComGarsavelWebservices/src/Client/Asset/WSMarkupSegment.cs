using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSMarkupSegmentData = Com.Garsavel.Webservices.Data.AssetWSMarkupSegment;
using WSMarkupSegmentService = Com.Garsavel.Webservices.Data.AssetWSMarkupSegmentService;
using WSBinaryMarkupSegmentData = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegment;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents non-localizable intra-block content.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Markup</returns>
	public class WSMarkupSegment : WSSegment
	{
		/// <summary>
		/// This pool is separate from WSSegment's, since update here casts to
		/// WSMarkupSegmentService.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Equality and hashing below use only the tag, matching this list.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSMarkupSegment</code> object</summary>
		public WSMarkupSegment()
		{
			dataTransferObject = new WSMarkupSegmentData();
		}

		/// <summary>Constructs a new <code>WSMarkupSegment</code> object</summary>
		public WSMarkupSegment(WSObject wSObject) : base(wSObject, new WSMarkupSegmentData())
		{}

		/// <summary>Constructs a new <code>WSMarkupSegment</code> object</summary>
		public WSMarkupSegment(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSMarkupSegmentData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSMarkupSegmentData getWSMarkupSegmentDataTransferObject()
		{
			// Throws InvalidCastException when the wrapped object is not markup data, for example
			// a plain segment data object passed to the general constructor.
			return (WSMarkupSegmentData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSMarkupSegment">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSMarkupSegmentData"/>
		public static WSMarkupSegment createWSMarkupSegment(WSObject wSObject, WSMarkupSegmentData wSMarkupSegment)
		{
			if (wSMarkupSegment == null)
				return null;
			// The binary test must come before the general return, or binary data would be wrapped
			// without its data accessor. A null argument gives null.
			if (wSMarkupSegment is WSBinaryMarkupSegmentData)
				return WSBinaryMarkupSegment.createWSBinaryMarkupSegment(wSObject, (WSBinaryMarkupSegmentData) wSMarkupSegment);
			return new WSMarkupSegment(wSObject, wSMarkupSegment);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSMarkupSegmentService ws = new WSMarkupSegmentService();
			// Appended to the base URL after a slash: "base" gives "base/AssetWSMarkupSegment".
			ws.Url = url + "/AssetWSMarkupSegment";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match, so equality never holds across WSSegment, WSMarkupSegment and
			// WSBinaryMarkupSegment, even with equal tags.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSMarkupSegmentData thisObject = getWSMarkupSegmentDataTransferObject();
			WSMarkupSegmentData otherObject = ((WSMarkupSegment)o).getWSMarkupSegmentDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSMarkupSegmentData thisObject = getWSMarkupSegmentDataTransferObject();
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
			// This overrides the base update, so a markup segment held as a WSSegment still sends
			// its data to the markup service.
			WSMarkupSegmentService ws = (WSMarkupSegmentService) getWebService(services, url);

			try
			{
				ws.update(tokenParameter, getWSMarkupSegmentDataTransferObject());
			}
			finally
			{
				// Handed back in finally so the pooled service is returned even if the call
				// throws.
				returnWebService(services, ws);
			}
		}
	}
}
