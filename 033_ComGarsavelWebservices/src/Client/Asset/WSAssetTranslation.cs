namespace Com.Garsavel.Webservices.Client.Asset
{
	using System.Collections;
	using SoapHttpClientProtocol = System.Web.Services.Protocols.SoapHttpClientProtocol;

	/// <summary>
	/// The WSAssetTranslation class wraps the translation of an asset held by the web service.
	/// 
	/// </summary>
	public class WSAssetTranslation : WSObject
	{
	   /// <summary>
	   /// This list is private and static. Every WSAssetTranslation instance shares it, and each
	   /// service call below takes its proxy from it through getWebService and hands the proxy back
	   /// through returnWebService.
	   /// </summary>
	   private static IList services = new ArrayList();
	   private static readonly IList IDENTIFIERS;
	   static WSAssetTranslation() 
	   {
	      // Property names are matched with ArrayList.Contains, so IsIdentifierProperty finds a
	      // name only on an exact, case-sensitive match with "getId".
	      IDENTIFIERS = new ArrayList(new string[] 
	      {
	         "getId"
	      });
	   }
	   /// Constructs a new WSAssetTranslation object.
	public WSAssetTranslation()
   {
      // This constructor only creates an empty data object. It passes no session information to
      // the base class, unlike the two constructors below.
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSAssetTranslation();
   }

   /// Constructs a new WSAssetTranslation object with specific session information.
   public WSAssetTranslation(WSObject wSObject)
      : base(wSObject,new Com.Garsavel.Webservices.Data.AssetWSAssetTranslation())
   {
      
   }

   /// Constructs a new WSAssetTranslation object with specific session information and the specified 
   /// object attached to the WSAssetTranslation.
   public WSAssetTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
      : base(wSObject,dataObject)
   {
      
   }
   		/// <summary>
		/// Gets the underlying data transfer object for this WSAssetTranslation object.
		/// </summary>
	public Com.Garsavel.Webservices.Data.AssetWSAssetTranslation getWSAssetTranslationDataTransferObject()
   {
      // A null dataTransferObject casts to null, and Equals and GetHashCode test for that case.
      // Every property and service call dereferences the result without a check.
      return (Com.Garsavel.Webservices.Data.AssetWSAssetTranslation) dataTransferObject;
   }

   		/// <summary>
		/// Creates a new WSAssetTranslation object with the specified properties.
		/// </summary>
	/// <param name="wSAssetTranslation">the underlying data object to be contained within the WSAssetTranslation</param>
	/// <returns>returns a new instance of a WSAssetTranslation object containing the specified WSAssetTranslation.AssetWSAssetTranslation data transfer object</returns>
   public static WSAssetTranslation createWSAssetTranslation(WSObject wSObject,Com.Garsavel.Webservices.Data.AssetWSAssetTranslation wSAssetTranslation)
   {
      // A null data object gives null rather than an empty wrapper, so optional fields can be
      // passed straight through.
      if (wSAssetTranslation == null)
      {
         return null;
      }
      else
      {
         return new WSAssetTranslation(wSObject, wSAssetTranslation);
      }
   }

   		/// <summary>
		/// This method is used to create a base web service object (i.e. WSAssetTranslationService).
		/// 
		/// </summary>
	/// <param name="url">to adjust the authentication URL when generating the base web service object of this instance</param>
	protected override SoapHttpClientProtocol createWebService(string url)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService service = new Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService();
      // The service name is appended verbatim to the given base. For example, a base of
      // "/services" becomes "/services/AssetWSAssetTranslation".
      service.Url = url+"/AssetWSAssetTranslation";
      return service;
   }

   		/// <summary>
		/// This method allows for the comparison of the getWSAssetTranslationDataTransferObject().getId() property of this
		/// WSAssetTranslation.AssetWSAssetTranslation contained in this object.
		/// </summary>
	/// <param name="o">object that this object will be compared to for equivalence</param>
	/// <returns>true if the specified object is identical to this object false otherwise</returns>
   public override bool Equals(object o)
   {
      // Reference identity is tested first, so an object always equals itself even when its data
      // object is null.
      if (this == o) return true;
      // Runtime types must match exactly, so an instance of a subclass never equals a
      // WSAssetTranslation with the same id, and the reverse also holds.
      if (o == null || !GetType().Equals(o.GetType())) return false;
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslation wSAssetTranslationDataTransferObject = this.getWSAssetTranslationDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslation target = ((WSAssetTranslation) o).getWSAssetTranslationDataTransferObject();
      // When either side has no data object the two are unequal, even if both data objects are
      // null; only the reference check above makes such an object equal to itself.
      if (wSAssetTranslationDataTransferObject == null || target == null)
      {
         return false;
      }
      // Only the id takes part in equality. Two translations with different paths, languages,
      // nodes or segments but the same id compare equal.
      if (!wSAssetTranslationDataTransferObject.id.Equals(target.id))
      {
         return false;
      }
      return true;
   }

   		/// <summary>
		/// This method generates the hashCode for the WSAssetTranslation.AssetWSAssetTranslation contained within this object.
		/// </summary>
	/// <returns>the hashCode for this object based upon the WSAssetTranslation.AssetWSAssetTranslation contained within this object.</returns>
   public override int GetHashCode()
   {
      int code = 1;
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslation holder = this.getWSAssetTranslationDataTransferObject();
      if (holder == null)
      {
         // A missing data object hashes to 0. Equals never calls such an object equal to another
         // one, so this does not conflict with equality.
         return 0;
      }
      // The hash is built from the same id that Equals compares, so equal objects always get equal
      // hashes. Example: id 5 gives 31 * 1 + 5 = 36. A large id such as int.MaxValue wraps to a
      // negative value without error in the default unchecked context.
      code = 31 * code + (holder.id);
      return code;
   }

   		/// <summary>
		/// This method allows the derived classes to determine if the specified parameter name is used for identifying the object.
		/// </summary>
	/// <param name="name">of the property in which to determine if it is being utilized to identify this WSAssetTranslation.AssetWSAssetTranslation </param>
	/// <returns> true if the given property is used to identify, false otherwise </returns>
   public override bool IsIdentifierProperty(string name)
   {
      return IDENTIFIERS.Contains(name);
   }


   		/// <summary>
		/// Gets or sets the WSTd.TdWSTd object that contains the details for a ticket assigned to this asset translation.
		/// </summary>
	public Com.Garsavel.Webservices.Client.Td.WSTd getTd
   {
      get
      {
         Com.Garsavel.Webservices.Data.TdWSTd wSTdDataTransferObject;
         wSTdDataTransferObject = this.getWSAssetTranslationDataTransferObject().td;
         Com.Garsavel.Webservices.Client.Td.WSTd result;
         if (wSTdDataTransferObject == null)
         {
            return null;
         }
         result = null;
         // The wrapper is created with this object as its WSObject, the same argument the
         // constructors describe as session information.
         result = ((wSTdDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Td.WSTd.createWSTd ( this,wSTdDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Td.WSTd wSTd;
         wSTd = value;
         Com.Garsavel.Webservices.Data.TdWSTd target;
         target = null;
         target = ((wSTd == null)?null:wSTd.getWSTdDataTransferObject ());
         // Only the wrapper's data object is stored, not the wrapper, and null clears the field.
         // The change is local until a call such as update() sends the data object.
         this.getWSAssetTranslationDataTransferObject().td = target;
      }
   }


   		/// <summary>
		/// Gets or sets the AisNode (node in AIS) of the target file.
		/// </summary>
	public Com.Garsavel.Webservices.Client.Ais.WSNode getTargetAisNode
   {
      get
      {
         Com.Garsavel.Webservices.Data.AisWSNode wSNodeDataTransferObject;
         wSNodeDataTransferObject = this.getWSAssetTranslationDataTransferObject().targetAisNode;
         Com.Garsavel.Webservices.Client.Ais.WSNode result;
         if (wSNodeDataTransferObject == null)
         {
            return null;
         }
         result = null;
         result = ((wSNodeDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode ( this,wSNodeDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Ais.WSNode wSNode;
         wSNode = value;
         Com.Garsavel.Webservices.Data.AisWSNode wSNodeDataTransferObject;
         wSNodeDataTransferObject = null;
         wSNodeDataTransferObject = ((wSNode == null)?null:wSNode.getWSNodeDataTransferObject ());

         // Only the node's data object is stored, and null clears it. Nothing reaches the server
         // until the data object is sent.
         this.getWSAssetTranslationDataTransferObject().targetAisNode = 
            wSNodeDataTransferObject;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the AisNode (node in AIS) of the source file.
		/// </summary>
	public Com.Garsavel.Webservices.Client.Ais.WSNode getSourceAisNode
   {
      get
      {
         Com.Garsavel.Webservices.Data.AisWSNode wSNodeDataTransferObject;
         wSNodeDataTransferObject = this.getWSAssetTranslationDataTransferObject().sourceAisNode;
         Com.Garsavel.Webservices.Client.Ais.WSNode result;
         if (wSNodeDataTransferObject == null)
         {
            return null;
         }
         result = null;
         result = ((wSNodeDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Ais.WSNode.createWSNode ( this,wSNodeDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Ais.WSNode wSNode;
         wSNode = value;
         Com.Garsavel.Webservices.Data.AisWSNode wSNodeDataTransferObject;
         wSNodeDataTransferObject = null;
         wSNodeDataTransferObject = ((wSNode == null)?null:wSNode.getWSNodeDataTransferObject ());

         this.getWSAssetTranslationDataTransferObject().sourceAisNode = 
            wSNodeDataTransferObject;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the LinguisticWSLanguage.LinguisticWSLanguage of this asset's source language. .
		/// </summary>
	public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getSourceLanguage
   {
      get
      {
         Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguageDataTransferObject;
         wSLanguageDataTransferObject = this.getWSAssetTranslationDataTransferObject().sourceLanguage;
         Com.Garsavel.Webservices.Client.Linguistic.WSLanguage result;
         if (wSLanguageDataTransferObject == null)
         {
            return null;
         }
         result = null;
         result = ((wSLanguageDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage ( this,wSLanguageDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Linguistic.WSLanguage wSLanguage;
         wSLanguage = value;
         Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguageDataTransferObject;
         wSLanguageDataTransferObject = null;
         wSLanguageDataTransferObject = ((wSLanguage == null)?null:wSLanguage.getWSLanguageDataTransferObject ());

         // This has the same local-only effect as the other setters. A null language clears the
         // field.
         this.getWSAssetTranslationDataTransferObject().sourceLanguage = 
            wSLanguageDataTransferObject;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the WSSegmentTranslation.Base[] (and associated sub classes) for this WSAssetTranslation. WSSegmentTranslation.Base may be Segment 
		/// objects or BoundarySegment objects with Segment objects being the 
		/// typical class of objects. BoundarySegment object are related to XML 
		/// tags.  
		/// </summary>
	public WSSegmentTranslationBase[] segments
   {
      get
      {
         Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationBase[] indtos;
         indtos = this.getWSAssetTranslationDataTransferObject().segments;
         WSSegmentTranslationBase[] result;
         if (indtos == null)
         {
            return null;
         }
         result = null;
         // The wrapper array has the same length and order as the stored array, and null entries
         // stay null at the same index.
         result = new WSSegmentTranslationBase[indtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (indtos[i] == null)?null:WSSegmentTranslationBase.createWSSegmentTranslationBase ( this,indtos[i] );
         }
         return result;
      }
      set
      {
         WSSegmentTranslationBase[] segmentsValue;
         segmentsValue = value;
         Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationBase[] target;
         // The value must not be null, because its Length is read without a check. An empty array
         // stores an empty array, not null.
         target = new Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationBase[segmentsValue.Length];
         for (int i = 0; i < target.Length; i++)
         {
            target[i] = (segmentsValue[i] == null)?null:segmentsValue[i].getWSSegmentTranslationBaseDataTransferObject ();
         }
         // A new array replaces the stored one. Later changes to the caller's array do not change
         // which elements are stored.
         this.getWSAssetTranslationDataTransferObject().segments = target;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the target filepath.
		/// </summary>
	public string getTargetPath
   {
      get
      {
         System.String result;
         // Paths are passed through untouched, null included. No normalisation is applied here.
         result = this.getWSAssetTranslationDataTransferObject().targetPath;
         return result;
      }
      set
      {
         this.getWSAssetTranslationDataTransferObject().targetPath = value;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the source filepath.
		/// </summary>
	public string getSourcePath
   {
      get
      {
         System.String result;
         result = this.getWSAssetTranslationDataTransferObject().sourcePath;
         return result;
      }
      set
      {
         this.getWSAssetTranslationDataTransferObject().sourcePath = value;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the TmWSTm.TmWSTm of this asset translation.
		/// </summary>
	public Com.Garsavel.Webservices.Client.Tm.WSTm getTm
   {
      get
      {
         Com.Garsavel.Webservices.Data.TmWSTm wSTmDataTransferObject;
         wSTmDataTransferObject = this.getWSAssetTranslationDataTransferObject().tm;
         Com.Garsavel.Webservices.Client.Tm.WSTm result;
         if (wSTmDataTransferObject == null)
         {
            return null;
         }
         result = null;
         result = ((wSTmDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Tm.WSTm.createWSTm ( this,wSTmDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Tm.WSTm wSTm;
         wSTm = value;
         Com.Garsavel.Webservices.Data.TmWSTm wSTmDataTransferObject;
         wSTmDataTransferObject = null;
         wSTmDataTransferObject = ((wSTm == null)?null:wSTm.getWSTmDataTransferObject ());

         // This has the same local-only effect as the other setters. A null value clears the
         // field.
         this.getWSAssetTranslationDataTransferObject().tm = 
            wSTmDataTransferObject;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the WSTextSegmentTranslation.TextSegmentTranslation[] for this WSAssetTranslation. Individual sentence objects or text to translate .
		/// </summary>
	public WSTextSegmentTranslation[] textSegments
   {
      get
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = this.getWSAssetTranslationDataTransferObject().textSegments;
         WSTextSegmentTranslation[] result;
         if (intstdtos == null)
         {
            return null;
         }
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation ( this,intstdtos[i] );
         }
         return result;
      }
      set
      {
         WSTextSegmentTranslation[] textSegmentsValue;
         textSegmentsValue = value;
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] target;
         // As with segments, the value must not be null. Element order is kept, and null elements
         // stay null.
         target = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[textSegmentsValue.Length];
         for (int i = 0; i < target.Length; i++)
         {
            target[i] = (textSegmentsValue[i] == null)?null:textSegmentsValue[i].getWSTextSegmentTranslationDataTransferObject ();
         }
         this.getWSAssetTranslationDataTransferObject().textSegments = target;
         return ;
      }
   }


   		/// <summary>
		/// Gets or sets the LinguisticWSLanguage.LinguisticWSLanguage of this asset's target language. .
		/// </summary>
	public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getTargetLanguage
   {
      get
      {
         Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguageDataTransferObject;
         wSLanguageDataTransferObject = this.getWSAssetTranslationDataTransferObject().targetLanguage;
         Com.Garsavel.Webservices.Client.Linguistic.WSLanguage result;
         if (wSLanguageDataTransferObject == null)
         {
            return null;
         }
         result = null;
         result = ((wSLanguageDataTransferObject == null)?null:Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage ( this,wSLanguageDataTransferObject ));
         return result;
      }
      set
      {
         Com.Garsavel.Webservices.Client.Linguistic.WSLanguage wSLanguage;
         wSLanguage = value;
         Com.Garsavel.Webservices.Data.LinguisticWSLanguage wSLanguageDataTransferObject;
         wSLanguageDataTransferObject = null;
         wSLanguageDataTransferObject = ((wSLanguage == null)?null:wSLanguage.getWSLanguageDataTransferObject ());

         // This has the same local-only effect as the source-language setter.
         this.getWSAssetTranslationDataTransferObject().targetLanguage = 
            wSLanguageDataTransferObject;
         return ;
      }
   }

   		/// <summary>
		/// This method clears all caches throughout the system for the WSAssetTranslation object.
		/// </summary>
		public virtual void clearCache()
   {
      // Every service call in this class follows one pattern: get a proxy for url from the shared
      // list, make the call, and return the proxy in finally. The proxy goes back whether the call
      // succeeds or throws. There is no catch, so SOAP and network exceptions still reach the
      // caller.
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // The session token (tokenParameter) and this object's whole data object are sent. The
         // service identifies the translation from that data object.
         wsAssetWSAssetTranslationService.clearCache(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   /// <summary>
	/// This method clears all caches throughout the system for the WSAssetTranslation object.
		/// </summary>
		public virtual void clearCache(string token, string sourcePath, string targetPath)
   {
      // The path-based overloads only forward to the matching underscore method. That method calls
      // the service operation of the same name with the caller's token instead of tokenParameter,
      // and it does not send this object's data object.
      clearCache_(token,sourcePath,targetPath);
   }
   /// <summary>
	/// This method clears all caches throughout the system for the WSAssetTranslation object.
		/// </summary>
	public virtual void clearCache_(string token, string sourcePath, string targetPath)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // Only the caller's token and the two paths are sent, so the state of this object's data
         // object has no effect on this call.
         wsAssetWSAssetTranslationService.clearCache_(token,sourcePath,targetPath);
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all WSTextSegmentTranslation.TextSegmentTranslations and WSTag.SegmentTranslations 
		/// as though they were WSSegmentTranslation.SegmentBase.  This list may not 
		/// represent the exact contents of what occurs inside the 
		/// file.
		/// </summary>
	public virtual WSSegmentTranslationBase[] getAllSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSSegmentTranslationBase[] indtos;
         // The reply must be an array, possibly empty. Only its elements are checked for null, and
         // reading Length on a null reply would throw.
         indtos = wsAssetWSAssetTranslationService.getAllSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSSegmentTranslationBase[] result;
         result = null;
         result = new WSSegmentTranslationBase[indtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            // The order and length of the reply are kept, and a null element stays null at the
            // same index. Each wrapper is created with this object as its WSObject.
            result[i] = (indtos[i] == null)?null:WSSegmentTranslationBase.createWSSegmentTranslationBase (this, indtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns the WSMT.MTService for the asset, or null if the service returns none.
		/// </summary>
	public virtual Com.Garsavel.Webservices.Client.Mt.WSMTService getMTService()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.MtWSMTService wsMTServiceDataTransferObjectResult;
         wsMTServiceDataTransferObjectResult = wsAssetWSAssetTranslationService.getMTService(tokenParameter,getWSAssetTranslationDataTransferObject());
         Com.Garsavel.Webservices.Client.Mt.WSMTService result;
         result = null;
         // A null reply gives null rather than an empty WSMTService wrapper.
         result = ((wsMTServiceDataTransferObjectResult == null)?null:Com.Garsavel.Webservices.Client.Mt.WSMTService.createWSMTService ( this,wsMTServiceDataTransferObjectResult ));
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method determines if the source AIS node of this WSAssetTranslation.AssetWSAssetTranslation has changed.
		/// </summary>
	public virtual bool hasSourceAisNodeChanged()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         System.Boolean result;
         // The reply is returned as is. Nothing is cached, so each call asks the service again.
         result = wsAssetWSAssetTranslationService.hasSourceAisNodeChanged(tokenParameter,getWSAssetTranslationDataTransferObject());
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method determines if the source AIS node of the asset translation given by its paths has changed.
		/// </summary>
	public virtual bool hasSourceAisNodeChanged(string  token, string  sourcePath, string  targetPath)
   {
      return hasSourceAisNodeChanged_(token,sourcePath,targetPath);
   }

   		/// <summary>
		/// This method determines if the source AIS node of the asset translation given by its paths has changed.
		/// </summary>
	public virtual bool  hasSourceAisNodeChanged_(string  token, string  sourcePath, string  targetPath)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         bool result;
         // The answer concerns the translation named by the two paths, not the one held in this
         // object's data object.
         result = wsAssetWSAssetTranslationService.hasSourceAisNodeChanged_(token,sourcePath,targetPath);
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method determines if the target AIS node of this WSAssetTranslation.AssetWSAssetTranslation has changed.
		/// </summary>
	public virtual bool hasTargetAisNodeChanged()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         bool result;
         result = wsAssetWSAssetTranslationService.hasTargetAisNodeChanged(tokenParameter,getWSAssetTranslationDataTransferObject());
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }
   /// <summary>
	/// This method determines if the target AIS node of the asset translation given by its paths has changed.
		/// </summary>
		public virtual bool hasTargetAisNodeChanged(string token, string sourcePath, string targetPath)
   {
      return hasTargetAisNodeChanged_(token,sourcePath,targetPath);
   }

   /// <summary>
	/// This method determines if the target AIS node of the asset translation given by its paths has changed.
		/// </summary>
		public virtual bool  hasTargetAisNodeChanged_(string token, string sourcePath, string targetPath)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         bool result;
         result = wsAssetWSAssetTranslationService.hasTargetAisNodeChanged_(token,sourcePath,targetPath);
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all of the locked WSTextSegmentTranslation.TextSegmentTranslations for 
		/// the WSAssetTranslation.AssetWSAssetTranslation.  
		/// 
		/// The segments returned from this method should not be edited.  
		/// </summary>
	public virtual WSTextSegmentTranslation[] lockedSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         // The reply must be a non-null array, as in getAllSegments. The same holds for every
         // method below that loops over an array reply.
         intstdtos = wsAssetWSAssetTranslationService.lockedSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method attempts to merge the specified WSTextSegmentTranslation.TextSegmentTranslation 
		/// with the following segment and returns the merged segment.
		/// </summary>
	public virtual WSTextSegmentTranslation mergeSegment(WSTextSegmentTranslation segment)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation wSTextSegmentTranslationDataTransferObject;
         wSTextSegmentTranslationDataTransferObject = null;
         // A null segment is sent to the service as a null data object. This method makes no check
         // of its own.
         wSTextSegmentTranslationDataTransferObject = ((segment == null)?null:segment.getWSTextSegmentTranslationDataTransferObject ());

         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation wsTextSegmentTranslationDataTransferObjectResult;
         // The segment's data object is sent along with this translation's data object. The merged
         // segment comes only from the reply, and neither local data object is changed here.
         wsTextSegmentTranslationDataTransferObjectResult = wsAssetWSAssetTranslationService.mergeSegment(tokenParameter, getWSAssetTranslationDataTransferObject(), wSTextSegmentTranslationDataTransferObject);
         Com.Garsavel.Webservices.Client.Asset.WSTextSegmentTranslation result;
         result = null;
         // A null reply, for example when no merge took place, gives null rather than a wrapper.
         result = ((wsTextSegmentTranslationDataTransferObjectResult == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, wsTextSegmentTranslationDataTransferObjectResult));
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns the non-ICE and exact match WSTextSegmentTranslation.TextSegmentTranslations for this WSAssetTranslation.
		/// </summary>
	public virtual WSTextSegmentTranslation[] nonIceAndExactSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = wsAssetWSAssetTranslationService.nonIceAndExactSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all of the non-ICE WSTextSegmentTranslation.TextSegmentTranslations for the WSAssetTranslation.AssetWSAssetTranslation.
		/// </summary>
	public virtual WSTextSegmentTranslation[] nonIceSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = wsAssetWSAssetTranslationService.nonIceSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all of the not translated or partially translated segments.
		/// </summary>
	public virtual WSTextSegmentTranslation[] nonTranslatedSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = wsAssetWSAssetTranslationService.nonTranslatedSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all of the WSTextSegmentTranslation.TextSegmentTranslations that need repair.
		/// </summary>
	public virtual WSTextSegmentTranslation[] repairTranslatedSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = wsAssetWSAssetTranslationService.repairTranslatedSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method saves the translation back to the A.I.S. (Asset Integrity Subsystem).
		/// </summary>
	public virtual void saveTranslationToAis()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // The whole data object is sent, so the translation saved is the one held locally,
         // including changes made by the setters since it was fetched.
         wsAssetWSAssetTranslationService.saveTranslationToAis(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   /// <summary>
	/// This method saves the translation given by its paths back to the A.I.S. (Asset Integrity Subsystem).
		/// </summary>
		public virtual void saveTranslationToAis(string token, string sourcePath, string targetPath)
   {
      saveTranslationToAis_(token,sourcePath,targetPath);
   }

   /// <summary>
	/// This method saves the translation given by its paths back to the A.I.S. (Asset Integrity Subsystem).
		/// </summary>
		public virtual void saveTranslationToAis_(string token, string sourcePath, string targetPath)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         wsAssetWSAssetTranslationService.saveTranslationToAis_(token,sourcePath,targetPath);
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method saves the translation to the WSTm.TmWSTm.
		/// </summary>
	public virtual void saveTranslationToTm()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // This sends the local data object, as saveTranslationToAis does.
         wsAssetWSAssetTranslationService.saveTranslationToTm(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   /// <summary>
	/// This method saves the translation given by its paths to the WSTm.TmWSTm.
		/// </summary>
		public virtual void saveTranslationToTm(string token, string sourcePath, string targetPath)
   {
      saveTranslationToTm_(token,sourcePath,targetPath);
   }

   /// <summary>
	/// This method saves the translation given by its paths to the WSTm.TmWSTm.
		/// </summary>
		public virtual void saveTranslationToTm_(string token, string sourcePath, string targetPath)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         wsAssetWSAssetTranslationService.saveTranslationToTm_(token,sourcePath,targetPath);
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method performs a split on the specified text segment at the given offset.
		/// </summary>
	public virtual WSTextSegmentTranslation[] splitSegment(WSTextSegmentTranslation segment, int offset)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation wSTextSegmentTranslationDataTransferObject;
         wSTextSegmentTranslationDataTransferObject = null;
         wSTextSegmentTranslationDataTransferObject = ((segment == null)?null:segment.getWSTextSegmentTranslationDataTransferObject ());

         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtosresult;
         // The offset is passed through without a range check here, so any bounds are enforced
         // only by the service. The resulting pieces keep the order of the reply.
         intstdtosresult = wsAssetWSAssetTranslationService.splitSegment(tokenParameter, getWSAssetTranslationDataTransferObject(), wSTextSegmentTranslationDataTransferObject, offset);
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtosresult.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtosresult[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtosresult[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }
   /// <summary>
	/// This method performs a split on the specified text segment at the given offset.
		/// </summary>
		public virtual WSTextSegmentTranslation[] splitSegment(string token, string sourcePath, string targetPath, WSTextSegmentTranslation segment, int offset)
   {
      return splitSegment_(token,sourcePath,targetPath,segment,offset);
   }

   		/// <summary>
		/// This method performs a split on the specified text segment at the given offset.
		/// </summary>
	public virtual WSTextSegmentTranslation[] splitSegment_(string token, string sourcePath, string targetPath, WSTextSegmentTranslation segment, int offset)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation wSTextSegmentTranslationDataTransferObject;
         wSTextSegmentTranslationDataTransferObject = null;
         wSTextSegmentTranslationDataTransferObject = ((segment == null)?null:segment.getWSTextSegmentTranslationDataTransferObject ());

         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtosresult;
         // Only the token, the paths, the segment and the offset are sent. This object's data
         // object is not sent, yet the returned wrappers are still created with this object as
         // their WSObject.
         intstdtosresult = wsAssetWSAssetTranslationService.splitSegment_(token, sourcePath, targetPath, wSTextSegmentTranslationDataTransferObject, offset);
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtosresult.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtosresult[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtosresult[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method translates the WSTextSegmentTranslation.TextSegmentTranslations of this WSAssetTranslation that need to be translated.
		/// </summary>
	public virtual void translateSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // The call returns nothing, and this method does not change the local data object.
         wsAssetWSAssetTranslationService.translateSegments(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method returns all unlocked WSTextSegmentTranslation.TextSegmentTranslations of this WSAssetTranslation.
		/// </summary>
	public virtual WSTextSegmentTranslation[] unlockedSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation[] intstdtos;
         intstdtos = wsAssetWSAssetTranslationService.unlockedSegments(tokenParameter, getWSAssetTranslationDataTransferObject());
         WSTextSegmentTranslation[] result;
         result = null;
         result = new WSTextSegmentTranslation[intstdtos.Length];
         for (int i = 0; i < result.Length; i++)
         {
            result[i] = (intstdtos[i] == null)?null:WSTextSegmentTranslation.createWSTextSegmentTranslation (this, intstdtos[i]);
         }
         return result;
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method sends this WSAssetTranslation to the web service for an update.  This method returns void. 
		/// </summary>
	public virtual void update()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // The whole local data object is sent, so any changes made through the property setters
         // take effect here.
         wsAssetWSAssetTranslationService.update(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// Updates the scoping information for this WSAssetTranslation object with the given scoping configuration.  
		/// </summary>
		public virtual void updateScoping(Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration scopeConfig)
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration wSScopingConfigurationDataTransferObject;
         wSScopingConfigurationDataTransferObject = null;
         // A null configuration is sent as a null data object.
         wSScopingConfigurationDataTransferObject = ((scopeConfig == null)?null:scopeConfig.getWSScopingConfigurationDataTransferObject ());

         wsAssetWSAssetTranslationService.updateScoping(tokenParameter, getWSAssetTranslationDataTransferObject(), wSScopingConfigurationDataTransferObject);
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }

   		/// <summary>
		/// This method updates the text segments of this WSAssetTranslation.AssetWSAssetTranslation on the web service.
		/// </summary>
	public virtual void updateTextSegments()
   {
      Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService wsAssetWSAssetTranslationService = (Com.Garsavel.Webservices.Data.AssetWSAssetTranslationService) getWebService(services, url);
      try
      {
         // The whole data object is sent, not only the textSegments array.
         wsAssetWSAssetTranslationService.updateTextSegments(tokenParameter,getWSAssetTranslationDataTransferObject());
      }
      finally
      {
         returnWebService(services, wsAssetWSAssetTranslationService);
      }
   }
   }
}
