using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSBinaryMarkupSegmentData = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegment;
using WSBinaryMarkupSegmentService = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegmentService;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents non-localizable intra-block binary content.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Binary</returns>
	public class WSBinaryMarkupSegment : WSMarkupSegment
	{
		/// <summary>
		/// This class has its own pool of binary markup services. Sharing a base class's list would
		/// break the cast in update.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Only the tag identifies the object; the binary data plays no part in Equals or
		/// GetHashCode.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSBinaryMarkupSegment</code> object</summary>
		public WSBinaryMarkupSegment()
		{
			dataTransferObject = new WSBinaryMarkupSegmentData();
		}

		/// <summary>Constructs a new <code>WSBinaryMarkupSegment</code> object</summary>
		public WSBinaryMarkupSegment(WSObject wSObject) : base(wSObject, new WSBinaryMarkupSegmentData())
		{}

		/// <summary>Constructs a new <code>WSBinaryMarkupSegment</code> object</summary>
		public WSBinaryMarkupSegment(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSBinaryMarkupSegmentData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSBinaryMarkupSegmentData getWSBinaryMarkupSegmentDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not binary markup data.
			return (WSBinaryMarkupSegmentData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSBinaryMarkupSegment">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSBinaryMarkupSegmentData"/>
		public static WSBinaryMarkupSegment createWSBinaryMarkupSegment(WSObject wSObject, WSBinaryMarkupSegmentData wSBinaryMarkupSegment)
		{
			// No subtypes are tested at this level. A null argument gives null.
			if (wSBinaryMarkupSegment == null)
				return null;
			return new WSBinaryMarkupSegment(wSObject, wSBinaryMarkupSegment);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSBinaryMarkupSegmentService ws = new WSBinaryMarkupSegmentService();
			// "base" becomes "base/AssetWSBinaryMarkupSegment"; url should carry no trailing
			// slash.
			ws.Url = url + "/AssetWSBinaryMarkupSegment";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: a binary segment never equals a plain markup segment with the same
			// tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSBinaryMarkupSegmentData thisObject = getWSBinaryMarkupSegmentDataTransferObject();
			WSBinaryMarkupSegmentData otherObject = ((WSBinaryMarkupSegment)o).getWSBinaryMarkupSegmentDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSBinaryMarkupSegmentData thisObject = getWSBinaryMarkupSegmentDataTransferObject();
			if(thisObject==null) return 0;
			// A null tag gives 31 and a missing data object gives 0, in line with Equals.
			result = 31 * result + (thisObject.tag == null ? 0 : thisObject.tag.GetHashCode());
			return result;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#isIdentifierProperty"/>
		public override bool IsIdentifierProperty(string name)
		{				
			return IDENTIFIERS.Contains(name);
		}
		/// <value> Binary data</value>
		/// <returns> Binary data</returns>
		public sbyte[] getData
		{
			// Element values are signed, from -128 to 127.
			get
			{
				sbyte[] result;
				sbyte[] tmp;
				tmp = getWSBinaryMarkupSegmentDataTransferObject().data;
				result = tmp;
				return result;
			}
			
			set
			{
				// This changes only the local data object. Nothing reaches the server until update
				// is called.
				getWSBinaryMarkupSegmentDataTransferObject().data = value;
			}
		}
		/// <summary> Persists modified data transfer object.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#update"/>
		override public void  update()
		{
			WSBinaryMarkupSegmentService ws = (WSBinaryMarkupSegmentService) getWebService(services, url);

			try
			{
				// The pooled service is returned in finally, whether or not the call succeeds.
				ws.update(tokenParameter, getWSBinaryMarkupSegmentDataTransferObject());
			}
			finally
			{
				returnWebService(services, ws);
			}
		}
	}
}
