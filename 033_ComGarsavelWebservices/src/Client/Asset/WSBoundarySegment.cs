using System;
using Com.Garsavel.Webservices;
using System.Collections;
using WSBoundarySegmentData = Com.Garsavel.Webservices.Data.AssetWSBoundarySegment;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset
{
	/// <summary>Represents content that marks the generic start or end of content within a block.
	/// Such content is never localized, and may be used to help convert the block back
	/// into its original content type.  <p>
	/// Boundary segments flank a block where there is any content that was removed from the original. <p>
	/// Examples:<br>
	/// 'title' element in HTML is represented in a block with no internal segments,
	/// but with 2 boundary segments: '&lt;title&gt;' and '&lt;/title&gt;'.<br>
	/// A table 'cell' element might have boundaries '&lt;td&gt;' and '&lt;/td&gt;'.  Where you go
	/// beyond mere formatting of the text to restructuring the content (as in converting
	/// a list of author names into a block element nested within an table cell), there
	/// may be boundaries around several blocks. For example:<br>
	/// NOOP|NOOP|NOOP|NOOP|&lt;table&gt;|&lt;td&gt;|NOOP|NOOP|NOOP|NOOP|&lt;/td&gt;|NOOP|NOOP|NOOP|NOOP|&lt;/table&gt;<br></br><br></br><b>Deprecated (future versions of
	/// WS API may change with other versions of the server software)</b></summary>
	/// <returns>Boundary</returns>
	/// <seealso cref="Com.Garsavel.Webservices.data.WSObject.getPath"/>
	public class WSBoundarySegment : WSSegmentBase
	{
		/// <summary>
		/// Only the tag identifies a boundary; the path plays no part in Equals or GetHashCode.
		/// </summary>
		private static readonly IList IDENTIFIERS = new System.Collections.ArrayList(new string[]{"getTag"});

		/// <summary>Constructs a new <code>WSBoundarySegment</code> object</summary>
		public WSBoundarySegment()
		{
			// This constructor passes no web service context to the base class.
			dataTransferObject = new WSBoundarySegmentData();
		}

		/// <summary>Constructs a new <code>WSBoundarySegment</code> object</summary>
		public WSBoundarySegment(WSObject wSObject) : base(wSObject, new WSBoundarySegmentData())
		{}

		/// <summary>Constructs a new <code>WSBoundarySegment</code> object</summary>
		public WSBoundarySegment(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{}

		/// <summary>Returns the <code>WSBoundarySegmentData</code> object that this object wrappers.  Not
		/// that this method is not part of the external API due to the inappropriate
		/// versioning issues. It is exported here only for use by the internal code.</summary>
		/// <returns>Wrapped data transfer object</returns>
		public WSBoundarySegmentData getWSBoundarySegmentDataTransferObject()
		{
			// Throws InvalidCastException if the wrapped object is not boundary data, which the
			// general constructor allows.
			return (WSBoundarySegmentData) dataTransferObject;
		}

		/// <summary>Factory method for instantiating objects from their corresponding data
		/// transfer objects.  Not that this method is not part of the external API due
		/// to the inappropriate versioning issues.  It is exported here only for use by
		/// the internal code.</summary>
		/// <param name="wSObject">the web service context in which to instantiate the returned object</param>
		/// <param name="wSBoundarySegment">the data transfer object to wrap</param>
		/// <returns>the instantiated typed web service object</returns>
		/// <seealso cref="Com.Garsavel.Webservices.WSObject"/>
		/// <seealso cref="Com.Garsavel.Webservices.data.WSBoundarySegmentData"/>
		public static WSBoundarySegment createWSBoundarySegment(WSObject wSObject, WSBoundarySegmentData wSBoundarySegment)
		{
			// There are no subtypes to test here. A null argument gives null.
			if (wSBoundarySegment == null)
				return null;
			return new WSBoundarySegment(wSObject, wSBoundarySegment);
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#equals"/>
		public override bool Equals(object o) 
		{
			if(this == o) return true;
			// Exact type match: a boundary never equals another segment kind with the same tag.
			if(o == null || !GetType().Equals(o.GetType())) return false;
			WSBoundarySegmentData thisObject = getWSBoundarySegmentDataTransferObject();
			WSBoundarySegmentData otherObject = ((WSBoundarySegment)o).getWSBoundarySegmentDataTransferObject();
			if(!(thisObject != null && otherObject != null)) { return false; }
			// Two null tags count as equal, and a wrapper with no data object equals only itself.
			if(!object.Equals(thisObject.tag, otherObject.tag)) { return false; }

			return true;
		}

		/// <seealso cref="Com.Garsavel.Webservices.WSObject#hashCode"/>
		public override int GetHashCode() 
		{
			int result = 1;
			WSBoundarySegmentData thisObject = getWSBoundarySegmentDataTransferObject();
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
		/// <value> For boundary segments flanking elements in linked multiple-block content, this
		/// is the path identifying the element that was being flanked.  For example, if
		/// a boundary segment marks the start of a &lt;tr&gt; element in HTML, then this
		/// should be set to the xpath to the &lt;tr&gt; element (e.g. "/HTML[1]/BODY[1]/TABLE[1]/TR[1]").</value>
		/// <returns> For boundary segments flanking elements in linked multiple-block content, this
		/// is the path identifying the element that was being flanked.  For example, if
		/// a boundary segment marks the start of a &lt;tr&gt; element in HTML, then this
		/// should be set to the xpath to the &lt;tr&gt; element (e.g. "/HTML[1]/BODY[1]/TABLE[1]/TR[1]").</returns>
		public System.String getPath
		{
			get
			{
				System.String result;
				System.String tmp;
				tmp = getWSBoundarySegmentDataTransferObject().path;
				result = tmp;
				return result;
			}
			
			set
			{
				// The path is not compared, so two boundaries with the same tag but different
				// paths are equal.
				getWSBoundarySegmentDataTransferObject().path = value;
			}
		}
	}
}
