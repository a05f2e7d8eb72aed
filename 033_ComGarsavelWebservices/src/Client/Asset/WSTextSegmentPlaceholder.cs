/*
 * Client wrapper for a single placeholder, a text value paired with an integer id, held in a
 * placeholder data object. The segment and translation classes create these when they read
 * placeholder arrays, and read their data objects back when arrays are assigned. Two placeholders
 * are equal when both text and id match, and no property is listed as an identifier.
 */
namespace Com.Garsavel.Webservices.Client.Asset
{
  using System;
  using System.Collections;
  using System.Xml.Serialization;
  using System.Web.Services.Protocols;

  public class WSTextSegmentPlaceholder : WSObject
  {
    public WSTextSegmentPlaceholder() : base()
    {
      dataTransferObject = new Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder();
    }

    public WSTextSegmentPlaceholder(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder())
    {
    }

    public WSTextSegmentPlaceholder(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
    {
    }

    public Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder getWSTextSegmentPlaceholderDataTransferObject()
    {
      return (Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder) dataTransferObject;
    }

    /// <summary>
    /// Returns null for a null data object; the array getters in the segment classes also skip this
    /// call for null entries.
    /// </summary>
    public static WSTextSegmentPlaceholder createWSTextSegmentPlaceholder(WSObject wSObject, Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder wSTextSegmentPlaceholder)
    {
      if (wSTextSegmentPlaceholder == null)
      {
        return null;
      }
      else
      {
        return new WSTextSegmentPlaceholder(wSObject, wSTextSegmentPlaceholder);
      }
    }

    public override bool Equals(System.Object o)
    {
      bool condition;
      if (this == o)
      {
        return true;
      }

      // The exact runtime type must match; after that both data objects must be present, or the
      // result is false.
      condition = (o != null) && this.GetType().Equals(o.GetType());
      if (!condition)
      {
        return false;
      }

      Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder thisImpl = this.getWSTextSegmentPlaceholderDataTransferObject();
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder oImpl = ((WSTextSegmentPlaceholder) o).getWSTextSegmentPlaceholderDataTransferObject();
      condition = (thisImpl != null) && (oImpl != null);
      if (!condition)
      {
        return false;
      }

      // String.Equals compares ordinally and is null-safe, so two null texts match but texts that
      // differ only in case do not.
      condition = String.Equals(thisImpl.text, oImpl.text);
      if (!condition)
      {
        return false;
      }

      // pHId is a plain int, so its default of 0 takes part in the comparison like any other id.
      condition = thisImpl.pHId.Equals(oImpl.pHId);
      if (!condition)
      {
        return false;
      }

      return true;
    }

    public override int GetHashCode()
    {
      int result = 1;
      Com.Garsavel.Webservices.Data.AssetWSTextSegmentPlaceholder objImpl = this.getWSTextSegmentPlaceholderDataTransferObject();
      if (objImpl == null)
      {
        return 0;
      }

      // Combines text, then id, the same fields Equals uses: a null text with pHId 5 gives
      // (31*1+0)*31+5 = 966. Overflow wraps silently in the default unchecked context.
      result = 31 * result + (objImpl.text == null ? 0 : objImpl.text.GetHashCode()); result = 31 * result + objImpl.pHId;
      return result;
    }

    /// <summary>
    /// The list is empty, so IsIdentifierProperty returns false for every name.
    /// </summary>
    private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new String[] {
  });

    public override bool IsIdentifierProperty(String name)
    {
      return IDENTIFIERS.Contains(name);
    }

    public String getText
    {
      get {
        return this.getWSTextSegmentPlaceholderDataTransferObject().text;
      }
      set {
        this.getWSTextSegmentPlaceholderDataTransferObject().text = value;
      }
    }

    public int getPHId
    {
      get {
        return this.getWSTextSegmentPlaceholderDataTransferObject().pHId;
      }
      set {
        this.getWSTextSegmentPlaceholderDataTransferObject().pHId = value;
      }
    }

  }

}
