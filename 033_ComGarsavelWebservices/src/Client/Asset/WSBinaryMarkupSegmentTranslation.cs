using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSBinaryMarkupSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegmentTranslation;
using WSBinaryMarkupSegmentTranslationService = Com.Garsavel.Webservices.Data.AssetWSBinaryMarkupSegmentTranslationService;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents a tuple in the translation memory.  A tuple becomes part of a tuple
	/// set and can leverage future translations on content that is identical or similar
	/// to it.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Binary</returns>
	public class WSBinaryMarkupSegmentTranslation : WSMarkupSegmentTranslation
	{
		/// <summary>
		/// This class has its own pool of binary translation services. A shared list would break
		/// the cast in update.
		/// </summary>
		private static IList services = new System.Collections.ArrayList();
		/// <summary>
		/// Only the tag identifies the tuple; the byte arrays play no part in equality.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSBinaryMarkupSegmentTranslation</code> object</summary>
		public WSBinaryMarkupSegmentTranslation()
		{
			// This constructor passes no web service context to the base class.
			dataTransferObject = new WSBinaryMarkupSegmentTranslationData();
		}

		/// <summary>Constructs a new <code>WSBinaryMarkupSegmentTranslation</code> object</summary>
		public WSBinaryMarkupSegmentTranslation(WSObject wSObject) : base(wSObject, new WSBinaryMarkupSegmentTranslationData())
		{}

		/// <summary>Constructs a new <code>WSBinaryMarkupSegmentTranslation</code> object</summary>
		public WSBinaryMarkupSegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSBinaryMarkupSegmentTranslationData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSBinaryMarkupSegmentTranslationData getWSBinaryMarkupSegmentTranslationDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not binary translation data.
			return (WSBinaryMarkupSegmentTranslationData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSBinaryMarkupSegmentTranslation">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSBinaryMarkupSegmentTranslationData"/>
		public static WSBinaryMarkupSegmentTranslation createWSBinaryMarkupSegmentTranslation(WSObject wSObject, WSBinaryMarkupSegmentTranslationData wSBinaryMarkupSegmentTranslation)
		{
			// No subtypes are tested at this level. A null argument gives null.
			if (wSBinaryMarkupSegmentTranslation == null)
				return null;
			return new WSBinaryMarkupSegmentTranslation(wSObject, wSBinaryMarkupSegmentTranslation);
		}

		/// <summary>Returns the web service for the specified URL.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#createWebService"/>
		override protected SoapHttpClientProtocol createWebService(string url)
		{
			WSBinaryMarkupSegmentTranslationService ws = new WSBinaryMarkupSegmentTranslationService();
			// Appended after a slash: "base" gives "base/AssetWSBinaryMarkupSegmentTranslation".
			ws.Url = url + "/AssetWSBinaryMarkupSegmentTranslation";
			return ws;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: this never equals a markup translation with the same tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSBinaryMarkupSegmentTranslationData thisObject = getWSBinaryMarkupSegmentTranslationDataTransferObject();
			WSBinaryMarkupSegmentTranslationData otherObject = ((WSBinaryMarkupSegmentTranslation)o).getWSBinaryMarkupSegmentTranslationDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			// Two null tags count as equal.
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSBinaryMarkupSegmentTranslationData thisObject = getWSBinaryMarkupSegmentTranslationDataTransferObject();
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
		/// <value> Target content.</value>
		/// <returns> Target content.</returns>
		public sbyte[] getTargetData
		{
			get
			{
				sbyte[] result;
				sbyte[] tmp;
				// Element values are signed, from -128 to 127.
				tmp = getWSBinaryMarkupSegmentTranslationDataTransferObject().targetData;
				result = tmp;
				return result;
			}
			
			set
			{
				// This changes only the local data object. Nothing reaches the server until update
				// is called.
				getWSBinaryMarkupSegmentTranslationDataTransferObject().targetData = value;
			}
		}
		/// <value> Source content.</value>
		/// <returns> Source content.</returns>
		public sbyte[] getSourceData
		{
			get
			{
				sbyte[] result;
				sbyte[] tmp;
				tmp = getWSBinaryMarkupSegmentTranslationDataTransferObject().sourceData;
				result = tmp;
				return result;
			}
			
			set
			{
				// Source bytes are not part of equality, so changing them keeps the object equal
				// to others with its tag.
				getWSBinaryMarkupSegmentTranslationDataTransferObject().sourceData = value;
			}
		}
		/// <summary> Persists modified data transfer object.</summary>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#update"/>
		override public void  update()
		{
			WSBinaryMarkupSegmentTranslationService ws = (WSBinaryMarkupSegmentTranslationService) getWebService(services, url);

			try
			{
				// This sends the whole data object, including both byte arrays, with the current
				// token.
				ws.update(tokenParameter, getWSBinaryMarkupSegmentTranslationDataTransferObject());
			}
			finally
			{
				// Returned in finally so the pooled service is handed back even if the call
				// throws.
				returnWebService(services, ws);
			}
		}
	}
}
