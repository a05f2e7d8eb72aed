/*
 * Client entry point for managing review quality models and the error severities and types they
 * use. Each method borrows a ReviewWSReviewManagerService proxy through getWebService with the
 * class-wide services list, and sends the inherited tokenParameter as the first argument. Client
 * wrappers are converted to data objects on the way out, and replies are wrapped with this manager
 * as parent on the way back. The proxy is returned in a finally block, even when the call throws.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices;
namespace Com.Garsavel.Webservices.Client.Review
{
	public class WSReviewManager : Com.Garsavel.Webservices.Client.WSObject
	{
		/// <summary>
		/// Static list shared by all manager instances; it is a separate list from the one
		/// WSQualityModel uses.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		/// <summary>
		/// Empty, so no manager property is reported as an identifier.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(
			new string[] {});
		public WSReviewManager() : base()
		{
			dataTransferObject = new Com.Garsavel.Webservices.Data.ReviewWSReviewManager();
		}
		public WSReviewManager(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.ReviewWSReviewManager())
		{
		}
		public WSReviewManager(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		new public Com.Garsavel.Webservices.Data.ReviewWSReviewManager getWSReviewManagerDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.ReviewWSReviewManager)dataTransferObject;
		}

		public static WSReviewManager createWSReviewManager(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.ReviewWSReviewManager wSReviewManager)
		{
			if (wSReviewManager == null) 
			{ 
				return null;
			} 
			return new WSReviewManager(wSObject, wSReviewManager);
		}

		/// <summary>
		/// Appends the service name to the base address, so a base of B gives
		/// B/ReviewWSReviewManager.
		/// </summary>
		override protected System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) 
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = new Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService();
			wS.Url = url + "/ReviewWSReviewManager";
			return wS;
		}

		/// <summary>
		/// No fields are compared, so any two instances of exactly this class are equal whenever
		/// both have a data object.
		/// </summary>
		override public bool Equals(object o)
		{
			if (this == o) return true;
			if (o == null || !GetType().Equals(o.GetType())) return false;//this means the object are of the different subclass
			Com.Garsavel.Webservices.Data.ReviewWSReviewManager thisTransferObject = getWSReviewManagerDataTransferObject();
			Com.Garsavel.Webservices.Data.ReviewWSReviewManager thatTransferObject = ((WSReviewManager)o).getWSReviewManagerDataTransferObject();
			if (thisTransferObject == null || thatTransferObject == null)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Returns 1 when a data object is present and 0 when it is not, which matches Equals,
		/// since all managers with data objects are equal.
		/// </summary>
		override public int GetHashCode()
		{
			int result = 1;
			Com.Garsavel.Webservices.Data.ReviewWSReviewManager wSDataTransferObject = getWSReviewManagerDataTransferObject();
			if (wSDataTransferObject == null) { return 0; }
			return result;
		}
		override public bool IsIdentifierProperty(string name) 
		{
			return IDENTIFIERS.Contains(name);
		}
		/// <summary>
		/// Creates a severity on the server from its name string; a null reply gives null.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity createErrorSeverity(System.String errorSeverity)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity wSDataTransferObject = wS.createErrorSeverity(tokenParameter,errorSeverity);
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity.createWSReviewErrorSeverity(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Creates an error type on the server from its name string; a null reply gives null.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSReviewErrorType createErrorType(System.String errorType)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType wSDataTransferObject = wS.createErrorType(tokenParameter,errorType);
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorType result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSReviewErrorType.createWSReviewErrorType(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Copies each wrapper array into a data object array of the same length, keeping null
		/// slots, before making a single remote call. Both arrays must be non-null, because their
		/// Length is read without a check.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel createReviewModel(System.String name, System.String description, Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity[] errorSeverities, Com.Garsavel.Webservices.Client.Review.WSReviewErrorType[] errorTypes)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorSeverity[] wSObjects = errorSeverities;
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity[] wSDataTransferObjects = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorSeverity[wSObjects.Length];
				for (int i = 0; i < wSDataTransferObjects.Length; i++) 
				{
					wSDataTransferObjects[i] = (wSObjects[i] == null) ? null : wSObjects[i].getWSReviewErrorSeverityDataTransferObject();
				}
				Com.Garsavel.Webservices.Client.Review.WSReviewErrorType[] wSObjects1 = errorTypes;
				Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType[] wSDataTransferObjects1 = new Com.Garsavel.Webservices.Data.ReviewWSReviewErrorType[wSObjects1.Length];
				for (int i = 0; i < wSDataTransferObjects1.Length; i++) 
				{
					wSDataTransferObjects1[i] = (wSObjects1[i] == null) ? null : wSObjects1[i].getWSReviewErrorTypeDataTransferObject();
				}
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = wS.createReviewModel(tokenParameter,name,description,wSDataTransferObjects,wSDataTransferObjects1);
				// The new model is parented to this manager, not to any of the severities or types
				// passed in.
				Com.Garsavel.Webservices.Client.Review.WSQualityModel result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// A null model is sent to the server as a null data object rather than rejected here.
		/// </summary>
		virtual public void deleteReviewModel(Com.Garsavel.Webservices.Client.Review.WSQualityModel qualityModel)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Client.Review.WSQualityModel wSObject = qualityModel;
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = (wSObject == null) ? null : wSObject.getWSQualityModelDataTransferObject();
				wS.deleteReviewModel(tokenParameter,wSDataTransferObject);
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Deletes a model identified by a string, not by a model object.
		/// </summary>
		virtual public void deleteReviewModel_(System.String qualityModel)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				wS.deleteReviewModel_(tokenParameter,qualityModel);
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Returns the server's default model wrapped with this manager as parent, or null.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel getDefaultQualityModel()
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = wS.getDefaultQualityModel(tokenParameter);
				Com.Garsavel.Webservices.Client.Review.WSQualityModel result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Fetches a model by name; a null reply gives null.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel getQualityModel(System.String name)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = wS.getQualityModel(tokenParameter,name);
				Com.Garsavel.Webservices.Client.Review.WSQualityModel result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// The int overload just delegates to getQualityModel2, so both names reach the same remote
		/// operation.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel getQualityModel(int modelId)
		{
			Com.Garsavel.Webservices.Client.Review.WSQualityModel result = getQualityModel2(modelId);
			return result;
		}
		/// <summary>
		/// Fetches a model by numeric id through the remote getQualityModel2 operation.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel getQualityModel2(int modelId)
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel wSDataTransferObject = wS.getQualityModel2(tokenParameter,modelId);
				Com.Garsavel.Webservices.Client.Review.WSQualityModel result = (wSDataTransferObject == null) ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSDataTransferObject);
				return result;
			} finally { returnWebService(services, wS); }
		}
		/// <summary>
		/// Wraps each returned data object in order, keeping null entries as null, so the result
		/// has exactly as many slots as the reply.
		/// </summary>
		virtual public Com.Garsavel.Webservices.Client.Review.WSQualityModel[] getQualityModels()
		{
			Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService wS = (Com.Garsavel.Webservices.Data.ReviewWSReviewManagerService)getWebService(services, url);
			try {
				Com.Garsavel.Webservices.Data.ReviewWSQualityModel[] wSDataTransferObjects = wS.getQualityModels(tokenParameter);
				Com.Garsavel.Webservices.Client.Review.WSQualityModel[] result = new Com.Garsavel.Webservices.Client.Review.WSQualityModel[wSDataTransferObjects.Length];
				for (int i = 0; i < result.Length; i++) 
				{
					result[i] = (wSDataTransferObjects[i] == null) ? null : Com.Garsavel.Webservices.Client.Review.WSQualityModel.createWSQualityModel(this, wSDataTransferObjects[i]);
				}
				return result;
			} finally { returnWebService(services, wS); }
		}
	}
}
