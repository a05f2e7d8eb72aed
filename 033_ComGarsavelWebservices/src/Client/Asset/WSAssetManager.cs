using System;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset 
{
	
	/// <summary> Provides convenient access to the <code> WSAssetManager </code>, 
	/// <code> WSAssetManagerBase </code> and <code> WSAssetManagerMetaData </code> 
	/// members of a WSAssetManager. All these members should be the same in all the 
	/// instances of <code> WSAssetManager </code>. Members inherited from the direct 
	/// parent WSObject are excluded. Script writers must make use this class 
	/// in order to ensure the platform agnostic nature of their scripts.
	/// 
	/// Manages Assets
	/// </summary>
	public  class WSAssetManager:WSObject
	{
		/// <summary> Construct new WSAssetManager object.</summary>
		public WSAssetManager()
		{
			// Starts with an empty AssetWSAssetManager. No wrapping object supplies the target URL
			// or token here.
			dataTransferObject = new AssetWSAssetManager();
		}
		
		/// <summary> Construct new WSAssetManager object using the WSObject as basis
		/// for the Web service target URL and the authentication token.
		/// </summary>
		/// <param name="wSObject">basis for the cloning.
		/// </param>
		public WSAssetManager(WSObject wSObject):base(wSObject, new AssetWSAssetManager())
		{
		}
		
		/// <summary> Construct new WSAssetManager object using the wrapping WSObject object and
		/// the DataObject. The wrapping object provides information about 
		/// the Web service target URL while the DataObject is an object whose 
		/// members are used by the methods in the Web service.
		/// </summary>
		/// <param name="wSObject">wrapper object.
		/// </param>
		/// <param name="dataObject">assetManagerData that keeps the internal state.
		/// </param>
		public WSAssetManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject):base(wSObject, dataObject)
		{
		}
		
		/// <summary> Provides access to the actual data transfer object cast as 
		/// <code> AssetWSAssetManager </code>.
		/// </summary>
		/// <returns> data transfer object cast as 
		/// <code> AssetWSAssetManager </code>.
		/// </returns>
		public AssetWSAssetManager getWSAssetManagerDataTransferObject()
		{
			// This is a hard cast. Data of another type passed to the third constructor makes it
			// throw InvalidCastException.
			return (AssetWSAssetManager) dataTransferObject;
		}
		
		/// <summary> Create a WSAssetManager object using the wrapping object
		/// as the basis and the AssetWSAssetManager object as the internal
		/// data.
		/// 
		/// The outcome depends upon the value of wSAssetManager. If the value
		/// is <code> null </code> then <code> null </code> is returned.
		/// 
		/// This method comes in handy when crafting methods that deal 
		/// with data transfer objects and needs to return WSAssetManager but
		/// the wrapping object may not be known apriori.
		/// 
		/// The wrapping object is generally the object that created this 
		/// WSAssetManager object.
		/// 
		/// </summary>
		/// <param name="wSObject">wrapping object.
		/// </param>
		/// <param name="wSAssetManager">internal data.
		/// </param>
		/// <returns> WSAssetManager that was created using the wrapping's basis,
		/// and the wSAssetManager as the underlying data. Return <code> null
		/// </code> if wSAssetManager is <code> null </code>.
		/// </returns>
		public static WSAssetManager createWSAssetManager(WSObject wSObject, AssetWSAssetManager wSAssetManager)
		{
			// Null in gives null out, so service results can be passed straight through.
			if (wSAssetManager == null)
			{
				return null;
			}
			
			return new WSAssetManager(wSObject, wSAssetManager);
		}
		
		/// <summary> This holds a list of services that are mapped on a per URL basis.
		/// That is, services are used for their intended purpose only when the wrapper
		/// object target URLs and the service target URLs are identical. The
		/// mapping of the URLs to the various services are held by this member.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList();

		/// <summary> Implement the interface to create the appropriate SOAP service,
		/// override the default URL for the service, and hand it over to the
		/// WSObject.
		/// </summary>
		/// <param name="url">target web service URL.
		/// </param>
		override protected System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(System.String url)
		{
			// The URL is the wrapper URL plus "/AssetWSAssetManager", so a trailing slash on the
			// base would be doubled.
			AssetWSAssetManagerService webService = new AssetWSAssetManagerService();
			
			// override the deefault URL
			webService.Url = url + "/AssetWSAssetManager";

			return webService;
		}
		
		/// <summary> Override Object.Equals.</summary>
		public  override bool Equals(System.Object o)
		{
			if (this == o)
			{
				return true;
			}
			
			// The exact runtime type must match, so subclasses never compare equal to this type.
			if (o == null || !GetType().Equals(o.GetType()))
			{
				return false;
			}
			
			AssetWSAssetManager dataTransferObject = getWSAssetManagerDataTransferObject();
			AssetWSAssetManager test = ((WSAssetManager) o).getWSAssetManagerDataTransferObject();
			
			// Only instances without data are told apart.
			if (dataTransferObject == null || test == null)
			{
				return false;
			}
			
			// This type has no identifier fields and IDENTIFIERS is empty, so any two managers
			// with data compare equal.
			return true;
		}
		
		/// <summary> Override Object.GetHashCode, and provide one hashcode for
		/// instances that are considered equal in a business world.
		/// </summary>
		public  override int GetHashCode()
		{
			int result = 1;
			AssetWSAssetManager dataTransferObject = getWSAssetManagerDataTransferObject();
			
			if (dataTransferObject == null)
			{
				return 0;
			}
			// Every manager with data hashes to 1, which keeps it consistent with Equals. A hash
			// set therefore holds at most one such manager.
			return result;
		}
		
		/// <summary> This holds a list of names of all the properties that uniquely
		/// identifies an instance of this class. This implies that the collection
		/// will include the names of all the identifiers in the hierarchy. For
		/// example, for WSVendorInvoice will have WSVendorInvoice.invoiceNumber
		/// and WSObject.id.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new String[0]);

		/// <summary> If the passed name is either one of the property that uniquely
		/// identifies an instance, then true is returned; otherwise, false is
		/// returned. For example, <code> isIdentifierProperty("name"); </code>
		/// should return true (in which case the field Person.name of the class
		/// Person is an identifier for the Person object), but 
		/// <code> isIdentifierProperty("count"); </code> for Person should return
		/// false (in which case the field Person.count of the class Person is 
		/// not an identifier for the Person object).
		/// </summary>
		/// <param name="name">target field name.
		/// </param>
		/// <returns> true if the supplied name is one of the property that
		/// uniquely identifies an instance; false otherwise.
		/// </returns>
		public override bool IsIdentifierProperty(System.String name)
		{
			// The list is empty, so this returns false for every name, including null.
			return IDENTIFIERS.Contains(name);
		}
		
		//---------------------- BEGIN ACCESSORS AND MUTATORS FOR THIS REGION -------------------//

		///<summary> 
		/// Returns the asset with the supplied file system path.
		///</summary>
		/// <param name="path">file system based path to the asset.
		/// </param>
		virtual public WSAsset getAsset(System.String path)
		{
			AssetWSAssetManagerService webService = (AssetWSAssetManagerService) getWebService(services, url);
			try
			{
				// The path goes to the service unchanged, and a null reply stays null.
				AssetWSAsset result = webService.getAsset(tokenParameter, path);
							
				WSAsset wrappedResult = null;
				wrappedResult = result == null?null:WSAsset.createWSAsset(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// fetch only segments that are in state suitable for final translation
		/// which is EXACT_MATCH and EDITED
		///</summary>
		/// <param name="sourcePath">sourcePath asset for the translation process.
		/// </param>
		/// <param name="targetPath">targetPath asset for the translation process.
		/// </param>
		virtual public WSAssetTranslation getAssetTranslation(System.String sourcePath, System.String targetPath)
		{
			AssetWSAssetManagerService webService = (AssetWSAssetManagerService) getWebService(services, url);
			try
			{
				// The filtering by segment state happens in the service. This method only wraps
				// the reply, or returns null.
				AssetWSAssetTranslation result = webService.getAssetTranslation(tokenParameter, sourcePath, targetPath);
							
				WSAssetTranslation wrappedResult = null;
				wrappedResult = result == null?null:WSAssetTranslation.createWSAssetTranslation(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// fetch all the segments that are in translated assets
		///</summary>
		/// <param name="sourcePath">sourcePath asset for the translation process.
		/// </param>
		/// <param name="targetPath">targetPath asset for the translation process.
		/// </param>
		virtual public WSAssetTranslation getCompleteAssetTranslation(System.String sourcePath, System.String targetPath)
		{
			AssetWSAssetManagerService webService = (AssetWSAssetManagerService) getWebService(services, url);
			try
			{
				AssetWSAssetTranslation result = webService.getCompleteAssetTranslation(tokenParameter, sourcePath, targetPath);
							
				WSAssetTranslation wrappedResult = null;
				wrappedResult = result == null?null:WSAssetTranslation.createWSAssetTranslation(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// fetch the single segment that is in segmentdIdentified by assetId docId and sequenceNum
		///</summary>
		/// <param name="segmentedAssetId">segmentedAssetId.id of the segment.
		/// </param>
		/// <param name="segmentedDocId">segmentedDocId.id of the segment.
		/// </param>
		/// <param name="sequenceNum">sequenceNum.id of the segment.
		/// </param>
		virtual public WSSegmentTranslationBase getSegment(int segmentedAssetId, int segmentedDocId, System.String sequenceNum)
		{
			AssetWSAssetManagerService webService = (AssetWSAssetManagerService) getWebService(services, url);
			try
			{
				// The asset and document ids are ints, while sequenceNum is passed as a string
				// exactly as given.
				AssetWSSegmentTranslationBase result = webService.getSegment(tokenParameter, segmentedAssetId, segmentedDocId, sequenceNum);
							
				WSSegmentTranslationBase wrappedResult = null;
				wrappedResult = result == null?null:WSSegmentTranslationBase.createWSSegmentTranslationBase(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual void  updateSegment(int segmentedAssetId, int segmentedDocId, System.String sequenceNum, System.String targetText, int translationType, int translationStatus, int lockStatus)
		{
			AssetWSAssetManagerService webService = (AssetWSAssetManagerService) getWebService(services, url);
			try
			{
				// The type, status and lock codes are not range-checked here. They reach the
				// service unchanged, and nothing is returned to show the outcome.
				webService.updateSegment(tokenParameter, segmentedAssetId, segmentedDocId, sequenceNum, targetText, translationType, translationStatus, lockStatus);
				
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		//---------------------- END ACCESSORS AND MUTATORS FOR THIS REGION -------------------//
	}
}
