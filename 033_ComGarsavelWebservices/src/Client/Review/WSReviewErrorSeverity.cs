/*
 * Client-side wrapper for an error severity data object whose only field is its name.
 * WSQualityModel and WSReviewManager create instances from server replies through
 * createWSReviewErrorSeverity. When a severity is passed back to the server, the wrapper's data
 * object is what gets sent. Equality and hashing go by name alone.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Review
{
	public class WSReviewErrorSeverity : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// The list is empty, so no property counts as an identifier.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {});
		public WSReviewErrorSeverity() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity();
		}
		public WSReviewErrorSeverity(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity())
		{
		}
		/// <summary>
		/// Wraps an existing data object, keeping the given client object as parent.
		/// </summary>
		public WSReviewErrorSeverity(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		/// <summary>
		/// Typed accessor, hiding the base one, that other classes call to get the data object they
		/// send to the server.
		/// </summary>
		new public Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity getWSReviewErrorSeverityDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity)dataTransferObject;
		}

		/// <summary>
		/// A null data object yields null instead of an empty wrapper.
		/// </summary>
		public static WSReviewErrorSeverity createWSReviewErrorSeverity(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity wSReviewErrorSeverity)
		{
			if (wSReviewErrorSeverity == null) 
			{ 
				return null;
			} 
			return new WSReviewErrorSeverity(wSObject, wSReviewErrorSeverity);
		}

		/// <summary>
		/// Equal when both are exactly this class, both have data objects, and their names are
		/// equal as strings.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity thisTransferObject = getWSReviewErrorSeverityDataTransferObject();
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity thatTransferObject = ((WSReviewErrorSeverity)o).getWSReviewErrorSeverityDataTransferObject();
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
		/// A null name gives 31*1+0 = 31; otherwise the result is 31 plus the name's hash code,
		/// consistent with Equals.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity wSDataTransferObject = getWSReviewErrorSeverityDataTransferObject();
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
			System.String result = getWSReviewErrorSeverityDataTransferObject().name;
			return result;
		}

			set
			{
			getWSReviewErrorSeverityDataTransferObject().name = value;
		}
		}
	}
}
