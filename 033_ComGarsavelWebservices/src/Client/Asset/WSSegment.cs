using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSSegmentData = Com.Garsavel.Webservices.Data.AssetWSSegment;
using WSSegmentService = Com.Garsavel.Webservices.Data.AssetWSSegmentService;
using WSMarkupSegmentData = Com.Garsavel.Webservices.Data.AssetWSMarkupSegment;
using WSTextSegmentData = Com.Garsavel.Webservices.Data.AssetWSTextSegment;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents a continuous piece of localizable content within a block. </summary>
	public class WSSegment : WSSegmentBase
	{
		/// <summary>
		/// Each class keeps its own pool, because update casts whatever getWebService returns from
		/// this list to this class's service type.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Names the identifying property. Equals and GetHashCode compare only the tag, so keep the
		/// three in step.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSSegment</code> object</summary>
		public WSSegment()
		{
			// This constructor passes no web service context to the base class. It only wraps an
			// empty data object.
			dataTransferObject = new WSSegmentData();
		}

		/// <summary>Constructs a new <code>WSSegment</code> object</summary>
		public WSSegment(WSObject wSObject) : base(wSObject, new WSSegmentData())
		{}

		/// <summary>Constructs a new <code>WSSegment</code> object</summary>
		public WSSegment(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSSegmentData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSSegmentData getWSSegmentDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not a WSSegmentData, which the
			// constructor taking any data object allows.
			return (WSSegmentData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSSegment">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSSegmentData"/>
		public static WSSegment createWSSegment(WSObject wSObject, WSSegmentData wSSegment)
		{
			if (wSSegment == null)
				return null;
			// Subtypes are tested before the fallback so each data object gets the wrapper for its
			// own type. A null argument gives null.
			if (wSSegment is WSMarkupSegmentData)
				return WSMarkupSegment.createWSMarkupSegment(wSObject, (WSMarkupSegmentData) wSSegment);
			if (wSSegment is WSTextSegmentData)
				return WSTextSegment.createWSTextSegment(wSObject, (WSTextSegmentData) wSSegment);
			return new WSSegment(wSObject, wSSegment);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSSegmentService ws = new WSSegmentService();
			// The service name is appended after a slash, so url should not end in one: "base"
			// becomes "base/AssetWSSegment".
			ws.Url = url + "/AssetWSSegment";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: a WSMarkupSegment never equals a WSSegment, even with the same
			// tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSSegmentData thisObject = getWSSegmentDataTransferObject();
			WSSegmentData otherObject = ((WSSegment)o).getWSSegmentDataTransferObject();
			// A wrapper with no data object equals only itself. Two null tags count as equal.
			if(!(thisObject != null && otherObject != null)) { return false; }
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSSegmentData thisObject = getWSSegmentDataTransferObject();
			if(thisObject==null) return 0;
			// A null tag gives 31 and a missing data object gives 0. Only the tag is hashed, so
			// objects that are equal share a hash.
			result = 31 * result + (thisObject.tag == null ? 0 : thisObject.tag.GetHashCode());
			return result;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#isIdentifierProperty"/>
		public override bool IsIdentifierProperty(string name)
		{				
			return IDENTIFIERS.Contains(name);
		}
		/// <value> The content string from this segment (may be empty, but never null).</value>
		/// <returns> The content string from this segment (may be empty, but never null).</returns>
		public System.String getContent
		{
			get
			{
				System.String result;
				System.String tmp;
				tmp = getWSSegmentDataTransferObject().content;
				result = tmp;
				return result;
			}
			
			set
			{
				// Content is not part of equality, so two segments with the same tag but different
				// content are equal.
				getWSSegmentDataTransferObject().content = value;
			}
		}
		/// <value> The ordered list of intra-block segments.  The segments within a block will
		/// not overlap each other, but segments in the sequence may leave gaps that represent intervening
		/// intra-block content such as HTML tags.</value>
		/// <returns> The ordered list of intra-block segments.  The segments within a block will
		/// not overlap each other, but segments in the sequence may leave gaps that represent intervening
		/// intra-block content such as HTML tags.</returns>
		public System.String getSequence
		{
			get
			{
				System.String result;
				System.String tmp;
				tmp = getWSSegmentDataTransferObject().sequence;
				result = tmp;
				return result;
			}
			
			set
			{
				getWSSegmentDataTransferObject().sequence = value;
			}
		}
		/// <summary> Persists modified data transfer object.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#update"/>
		public virtual void  update()
		{
			WSSegmentService ws = (WSSegmentService) getWebService(services, url);

			try
			{
				// The service goes back to the pool in finally, so a failed call does not lose it.
				// The exception still reaches the caller.
				ws.update(tokenParameter, getWSSegmentDataTransferObject());
			}
			finally
			{
				returnWebService(services, ws);
			}
		}
	}
}
