/*
 * Wraps a boundary segment translation data object in a client class whose source and target path
 * properties read and write that object directly. Equality and hash codes depend only on the data
 * object's tag, so two wrappers with the same tag count as equal even if their paths differ. The
 * static factory turns a null data object into a null wrapper, so callers can convert optional
 * fields without a separate check.
 */
namespace Com.Garsavel.Webservices.Client.Asset
{
  using System;
  using System.Collections;
  using System.Xml.Serialization;
  using System.Web.Services.Protocols;

  public class WSBoundarySegmentTranslation : WSSegmentTranslationBase
  {
    /// <summary>
    /// The base constructor runs first, then a fresh empty data object of this exact type is
    /// installed; the typed accessor below casts to that type and relies on it.
    /// </summary>
    public WSBoundarySegmentTranslation() : base()
    {
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation();
    }

    public WSBoundarySegmentTranslation(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation())
    {
    }

    /// <summary>
    /// The data object is typed as the general data base class, so passing a different data subtype
    /// compiles but makes every later typed accessor call throw InvalidCastException.
    /// </summary>
    public WSBoundarySegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
    {
    }

    public Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation getWSBoundarySegmentTranslationDataTransferObject()
    {
      return (Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation) dataTransferObject;
    }

    public static WSBoundarySegmentTranslation createWSBoundarySegmentTranslation(WSObject wSObject, Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation wSBoundarySegmentTranslation)
    {
      if (wSBoundarySegmentTranslation == null)
      {
        return null;
      }
      else
      {
        return new WSBoundarySegmentTranslation(wSObject, wSBoundarySegmentTranslation);
      }
    }

    public override bool Equals(System.Object o)
    {
      bool condition;
      // A reference match returns true at once; after that the exact runtime types must match, so
      // a subclass instance never equals an instance of this class.
      if (this == o)
      {
        return true;
      }

      condition = (o != null) && this.GetType().Equals(o.GetType());
      if (!condition)
      {
        return false;
      }

      Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation thisImpl = this.getWSBoundarySegmentTranslationDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation oImpl = ((WSBoundarySegmentTranslation) o).getWSBoundarySegmentTranslationDataTransferObject();
      // Two distinct wrappers whose data objects are both null compare unequal.
      condition = (thisImpl != null) && (oImpl != null);
      if (!condition)
      {
        return false;
      }

      // Object.Equals is null-safe: two null tags count as equal, one null and one set do not.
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
      Com.Garsavel.Webservices.Data.AssetWSBoundarySegmentTranslation objImpl = this.getWSBoundarySegmentTranslationDataTransferObject();
      if (objImpl == null)
      {
        return 0;
      }

      // Hashes only the tag, matching Equals; with a null tag the result is 31*1+0 = 31, and a
      // missing data object gives 0.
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

    public String getTargetPath
    {
      get {
        return this.getWSBoundarySegmentTranslationDataTransferObject().targetPath;
      }
      set {
        this.getWSBoundarySegmentTranslationDataTransferObject().targetPath = value;
      }
    }

    public String getSourcePath
    {
      get {
        return this.getWSBoundarySegmentTranslationDataTransferObject().sourcePath;
      }
      set {
        this.getWSBoundarySegmentTranslationDataTransferObject().sourcePath = value;
      }
    }

  }

}
