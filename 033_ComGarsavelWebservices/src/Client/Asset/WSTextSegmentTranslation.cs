/*
 * Client wrapper for a text segment translation data object. It carries translation flags, status
 * enums, a score, placeholder arrays and a nested target segment, and offers remote operations on
 * the text segment translation web service. Local properties only read and write the data object.
 * Each remote method borrows a proxy through getWebService with a list shared by all instances of
 * this class and sends the token with the current data object. It converts any returned data
 * objects into client wrappers parented to this translation and passes the proxy to
 * returnWebService in a finally block. Equality and hashing use only the tag.
 */
namespace Com.Garsavel.Webservices.Client.Asset
{
  using System;
  using System.Collections;
  using System.Xml.Serialization;
  using System.Web.Services.Protocols;

  public class WSTextSegmentTranslation : WSSegmentTranslation
  {
    /// <summary>
    /// The base constructor runs first, then an empty translation data object is installed for the
    /// typed accessor below to cast.
    /// </summary>
    public WSTextSegmentTranslation() : base()
    {
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation();
    }

    public WSTextSegmentTranslation(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation())
    {
    }

    /// <summary>
    /// The data object is typed as the general base; a different subtype compiles but makes every
    /// typed accessor call, and so every property and remote method, throw InvalidCastException.
    /// </summary>
    public WSTextSegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
    {
    }

    public Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation getWSTextSegmentTranslationDataTransferObject()
    {
      return (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation) dataTransferObject;
    }

    /// <summary>
    /// Returns null for a null data object, so optional nested translations convert without a
    /// check.
    /// </summary>
    public static WSTextSegmentTranslation createWSTextSegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation wSTextSegmentTranslation)
    {
      if (wSTextSegmentTranslation == null)
      {
        return null;
      }
      else
      {
        return new WSTextSegmentTranslation(wSObject, wSTextSegmentTranslation);
      }
    }

    /// <summary>
    /// Static and separate from WSTextSegment's list, so every translation instance shares this one
    /// list; it goes to both getWebService and returnWebService on each call.
    /// </summary>
    private static System.Collections.IList services = new System.Collections.ArrayList();

