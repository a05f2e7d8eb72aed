/*
 * Client-side wrapper for a review error data object that holds an error type and an error
 * severity as plain strings. It has no remote operations of its own: instances come from
 * WSQualityModel.createReviewError through createWSReviewError. Equality and hashing compare the
 * two strings.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Review
{
	public class WSReviewError : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// The list is empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {});
		public WSReviewError() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.ReviewWSReviewError();
		}
		public WSReviewError(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ReviewWSReviewError())
		{
		}
		/// <summary>
		/// Wraps a data object that already exists; createWSReviewError calls this constructor.
		/// </summary>
		public WSReviewError(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		/// <summary>
		/// Typed accessor that hides the base one; the cast fails if the stored object is a
		/// different data type.
		/// </summary>
		new public Com.Garsavel.Webservices.Data.ReviewWSReviewError getWSReviewErrorDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.ReviewWSReviewError)dataTransferObject;
		}

		/// <summary>
		/// Maps a null data object to null, so a null reply from the server stays null.
		/// </summary>
		public static WSReviewError createWSReviewError(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.ReviewWSReviewError wSReviewError)
		{
			if (wSReviewError == null) 
			{ 
				return null;
			} 
			return new WSReviewError(wSObject, wSReviewError);
		}


		/// <summary>
		/// Requires exactly the same class and non-null data objects on both sides, then compares
		/// errorType and then errorSeverity using string equality.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.ReviewWSReviewError thisTransferObject = getWSReviewErrorDataTransferObject();
			Com.Garsavel.Webservices.Data.ReviewWSReviewError thatTransferObject = ((WSReviewError)o).getWSReviewErrorDataTransferObject();
			if (thisTransferObject == null || thatTransferObject == null)
			{
				return false;
			}
			if (!thisTransferObject.errorType.Equals(thatTransferObject.errorType)) 
			{
				return false;
			}
			if (!thisTransferObject.errorSeverity.Equals(thatTransferObject.errorSeverity)) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Hashes the same two fields Equals compares. With both strings null the result is
		/// 31*(31*1+0)+0 = 961.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.ReviewWSReviewError wSDataTransferObject = getWSReviewErrorDataTransferObject();
			if (wSDataTransferObject == null) { return 0; }
			result = 31 * result + (wSDataTransferObject.errorType == null ? 0 : wSDataTransferObject.errorType.GetHashCode());
			result = 31 * result + (wSDataTransferObject.errorSeverity == null ? 0 : wSDataTransferObject.errorSeverity.GetHashCode());
			return result;
		}
		override public bool IsIdentifierProperty(string name) 
		{
			return IDENTIFIERS.Contains(name);
		}
		/// <summary>
		/// The type is held as a string here, not as a WSReviewErrorType wrapper, so reading it
		/// makes no server call.
		/// </summary>
		public System.String getErrorType 
		{
			get
			{
			System.String result = getWSReviewErrorDataTransferObject().errorType;
			return result;
		}

			set
			{
			getWSReviewErrorDataTransferObject().errorType = value;
		}
		}
		public System.String getErrorSeverity 
		{
			get
			{
			System.String result = getWSReviewErrorDataTransferObject().errorSeverity;
			return result;
		}

			set
			{
			getWSReviewErrorDataTransferObject().errorSeverity = value;
		}
		}
	}
}
