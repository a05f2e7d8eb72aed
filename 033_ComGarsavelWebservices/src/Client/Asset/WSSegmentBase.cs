namespace Com.Garsavel.Webservices.Client.Asset
{
	using System.Collections;
	using SoapHttpClientProtocol = System.Web.Services.Protocols.SoapHttpClientProtocol;

	/// <summary>
	/// The WSSegmentBase.SegmentBase class is used as a base class to describe a segment of text that can be 
	/// translated.  This class may define the boundaries for tags (see WSBoundarySegment.BoundarySegment and the derived classes)
	/// or can be the derived WSSegment.Segment class used for segments.  
	/// </summary>
	public class WSSegmentBase : WSObject
	{
	   private static readonly IList IDENTIFIERS;
	   static WSSegmentBase() 
	   {
	      // Only "getTag" counts as an identifying property, matched exactly and case-sensitively.
	      IDENTIFIERS = new ArrayList(new string[] 
	      {
	         "getTag"
	      });
	   }
	   /// Constructs a new WSSegmentBase object.
	public WSSegmentBase()
   {
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSSegmentBase();
   }

   /// Constructs a new WSSegmentBase object with specific session information.
   public WSSegmentBase(WSObject wSObject)
      : base(wSObject,new Com.Garsavel.Webservices.Data.AssetWSSegmentBase())
   {
      
   }

   /// Constructs a new WSSegmentBase object with specific session information and the specified 
   /// object attached to the WSSegmentBase.
   public WSSegmentBase(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
      : base(wSObject,dataObject)
   {
      
   }
   		/// <summary>
		/// Gets the underlying data transfer object for this WSSegmentBase object.
		/// </summary>
	public Com.Garsavel.Webservices.Data.AssetWSSegmentBase getWSSegmentBaseDataTransferObject()
   {
      return (Com.Garsavel.Webservices.Data.AssetWSSegmentBase) dataTransferObject;
   }

   		/// <summary>
		/// Creates a new WSSegmentBase object with the specified properties.
		/// </summary>
	/// <param name="wSSegmentBase">the underlying data object to be contained within the WSSegmentBase</param>
	/// <returns>returns a new instance of a WSSegmentBase object containing the specified WSSegmentBase.AssetWSSegmentBase data transfer object</returns>
   public static WSSegmentBase createWSSegmentBase(WSObject wSObject,Com.Garsavel.Webservices.Data.AssetWSSegmentBase wSSegmentBase)
   {
      // A null data object gives null rather than a wrapper.
      if (!(wSSegmentBase == null))
      {
         // The runtime type of the data object picks the wrapper class. The checks run in order
         // and the first match wins, so a data object that is an AssetWSSegment never reaches the
         // boundary branch.
         if (wSSegmentBase is Com.Garsavel.Webservices.Data.AssetWSSegment)
         {
            return WSSegment.createWSSegment (wSObject, (Com.Garsavel.Webservices.Data.AssetWSSegment) wSSegmentBase);
         }
         else if (wSSegmentBase is Com.Garsavel.Webservices.Data.AssetWSBoundarySegment)
         {
            return WSBoundarySegment.createWSBoundarySegment (wSObject, (Com.Garsavel.Webservices.Data.AssetWSBoundarySegment) wSSegmentBase);
         }
         else
         {
            // Any other AssetWSSegmentBase falls back to a plain WSSegmentBase wrapper.
            return new WSSegmentBase(wSObject,wSSegmentBase);
         }
      }
      else
      {
         return null;
      }

   }



   		/// <summary>
		/// This method allows for the comparison of the getWSSegmentBaseDataTransferObject().getTag() property of this
		/// WSSegmentBase.AssetWSSegmentBase contained in this object.
		/// </summary>
	/// <param name="o">object that this object will be compared to for equivalence</param>
	/// <returns>true if the specified object is identical to this object false otherwise</returns>
   public override bool Equals(object o)
   {
      if (this == o) return true;
      // Runtime types must match exactly, so wrappers of different classes are never equal through
      // this method, even when their tags match.
      if (o == null || !GetType().Equals(o.GetType())) return false;
      Com.Garsavel.Webservices.Data.AssetWSSegmentBase wSSegmentBaseDataTransferObject = this.getWSSegmentBaseDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSSegmentBase target = ((WSSegmentBase) o).getWSSegmentBaseDataTransferObject();
      if (wSSegmentBaseDataTransferObject == null || target == null)
      {
         return false;
      }
      // object.Equals treats two null tags as equal and a null tag against a non-null one as
      // unequal. It never throws on null.
      if (!object.Equals(wSSegmentBaseDataTransferObject.tag, target.tag))
      {
         return false;
      }
      return true;
   }

   		/// <summary>
		/// This method generates the hashCode for the WSSegmentBase.AssetWSSegmentBase contained within this object.
		/// </summary>
	/// <returns>the hashCode for this object based upon the WSSegmentBase.AssetWSSegmentBase contained within this object.</returns>
   public override int GetHashCode()
   {
      int code = 1;
      Com.Garsavel.Webservices.Data.AssetWSSegmentBase holder = this.getWSSegmentBaseDataTransferObject();
      if (holder == null)
      {
         return 0;
      }
      // The hash uses the tag, the same value Equals compares. Example: a null tag gives 31 * 1 +
      // 0 = 31, while a missing data object gives 0.
      code = 31 * code + (holder.tag==null?0:holder.tag.GetHashCode());
      return code;
   }

   		/// <summary>
		/// This method allows the derived classes to determine if the specified parameter name is used for identifying the object.
		/// </summary>
	/// <param name="name">of the property in which to determine if it is being utilized to identify this WSSegmentBase.AssetWSSegmentBase </param>
	/// <returns> true if the given property is used to identify, false otherwise </returns>
   public override bool IsIdentifierProperty(string name)
   {
      return IDENTIFIERS.Contains(name);
   }


   		/// <summary>
		/// Gets or sets the tag of the segment.
		/// </summary>
	public string getTag
   {
      get
      {
         System.String result;
         result = this.getWSSegmentBaseDataTransferObject().tag;
         return result;
      }
      set
      {
         // This only changes the local data object. A null tag is kept as null.
         this.getWSSegmentBaseDataTransferObject().tag = value;
         return ;
      }
   }
   }
}
