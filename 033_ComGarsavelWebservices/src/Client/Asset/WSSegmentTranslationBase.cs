using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSSegmentTranslationBaseData = Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationBase;
using WSSegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSSegmentTranslation;
using WSBoundarySegmentTranslationData = Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents a tuple in the translation memory.  A tuple becomes part of a tuple
	/// set and can leverage future translations on content that is identical or similar
	/// to it.<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Tuple</returns>
	public class WSSegmentTranslationBase : WSObject
	{
		/// <summary>
		/// The tag alone identifies a tuple for Equals and GetHashCode below.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSSegmentTranslationBase</code> object</summary>
		public WSSegmentTranslationBase()
		{
			// This constructor passes no web service context to the base class.
			dataTransferObject = new WSSegmentTranslationBaseData();
		}

		/// <summary>Constructs a new <code>WSSegmentTranslationBase</code> object</summary>
		public WSSegmentTranslationBase(WSObject wSObject) : base(wSObject, new WSSegmentTranslationBaseData())
		{}

		/// <summary>Constructs a new <code>WSSegmentTranslationBase</code> object</summary>
		public WSSegmentTranslationBase(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSSegmentTranslationBaseData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSSegmentTranslationBaseData getWSSegmentTranslationBaseDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not of this data type.
			return (WSSegmentTranslationBaseData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSSegmentTranslationBase">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSSegmentTranslationBaseData"/>
		public static WSSegmentTranslationBase createWSSegmentTranslationBase(WSObject wSObject, WSSegmentTranslationBaseData wSSegmentTranslationBase)
		{
			if (wSSegmentTranslationBase == null)
				return null;
			// Boundary data is tested before segment translation data. The first matching test
			// picks the wrapper, and any other subtype is wrapped as this base class. A null
			// argument gives null.
			if (wSSegmentTranslationBase is WSBoundarySegmentTranslationData)
				return WSBoundarySegmentTranslation.createWSBoundarySegmentTranslation(wSObject, (WSBoundarySegmentTranslationData) wSSegmentTranslationBase);
			if (wSSegmentTranslationBase is WSSegmentTranslationData)
				return WSSegmentTranslation.createWSSegmentTranslation(wSObject, (WSSegmentTranslationData) wSSegmentTranslationBase);
			return new WSSegmentTranslationBase(wSObject, wSSegmentTranslationBase);
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match, so tuples of different wrapper classes are never equal, even with
			// the same tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSSegmentTranslationBaseData thisObject = getWSSegmentTranslationBaseDataTransferObject();
			WSSegmentTranslationBaseData otherObject = ((WSSegmentTranslationBase)o).getWSSegmentTranslationBaseDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			// Two null tags count as equal. A wrapper with no data object equals only itself.
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSSegmentTranslationBaseData thisObject = getWSSegmentTranslationBaseDataTransferObject();
			if(thisObject==null) return 0;
			// A null tag gives 31 and a missing data object gives 0.
			result = 31 * result + (thisObject.tag == null ? 0 : thisObject.tag.GetHashCode());
			return result;
		}
		/// <seealso cref="Com.Garsavel.Webservices.WSObject#isIdentifierProperty"/>
		public override bool IsIdentifierProperty(string name)
		{				
			return IDENTIFIERS.Contains(name);
		}
		/// <value> Tag.</value>
		/// <returns> Tag.</returns>
		public System.String getTag
		{
			get
			{
				return getWSSegmentTranslationBaseDataTransferObject().tag; 
			}
			set
			{
				// The tag drives Equals and GetHashCode, so changing it on an object held in a
				// hashed collection leaves that object under the wrong hash.
				getWSSegmentTranslationBaseDataTransferObject().tag = value; 
			}
		}
	}
}