    /// <summary>
    /// Builds a new proxy whose endpoint is the given url plus "/AssetWSTextSegmentTranslation";
    /// for a url "U" the proxy targets "U/AssetWSTextSegmentTranslation".
    /// </summary>
    protected override SoapHttpClientProtocol createWebService(String url)
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService();
      service.Url = url + "/AssetWSTextSegmentTranslation";
      return service;
    }

    public override bool Equals(System.Object o)
    {
      bool condition;
      if (this == o)
      {
        return true;
      }

      // The exact runtime type must match, then both data objects must be non-null, and finally
      // the tags decide, with two null tags counting as equal.
      condition = (o != null) && this.GetType().Equals(o.GetType());
      if (!condition)
      {
        return false;
      }

      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation thisImpl = this.getWSTextSegmentTranslationDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation oImpl = ((WSTextSegmentTranslation) o).getWSTextSegmentTranslationDataTransferObject();
      condition = (thisImpl != null) && (oImpl != null);
      if (!condition)
      {
        return false;
      }

      condition = System.Object.Equals(thisImpl.tag, oImpl.tag);
      if (!condition)
      {
        return false;
      }

      return true;
    }

    public override int GetHashCode()
    {
      int result = 1;
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslation objImpl = this.getWSTextSegmentTranslationDataTransferObject();
      if (objImpl == null)
      {
        return 0;
      }

      // Hashes only the tag, matching Equals: a null tag gives 31*1+0 = 31, and a missing data
      // object returns 0.
      result = 31 * result + (objImpl.tag == null ? 0 : objImpl.tag.GetHashCode());
      return result;
    }

    private static readonly IList IDENTIFIERS = new ArrayList(new String[] {
      "getTag"
  });

    public override bool IsIdentifierProperty(String name)
    {
      return IDENTIFIERS.Contains(name);
    }

    /// <summary>
    /// Each get builds fresh wrappers parented to this translation, keeping null entries null and
    /// in position; a null data array returns null. Wrappers differ by reference between calls, so
    /// compare them with Equals.
    /// </summary>
    public WSTextSegmentPlaceholder[] getTargetPlaceholders
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = this.getWSTextSegmentTranslationDataTransferObject().targetPlaceholders;
        if (impls == null)
        {
          return null;
        }

        WSTextSegmentPlaceholder[] objs = new WSTextSegmentPlaceholder[impls.Length];
        for (int i = 0; i < objs.Length; i++)
        {
          objs[i] = impls[i] == null ? null : WSTextSegmentPlaceholder.createWSTextSegmentPlaceholder(this, impls[i]);
        }

        return objs;
      }
      set {
        WSTextSegmentPlaceholder[] objs = value;
        // The value must not be null, because its Length is read before the loop; the unwrapped
        // array replaces the stored one as a whole.
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[objs.Length];
        for (int i = 0; i < impls.Length; i++)
        {
          impls[i] = objs[i] == null ? null : objs[i].getWSTextSegmentPlaceholderDataTransferObject();
        }

        this.getWSTextSegmentTranslationDataTransferObject().targetPlaceholders = impls;
      }
    }

    /// <summary>
    /// Same conversion as the target placeholders, applied to the source placeholder array.
    /// </summary>
    public WSTextSegmentPlaceholder[] getSourcePlaceholders
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = this.getWSTextSegmentTranslationDataTransferObject().sourcePlaceholders;
        if (impls == null)
        {
          return null;
        }

        WSTextSegmentPlaceholder[] objs = new WSTextSegmentPlaceholder[impls.Length];
        for (int i = 0; i < objs.Length; i++)
        {
          objs[i] = impls[i] == null ? null : WSTextSegmentPlaceholder.createWSTextSegmentPlaceholder(this, impls[i]);
        }

        return objs;
      }
      set {
        WSTextSegmentPlaceholder[] objs = value;
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[objs.Length];
        for (int i = 0; i < impls.Length; i++)
        {
          impls[i] = objs[i] == null ? null : objs[i].getWSTextSegmentPlaceholderDataTransferObject();
        }

        this.getWSTextSegmentTranslationDataTransferObject().sourcePlaceholders = impls;
      }
    }

    /// <summary>
    /// This flag and the properties that follow read and write the local data object only; nothing
    /// reaches the server until update() or another remote method sends the data object.
    /// </summary>
    public bool isTmTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isTmTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isTmTranslated = value;
      }
    }

    public bool isManuallyTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isManuallyTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isManuallyTranslated = value;
      }
    }

    public String getComments
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().comments;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().comments = value;
      }
    }

    public bool isRepairTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isRepairTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isRepairTranslated = value;
      }
    }

    public bool isExactTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isExactTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isExactTranslated = value;
      }
    }

    public Com.Garsavel.Webservices.Data.AssetWSTranslationType getTranslationType
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().translationType;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().translationType = value;
      }
    }

    /// <summary>
    /// Wraps the nested data segment in a new WSTextSegment parented to this translation, so
    /// calling update() on the result goes through WSTextSegment's own service; a null nested
    /// segment returns null.
    /// </summary>
    public WSTextSegment getTargetSegment
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegment impl = this.getWSTextSegmentTranslationDataTransferObject().targetSegment;
        if (impl == null)
        {
          return null;
        }

        WSTextSegment obj = null;
        obj = impl == null ? null : WSTextSegment.createWSTextSegment(this, impl);
        return obj;
      }
      set {
        // Stores the assigned segment's data object, or null to clear it, without any server call.
        WSTextSegment obj = value;
        Com.Garsavel.Webservices.Data.AssetWSTextSegment impl = null;
        impl = (obj == null) ? null : obj.getWSTextSegmentDataTransferObject();
        this.getWSTextSegmentTranslationDataTransferObject().targetSegment = impl;
      }
    }

    public bool isNotTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isNotTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isNotTranslated = value;
      }
    }

    public int getTMScore
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().tMScore;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().tMScore = value;
      }
    }

    public Com.Garsavel.Webservices.Data.AssetWSRepetitionStatus getRepetitionStatus
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().repetitionStatus;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().repetitionStatus = value;
      }
    }

    public bool isICETranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isICETranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isICETranslated = value;
      }
    }

    public int getMaximumTargetLength
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().maximumTargetLength;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().maximumTargetLength = value;
      }
    }

    public bool isFuzzyTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isFuzzyTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isFuzzyTranslated = value;
      }
    }

    public Com.Garsavel.Webservices.Data.AssetWSLockStatus getLockStatus
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().lockStatus;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().lockStatus = value;
      }
    }

    public Com.Garsavel.Webservices.Data.AssetWSTranslationStatus getTranslationStatus
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().translationStatus;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().translationStatus = value;
      }
    }

    public bool isHumanTranslated
    {
      get {
        return this.getWSTextSegmentTranslationDataTransferObject().isHumanTranslated;
      }
      set {
        this.getWSTextSegmentTranslationDataTransferObject().isHumanTranslated = value;
      }
    }

    public virtual void clearReviewErrors()
    {
      // Passes the token and the current local data object; the finally block returns the proxy
      // even if the SOAP call throws.
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        service.clearReviewErrors(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual void clearTarget()
    {
      // Same call pattern as clearReviewErrors, but invokes clearTarget on the service.
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        service.clearTarget(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual WSTextSegmentTranslationHistory[] getHistory()
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // The reply must be an array, because its Length is read without a null check; a null
        // reply throws inside the try, and the finally still returns the proxy.
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationHistory[] impls = service.getHistory(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
        WSTextSegmentTranslationHistory[] objs = new WSTextSegmentTranslationHistory[impls.Length];
        for (int i = 0; i < objs.Length; i++)
        {
          // Wraps each history entry with this translation as parent, keeping order and null
          // entries.
          objs[i] = impls[i] == null ? null : WSTextSegmentTranslationHistory.createWSTextSegmentTranslationHistory(this, impls[i]);
        }

        return objs;
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual Com.Garsavel.Webservices.Client.Mt.WSMTResult[] getMTResults()
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // Same conversion as getHistory, producing WSMTResult wrappers parented to this
        // translation; a null reply throws in the same way.
        Com.Garsavel.Webservices.Data.MtWSMTResult[] impls = service.getMTResults(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
        Com.Garsavel.Webservices.Client.Mt.WSMTResult[] objs = new Com.Garsavel.Webservices.Client.Mt.WSMTResult[impls.Length];
        for (int i = 0; i < objs.Length; i++)
        {
          objs[i] = impls[i] == null ? null : Com.Garsavel.Webservices.Client.Mt.WSMTResult.createWSMTResult(this, impls[i]);
        }

        return objs;
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual Com.Garsavel.Webservices.Client.Review.WSReviewError[] getReviewErrors()
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // Converts the returned review errors into client wrappers parented to this translation,
        // keeping order and null entries; a null reply throws on the Length read.
        Com.Garsavel.Webservices.Data.ReviewWSReviewError[] impls = service.getReviewErrors(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
        Com.Garsavel.Webservices.Client.Review.WSReviewError[] objs = new Com.Garsavel.Webservices.Client.Review.WSReviewError[impls.Length];
        for (int i = 0; i < objs.Length; i++)
        {
          objs[i] = impls[i] == null ? null : Com.Garsavel.Webservices.Client.Review.WSReviewError.createWSReviewError(this, impls[i]);
        }

        return objs;
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual long getSourceWordCount()
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // Returns the server's Int64 count unchanged; no local caching, so each call is a round
        // trip.
        System.Int64 result = service.getSourceWordCount(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
        return result;
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual long getTargetWordCount()
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // Same pattern as getSourceWordCount, for the target side.
        System.Int64 result = service.getTargetWordCount(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
        return result;
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual void saveToHistory(Com.Garsavel.Webservices.Client.User.WSUser user, Com.Garsavel.Webservices.Client.Workflow.WSTaskStep step)
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // A null user or step is sent as a null data object; both are unwrapped before the single
        // service call.
        Com.Garsavel.Webservices.Client.User.WSUser obj = user;
        Com.Garsavel.Webservices.Data.UserWSUser impl = null;
        impl = (obj == null) ? null : obj.getWSUserDataTransferObject();
        Com.Garsavel.Webservices.Client.Workflow.WSTaskStep obj2 = step;
        Com.Garsavel.Webservices.Data.WorkflowWSTaskStep impl2 = null;
        impl2 = (obj2 == null) ? null : obj2.getWSTaskStepDataTransferObject();
        service.saveToHistory(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject(), impl, impl2);
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public virtual void setReviewErrors(Com.Garsavel.Webservices.Client.Review.WSReviewError[] errors)
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        // The proxy is obtained before the array is read, so a null errors argument throws inside
        // the try and the finally still returns the proxy; null elements are sent as null.
        Com.Garsavel.Webservices.Client.Review.WSReviewError[] objs = errors;
        Com.Garsavel.Webservices.Data.ReviewWSReviewError[] impls = new Com.Garsavel.Webservices.Data.ReviewWSReviewError[objs.Length];
        for (int i = 0; i < impls.Length; i++)
        {
          impls[i] = objs[i] == null ? null : objs[i].getWSReviewErrorDataTransferObject();
        }

        service.setReviewErrors(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject(), impls);
      }

      finally
      {
        returnWebService(services, service);
      }
    }

    public override void update()
    {
      // Sends the whole current data object, so every local property change made since the last
      // call reaches the server here; the finally block returns the proxy whether or not the call
      // throws.
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentTranslationService) getWebService(services, url);
      try
      {
        service.update(tokenParameter, this.getWSTextSegmentTranslationDataTransferObject());
      }

      finally
      {
        returnWebService(services, service);
      }

    }

  }

}
