/*
 * Client wrapper for a text segment data object that exposes its comments, SID and three
 * placeholder arrays, and can send the whole object to the text segment web service through
 * update(). Placeholder properties convert between client wrappers and data objects element by
 * element on every get and set. Property setters change only the local data object; the server
 * sees those changes when update() runs. update() borrows a service proxy through getWebService
 * with a list shared by all instances and hands it back in a finally block. Equality and hashing
 * use only the tag.
 */
namespace Com.Garsavel.Webservices.Client.Asset
{
  using System;
  using System.Collections;
  using System.Xml.Serialization;
  using System.Web.Services.Protocols;

  public class WSTextSegment : WSSegment
  {
    /// <summary>
    /// The base constructor runs first, then an empty text segment data object is installed for the
    /// typed accessor to cast.
    /// </summary>
    public WSTextSegment() : base()
    {
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSTextSegment();
    }

    public WSTextSegment(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.AssetWSTextSegment())
    {
    }

    /// <summary>
    /// Passing a data object of another subtype compiles, but later typed accessor calls then throw
    /// InvalidCastException.
    /// </summary>
    public WSTextSegment(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
    {
    }

    public Com.Garsavel.Webservices.Data.AssetWSTextSegment getWSTextSegmentDataTransferObject()
    {
      return (Com.Garsavel.Webservices.Data.AssetWSTextSegment) dataTransferObject;
    }

    /// <summary>
    /// Returns null for a null data object, so nested optional segments convert without a separate
    /// check.
    /// </summary>
    public static WSTextSegment createWSTextSegment(WSObject wSObject, Com.Garsavel.Webservices.Data.AssetWSTextSegment wSTextSegment)
    {
      if (wSTextSegment == null)
      {
        return null;
      }
      else
      {
        return new WSTextSegment(wSObject, wSTextSegment);
      }
    }

    /// <summary>
    /// Static, so every WSTextSegment shares this one list; it is passed to both getWebService and
    /// returnWebService on each remote call.
    /// </summary>
    private static System.Collections.IList services = new System.Collections.ArrayList();

    /// <summary>
    /// Builds a new proxy whose endpoint is the given url with "/AssetWSTextSegment" appended; for
    /// a url "U" the proxy targets "U/AssetWSTextSegment".
    /// </summary>
    protected override SoapHttpClientProtocol createWebService(String url)
    {
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentService service = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentService();
      service.Url = url + "/AssetWSTextSegment";
      return service;
    }

    public static readonly int MAXIMUM_SID_LENGTH = 255;

    public override bool Equals(System.Object o)
    {
      bool condition;
      if (this == o)
      {
        return true;
      }

      // The exact runtime type must match, so a subclass instance is never equal to a plain
      // WSTextSegment.
      condition = (o != null) && this.GetType().Equals(o.GetType());
      if (!condition)
      {
        return false;
      }

      Com.Garsavel.Webservices.Data.AssetWSTextSegment thisImpl = this.getWSTextSegmentDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSTextSegment oImpl = ((WSTextSegment) o).getWSTextSegmentDataTransferObject();
      // Two distinct wrappers with null data objects compare unequal; otherwise the tags decide,
      // and Object.Equals treats two null tags as equal.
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
      Com.Garsavel.Webservices.Data.AssetWSTextSegment objImpl = this.getWSTextSegmentDataTransferObject();
      if (objImpl == null)
      {
        return 0;
      }

      // Uses only the tag, as Equals does: a null tag gives 31*1+0 = 31, and a missing data object
      // returns 0.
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
    /// Each get builds a new wrapper array of the same length with this segment as parent, keeping
    /// null entries null and in place; a null data array gives null, not an empty array. Because
    /// the wrappers are new on every call, compare them with Equals rather than by reference.
    /// </summary>
    public WSTextSegmentPlaceholder[] getTargetPlaceholders
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = this.getWSTextSegmentDataTransferObject().targetPlaceholders;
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
        // The assigned array must not be null, since its Length is read before the loop; null
        // elements become null data entries, and the result replaces the data object's array as a
        // whole.
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[objs.Length];
        for (int i = 0; i < impls.Length; i++)
        {
          impls[i] = objs[i] == null ? null : objs[i].getWSTextSegmentPlaceholderDataTransferObject();
        }

        this.getWSTextSegmentDataTransferObject().targetPlaceholders = impls;
      }
    }

    public WSTextSegmentPlaceholder[] getSourcePlaceholders
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = this.getWSTextSegmentDataTransferObject().sourcePlaceholders;
        if (impls == null)
        {
          return null;
        }

        // Same conversion as the target placeholders, applied to the source placeholder array.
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

        this.getWSTextSegmentDataTransferObject().sourcePlaceholders = impls;
      }
    }

    public String getComments
    {
      get {
        return this.getWSTextSegmentDataTransferObject().comments;
      }
      set {
        this.getWSTextSegmentDataTransferObject().comments = value;
      }
    }

    public String getSID
    {
      get {
        return this.getWSTextSegmentDataTransferObject().sID;
      }
      set {
        this.getWSTextSegmentDataTransferObject().sID = value;
      }
    }

    /// <summary>
    /// Same wrapper conversion again, for the plain placeholders array; null handling matches the
    /// two properties above.
    /// </summary>
    public WSTextSegmentPlaceholder[] getPlaceholders
    {
      get {
        Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder[] impls = this.getWSTextSegmentDataTransferObject().placeholders;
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

        this.getWSTextSegmentDataTransferObject().placeholders = impls;
      }
    }

    public override void update()
    {
      // Takes a proxy for this instance's url from the shared list and sends the token and the
      // current data object; the finally block makes returnWebService run whether or not the SOAP
      // call throws.
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentService service = (Com.Garsavel.Webservices.Data.AssetWSTextSegmentService) getWebService(services, url);
      try
      {
        service.update(tokenParameter, this.getWSTextSegmentDataTransferObject());
      }

      finally
      {
        returnWebService(services, service);
      }

    }

  }

}
