/*
 * Client-side wrapper for an error type data object identified only by its name. Instances are
 * built from server replies through createWSReviewErrorType by WSQualityModel and WSReviewManager.
 * Their data objects are unwrapped again whenever a type is sent back to the server. Equality and
 * hashing depend on the name alone.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Review
{
	public class WSReviewErrorType : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// Empty, so IsIdentifierProperty is false for any name.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {});
		public WSReviewErrorType() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType();
		}
		public WSReviewErrorType(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType())
		{
		}
		/// <summary>
		/// Wraps a data object that already exists, under the given parent client object.
		/// </summary>
		public WSReviewErrorType(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		/// <summary>
		/// Typed accessor, hiding the base one, that callers use to unwrap the object before
		/// sending it.
		/// </summary>
		new public Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType getWSReviewErrorTypeDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType)dataTransferObject;
		}

		/// <summary>
		/// Returns null for a null data object, so missing server results pass through as null.
		/// </summary>
		public static WSReviewErrorType createWSReviewErrorType(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType wSReviewErrorType)
		{
			if (wSReviewErrorType == null) 
			{ 
				return null;
			} 
			return new WSReviewErrorType(wSObject, wSReviewErrorType);
		}


		/// <summary>
		/// Requires the exact same class and data objects on both sides, then compares the two
		/// names with string equality.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType thisTransferObject = getWSReviewErrorTypeDataTransferObject();
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType thatTransferObject = ((WSReviewErrorType)o).getWSReviewErrorTypeDataTransferObject();
			if (thisTransferObject == null || thatTransferObject == null)
			{
				return false;
			}
			if (!thisTransferObject.name.Equals(thatTransferObject.name)) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// With no name the hash is 31; otherwise it is 31*1 plus the name's hash code.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType wSDataTransferObject = getWSReviewErrorTypeDataTransferObject();
			if (wSDataTransferObject == null) { return 0; }
			result = 31 * result + (wSDataTransferObject.name == null ? 0 : wSDataTransferObject.name.GetHashCode());
			return result;
		}
		override public bool IsIdentifierProperty(string name) 
		{
			return IDENTIFIERS.Contains(name);
		}
		public System.String getName 
		{
			get
			{
			System.String result = getWSReviewErrorTypeDataTransferObject().name;
			return result;
		}

			set
			{
			getWSReviewErrorTypeDataTransferObject().name = value;
		}
		}
	}
}
