using System;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Asset 
{
	
	/// <summary> Provides convenient access to the <code> WSAsset </code>, 
	/// <code> WSAssetBase </code> and <code> WSAssetMetaData </code> 
	/// members of a WSAsset. All these members should be the same in all the 
	/// instances of <code> WSAsset </code>. Members inherited from the direct 
	/// parent WSObject are excluded. Script writers must make use this class 
	/// in order to ensure the platform agnostic nature of their scripts.
	/// 
	/// Represents an asset that holds additional information, and having one 
	/// or more instances of information (assets are being wrapped by WSAssets 
	/// one at a time).
	/// </summary>
	public  class WSAsset:WSObject
	{
		/// <summary> Construct new WSAsset object.</summary>
		public WSAsset()
		{
			// Starts with an empty AssetWSAsset. Unlike the other constructors, no wrapping object
			// supplies the target URL or token here.
			dataTransferObject = new AssetWSAsset();
		}
		
		/// <summary> Construct new WSAsset object using the WSObject as basis
		/// for the Web service target URL and the authentication token.
		/// </summary>
		/// <param name="wSObject">basis for the cloning.
		/// </param>
		public WSAsset(WSObject wSObject):base(wSObject, new AssetWSAsset())
		{
		}
		
		/// <summary> Construct new WSAsset object using the wrapping WSObject object and
		/// the DataObject. The wrapping object provides information about 
		/// the Web service target URL while the DataObject is an object whose 
		/// members are used by the methods in the Web service.
		/// </summary>
		/// <param name="wSObject">wrapper object.
		/// </param>
		/// <param name="dataObject">assetData that keeps the internal state.
		/// </param>
		public WSAsset(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject):base(wSObject, dataObject)
		{
		}
		
		/// <summary> Provides access to the actual data transfer object cast as 
		/// <code> AssetWSAsset </code>.
		/// </summary>
		/// <returns> data transfer object cast as 
		/// <code> AssetWSAsset </code>.
		/// </returns>
		public AssetWSAsset getWSAssetDataTransferObject()
		{
			// This is a hard cast. The third constructor accepts any data WSObject, so a data
			// object of another type makes this throw InvalidCastException.
			return (AssetWSAsset) dataTransferObject;
		}
		
		/// <summary> Create a WSAsset object using the wrapping object
		/// as the basis and the AssetWSAsset object as the internal
		/// data.
		/// 
		/// The outcome depends upon the value of wSAsset. If the value
		/// is <code> null </code> then <code> null </code> is returned.
		/// 
		/// This method comes in handy when crafting methods that deal 
		/// with data transfer objects and needs to return WSAsset but
		/// the wrapping object may not be known apriori.
		/// 
		/// The wrapping object is generally the object that created this 
		/// WSAsset object.
		/// 
		/// </summary>
		/// <param name="wSObject">wrapping object.
		/// </param>
		/// <param name="wSAsset">internal data.
		/// </param>
		/// <returns> WSAsset that was created using the wrapping's basis,
		/// and the wSAsset as the underlying data. Return <code> null
		/// </code> if wSAsset is <code> null </code>.
		/// </returns>
		public static WSAsset createWSAsset(WSObject wSObject, AssetWSAsset wSAsset)
		{
			// Null in gives null out, so service results can be passed straight through without a
			// separate check.
			if (wSAsset == null)
			{
				return null;
			}
			
			return new WSAsset(wSObject, wSAsset);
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
			// A fresh service instance is built per call. Its URL is the wrapper URL plus
			// "/AssetWSAsset", so "base" becomes "base/AssetWSAsset", and a URL ending in a slash
			// would get a doubled slash.
			AssetWSAssetService webService = new AssetWSAssetService();
			
			// override the deefault URL
			webService.Url = url + "/AssetWSAsset";

			return webService;
		}
		
		/// <summary> Override Object.Equals.</summary>
		public  override bool Equals(System.Object o)
		{
			// Reference-equality shortcut. It also makes an instance whose data is null equal to
			// itself, which the null check below would otherwise reject.
			if (this == o)
			{
				return true;
			}
			
			// This compares exact runtime types, so a subclass instance never equals a plain
			// WSAsset, and the comparison stays symmetric.
			if (o == null || !GetType().Equals(o.GetType()))
			{
				return false;
			}
			
			AssetWSAsset dataTransferObject = getWSAssetDataTransferObject();
			AssetWSAsset test = ((WSAsset) o).getWSAssetDataTransferObject();
			
			// Two distinct wrappers without data are never equal. GetHashCode gives them 0, which
			// is allowed for unequal objects.
			if (dataTransferObject == null || test == null)
			{
				return false;
			}
			// The static Object.Equals treats two null paths as equal and does not throw on a null
			// path.
			if (!System.Object.Equals(dataTransferObject.path, test.path))
			{
				return false;
			}
			// Identity is path plus id only; other fields of the asset are ignored. Any change
			// here must be mirrored in GetHashCode and IDENTIFIERS.
			if (!dataTransferObject.id.Equals(test.id))
			{
				return false;
			}
			
			return true;
		}
		
		/// <summary> Override Object.GetHashCode, and provide one hashcode for
		/// instances that are considered equal in a business world.
		/// </summary>
		public  override int GetHashCode()
		{
			// The hash combines the same two fields Equals compares, each step multiplying by 31.
			// For example, path null and id 7 give 31 * (31 * 1 + 0) + 7 = 968.
			int result = 1;
			AssetWSAsset dataTransferObject = getWSAssetDataTransferObject();
			
			if (dataTransferObject == null)
			{
				// Matches Equals, where instances without data are unequal to everything but
				// themselves.
				return 0;
			}
			result = (31 * result) + ((dataTransferObject.path == null)?0:dataTransferObject.path.GetHashCode());
      
      // In the default unchecked context, large path hashes or ids wrap around on overflow instead
      // of throwing.
      result = (31 * result) + dataTransferObject.id;
      
			return result;
		}
		
		/// <summary> This holds a list of names of all the properties that uniquely
		/// identifies an instance of this class. This implies that the collection
		/// will include the names of all the identifiers in the hierarchy. For
		/// example, for WSVendorInvoice will have WSVendorInvoice.invoiceNumber
		/// and WSObject.id.
		/// </summary>
		private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new String[]{"getPath", "getId"});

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
			// The lookup is an exact, case-sensitive match against the property names "getPath"
			// and "getId". A null name returns false.
			return IDENTIFIERS.Contains(name);
		}
		
		//---------------------- BEGIN ACCESSORS AND MUTATORS FOR THIS REGION -------------------//

		///<summary> 
		/// Getter method for <code> path </code> of 
		/// the <code> WSAsset </code> class. This member
		/// holds the file system based
		/// path tied to the imported asset.
		///</summary>
		public System.String getPath
		{
			get
			{
				// There is no guard here. Null data throws NullReferenceException, and data of the
				// wrong type throws InvalidCastException through the cast.
				return getWSAssetDataTransferObject().path;
			}
			
			set
			{
				getWSAssetDataTransferObject().path = value;
			}
			
		}
		
		///<summary> 
		/// Getter method for <code> aisNode </code> of 
		/// the <code> WSAsset </code> class. This member
		/// holds the asset information service node.
		///</summary>
		/// <returns> The value of the <code> aisNode </code> 
		/// of the underlying AssetWSAsset. Returns 
		/// <code> null
		/// </code> if and only if the value was <code> null
		/// </code>.
		/// </returns>
		virtual public Ais.WSNode getAisNode()
		{
			// The service comes from the static per-URL list. returnWebService runs in finally, so
			// it is called even when the SOAP call throws.
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AisWSNode result = webService.getAisNode(tokenParameter, getWSAssetDataTransferObject());
							
				Ais.WSNode wrappedResult = null;
				// A null node from the service stays null. This asset is passed as the wrapping
				// object for the new WSNode.
				wrappedResult = result == null?null:Ais.WSNode.createWSNode(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		/// <summary>
		/// This takes the token and the asset as caller-supplied strings instead of this object's
		/// tokenParameter and data transfer object.
		/// </summary>
		public virtual Ais.WSNode getAisNode_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AisWSNode result = webService.getAisNode_(token, wSAsset);
							
				Ais.WSNode wrappedResult = null;
				wrappedResult = result == null?null:Ais.WSNode.createWSNode(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// Getter method for <code> language </code> of 
		/// the <code> WSAsset </code> class. This member
		/// holds the language associated with the
		/// asset.
		///</summary>
		/// <returns> The value of the <code> language </code> 
		/// of the underlying LinguisticWSLanguage. Returns 
		/// <code> null
		/// </code> if and only if the value was <code> null
		/// </code>.
		/// </returns>
		virtual public Linguistic.WSLanguage getLanguage()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				LinguisticWSLanguage result = webService.getLanguage(tokenParameter, getWSAssetDataTransferObject());
							
				Linguistic.WSLanguage wrappedResult = null;
				wrappedResult = result == null?null:Linguistic.WSLanguage.createWSLanguage(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual Linguistic.WSLanguage getLanguage_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				LinguisticWSLanguage result = webService.getLanguage_(token, wSAsset);
							
				Linguistic.WSLanguage wrappedResult = null;
				wrappedResult = result == null?null:Linguistic.WSLanguage.createWSLanguage(this, result);
				
				return wrappedResult;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual bool hasAisNodeChanged()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				
				// The check is made by the service against the data as it is currently held in
				// this object.
				bool result = webService.hasAisNodeChanged(tokenParameter, getWSAssetDataTransferObject());
				
				return result;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual bool hasAisNodeChanged_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				
				bool result = webService.hasAisNodeChanged_(token, wSAsset);
				
				return result;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual void  saveToAis()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				// Sends the current data transfer object as it stands, so local edits made through
				// setters go with it.
				webService.saveToAis(tokenParameter, getWSAssetDataTransferObject());
				
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual void  saveToAis_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				webService.saveToAis_(token, wSAsset);
				
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// retrieves the segments held by this Asset
		///</summary>
		virtual public WSSegmentBase[] segments()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AssetWSSegmentBase[] result = webService.segments(tokenParameter, getWSAssetDataTransferObject());
							
				// A null array from the service throws NullReferenceException here, and an empty
				// array gives an empty result. Null entries stay null at the same index, so
				// positions match the service's order.
				WSSegmentBase[] results = new WSSegmentBase[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:WSSegmentBase.createWSSegmentBase(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual WSSegmentBase[] segments_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AssetWSSegmentBase[] result = webService.segments_(token, wSAsset);
							
				WSSegmentBase[] results = new WSSegmentBase[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:WSSegmentBase.createWSSegmentBase(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// retrieves the contents of the segmented document.
		/// If the asset is composed of other assets, the method returns all
		/// child assets.
		///</summary>
		virtual public WSAsset[] subAssets()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				// Each child is wrapped with this asset as its wrapping object.
				AssetWSAsset[] result = webService.subAssets(tokenParameter, getWSAssetDataTransferObject());
							
				WSAsset[] results = new WSAsset[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:createWSAsset(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual WSAsset[] subAssets_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AssetWSAsset[] result = webService.subAssets_(token, wSAsset);
							
				WSAsset[] results = new WSAsset[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:createWSAsset(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		///<summary> 
		/// retrieves the text segments that are immediately contained within
		/// this asset
		///</summary>
		virtual public WSTextSegment[] textSegments()
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				// Same wrapping rules as segments(): one result per service entry, nulls kept in
				// place.
				AssetWSTextSegment[] result = webService.textSegments(tokenParameter, getWSAssetDataTransferObject());
							
				WSTextSegment[] results = new WSTextSegment[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:WSTextSegment.createWSTextSegment(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		public virtual WSTextSegment[] textSegments_(System.String token, System.String wSAsset)
		{
			AssetWSAssetService webService = (AssetWSAssetService) getWebService(services, url);
			try
			{
				AssetWSTextSegment[] result = webService.textSegments_(token, wSAsset);
							
				WSTextSegment[] results = new WSTextSegment[result.Length];
				for (int i = 0; i < results.Length; ++i)
				{
					  results[i] = result[i]==null?null:WSTextSegment.createWSTextSegment(this, result[i]);
				}

				return results;
			}
			finally
			{
				returnWebService(services, webService);
			}

		}
		
		//---------------------- END ACCESSORS AND MUTATORS FOR THIS REGION -------------------//
	}
}
