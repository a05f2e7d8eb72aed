/*
 * Client-side wrapper around a quality model record that the web service sends and receives as a
 * data transfer object. Its properties read and write that object's fields, and they convert the
 * error-severity and error-type arrays between data objects and client wrappers in both
 * directions. Each remote operation borrows a ReviewWSQualityModelService proxy through
 * getWebService, passing the class-wide services list. It sends the inherited tokenParameter and
 * this model's data object, wraps any returned data object with this instance as parent, and
 * returns the proxy in a finally block. Equality and hashing use only name and id.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Review
{
	public class WSQualityModel : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// Static, so one list is shared by every WSQualityModel instance. It is the list each
		/// remote method below passes to both getWebService and returnWebService.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Property names that IsIdentifierProperty reports as identifiers. ArrayList.Contains
		/// compares strings with string equality, so a match must be exact and case-sensitive.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {"getName", "getId"});
		/// <summary>
		/// Starts with a fresh, empty data object, so the property setters have something to write
		/// into before any server call.
		/// </summary>
		public WSQualityModel() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.ReviewWSQualityModel();
		}
		/// <summary>
		/// Links to an existing client object and supplies a new, empty data object.
		/// </summary>
		public WSQualityModel(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ReviewWSQualityModel())
		{
		}
		/// <summary>
		/// Wraps a data object that already exists, such as one received from the server;
		/// createWSQualityModel uses this constructor.
		/// </summary>
		public WSQualityModel(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		/// <summary>
		/// The new modifier hides the base accessor with a typed one. The cast throws
		/// InvalidCastException if dataTransferObject holds any other type.
		/// </summary>
		new public Com.Garsavel.Webservices.Data.ReviewWSQualityModel getWSQualityModelDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.ReviewWSQualityModel)dataTransferObject;
		}

		/// <summary>
		/// Returns null for a null data object, so callers can pass server replies straight through
		/// without a null check of their own.
		/// </summary>
		public static WSQualityModel createWSQualityModel(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSQualityModel)
		{
			if (wSQualityModel == null) 
			{ 
				return null;
			} 
			return new WSQualityModel(wSObject, wSQualityModel);
		}

		/// <summary>
		/// Builds this class's proxy by appending the service name to the base address: a base of B
		/// gives B/ReviewWSQualityModel.
		/// </summary>
		override protected System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) 
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = new Com.Garsavel.Webservices.Data.ReviewWSQualityModelService();
			wS.Url = url + "/ReviewWSQualityModel";
			return wS;
		}

		/// <summary>
		/// Two models are equal when both are exactly this class and their data objects match on
		/// name and id. A missing data object on either side makes them unequal.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.ReviewWSQualityModel thisTransferObject = getWSQualityModelDataTransferObject();
			Com.Garsavel.Webservices.Data.ReviewWSQualityModel thatTransferObject = ((WSQualityModel)o).getWSQualityModelDataTransferObject();
			if (thisTransferObject == null || thatTransferObject == null)
			{
				return false;
			}
			// System.Object.Equals treats two null names as equal and a single null name as
			// unequal, so name needs no separate null guard.
			if (!System.Object.Equals(thisTransferObject.name, thatTransferObject.name)) 
			{
				return false;
			}
			if (!thisTransferObject.id.Equals(thatTransferObject.id)) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Hashes the same two fields that Equals compares, so equal models get equal hashes. For
		/// name null and id 5: result is 31*1+0 = 31, then 31*31+5 = 966. Int arithmetic wraps on
		/// overflow in the default unchecked context.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = getWSQualityModelDataTransferObject();
			if (wSDataTransferObject == null) { return 0; }
			result = 31 * result + (wSDataTransferObject.name == null ? 0 : wSDataTransferObject.name.GetHashCode());
			result = 31 * result + wSDataTransferObject.id;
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
			return getWSQualityModelDataTransferObject().name;
		}

			set
			{
			getWSQualityModelDataTransferObject().name = value;
		}
		}
		public System.String getDescription 
		{
			get
			{
			System.String result = getWSQualityModelDataTransferObject().description;
			return result;
		}

			set
			{
			getWSQualityModelDataTransferObject().description = value;
		}
		}
		public System.Boolean isDefault 
		{
			get
			{
			System.Boolean result = getWSQualityModelDataTransferObject().isDefault;
			return result;
		}

			set
			{
			getWSQualityModelDataTransferObject().isDefault = value;
		}
		}
		/// <summary>
		/// Each read builds a new array of new wrappers, each parented to this model. Null entries
		/// stay null, and a null array gives null.
		/// </summary>
		public WSReviewErrorSeverity[] getErrorSeverities 
		{
			get
			{
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity[] wSDataTransferObjects = getWSQualityModelDataTransferObject().errorSeverities;
			if (wSDataTransferObjects == null) { return null; }
			WSReviewErrorSeverity[] result = new WSReviewErrorSeverity[wSDataTransferObjects.Length];
			for (int i = 0; i < result.Length; i++) 
			{
				result[i] = (wSDataTransferObjects[i] == null) ? null : WSReviewErrorSeverity.createWSReviewErrorSeverity(this, wSDataTransferObjects[i]);
			}
			return result;
		}

			// Rebuilds the data object's array from each wrapper's own data object, keeping null
			// slots. Assigning null clears the field.
			set
			{
			WSReviewErrorSeverity[] wSObjects = value;
			if (wSObjects == null) { getWSQualityModelDataTransferObject().errorSeverities = null; return; }
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity[] wSDataTransferObjects = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity[wSObjects.Length];
			for (int i = 0; i < wSDataTransferObjects.Length; i++) 
			{
				wSDataTransferObjects[i] = (wSObjects[i] == null) ? null : wSObjects[i].getWSReviewErrorSeverityDataTransferObject();
			}
			getWSQualityModelDataTransferObject().errorSeverities = wSDataTransferObjects;
		}
		}
		public System.String[] getAttributes 
		{
			get
			{
			System.String[] result = getWSQualityModelDataTransferObject().attributes;
			return result;
		}

			set
			{
			getWSQualityModelDataTransferObject().attributes = value;
		}
		}
		/// <summary>
		/// Converts error types in the same way getErrorSeverities converts severities, in both
		/// directions.
		/// </summary>
		public WSReviewErrorType[] getErrorTypes 
		{
			get
			{
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType[] wSDataTransferObjects = getWSQualityModelDataTransferObject().errorTypes;
			if (wSDataTransferObjects == null) { return null; }
			WSReviewErrorType[] result = new WSReviewErrorType[wSDataTransferObjects.Length];
			for (int i = 0; i < result.Length; i++) 
			{
				result[i] = (wSDataTransferObjects[i] == null) ? null : WSReviewErrorType.createWSReviewErrorType(this, wSDataTransferObjects[i]);
			}
			return result;
		}

			set
			{
			WSReviewErrorType[] wSObjects = value;
			if (wSObjects == null) { getWSQualityModelDataTransferObject().errorTypes = null; return; }
			Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType[] wSDataTransferObjects = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType[wSObjects.Length];
			for (int i = 0; i < wSDataTransferObjects.Length; i++) 
			{
				wSDataTransferObjects[i] = (wSObjects[i] == null) ? null : wSObjects[i].getWSReviewErrorTypeDataTransferObject();
			}
			getWSQualityModelDataTransferObject().errorTypes = wSDataTransferObjects;
		}
		}
		/// <summary>
		/// Sends this model with the chosen severity and type; either may be null and is then sent
		/// as null. Wraps the server's reply as a WSReviewError parented to this model, or returns
		/// null for a null reply.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSReviewError createReviewError(Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity errorSeverity, Com.Garsavel.Webservices.Client.Review.WSReviewErrorType errorType)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			// The try/finally hands the proxy back to the shared list even if the remote call
			// throws; every remote method in this class follows the same pattern.
			try {
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity wSDataTransferObject = (errorSeverity == null) ? null : errorSeverity.getWSReviewErrorSeverityDataTransferObject();
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType wSDataTransferObject1 = (errorType == null) ? null : errorType.getWSReviewErrorTypeDataTransferObject();
				Com.Garsavel.Webservices.Data.ReviewWSReviewError wSDataTransferObject2 = wS.createReviewError(tokenParameter,getWSQualityModelDataTransferObject(),wSDataTransferObject,wSDataTransferObject1);
				Com.Garsavel.Webservices.Client.Review.WSReviewError result = (wSDataTransferObject2 == null) ? null : Com.Garsavel.Webservices.Client.Review.WSReviewError.createWSReviewError(this, wSDataTransferObject2);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Asks the server for one named attribute of this model. The model is identified by the
		/// data object that is sent; the local getAttributes array is not consulted.
		/// </summary>
		virtual public System.String getAttribute(System.String attributeName)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			try {
				System.String result = wS.getAttribute(tokenParameter,getWSQualityModelDataTransferObject(),attributeName);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Looks up a severity by name on the server; a null reply gives null rather than an empty
		/// wrapper.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity getErrorSeverity(System.String name)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity wSDataTransferObject = wS.getErrorSeverity(tokenParameter,getWSQualityModelDataTransferObject(),name);
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity.createWSReviewErrorSeverity(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Looks up an error type by name on the server and wraps it the same way getErrorSeverity
		/// does.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSReviewErrorType getErrorType(System.String name)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType wSDataTransferObject = wS.getErrorType(tokenParameter,getWSQualityModelDataTransferObject(),name);
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorType result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSReviewErrorType.createWSReviewErrorType(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Changes the attribute on the server only; this method does not touch the local
		/// attributes array.
		/// </summary>
		virtual public void setAttribute(System.String attributeName, System.String attributeValue)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			try {
				wS.setAttribute(tokenParameter,getWSQualityModelDataTransferObject(),attributeName,attributeValue);
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// addAttachment runs first, so whatever it registers on the proxy is in place before
		/// setFileAttribute is sent. The same attachedFile value is also passed as an argument to
		/// the remote call.
		/// </summary>
		virtual public void setFileAttribute(System.String name, System.String attachedFile)
		{
			Com.Garsavel.Webservices.Data.ReviewWSQualityModelService wS = (Com.Garsavel.Webservices.Data.ReviewWSQualityModelService)getWebService(services, url);
			try {
				addAttachment(attachedFile, wS);
				wS.setFileAttribute(tokenParameter,getWSQualityModelDataTransferObject(),name,attachedFile);
			} finally { returnWebService(services, wS); }
		}
	}
}
