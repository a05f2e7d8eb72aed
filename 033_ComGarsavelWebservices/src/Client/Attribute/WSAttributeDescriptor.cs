/*
 * Wraps one AttributeWSAttributeDescriptor data object, which describes one custom attribute, and
 * connects it to its SOAP service. The properties read and write the local data object, and
 * update() sends that whole object to the service, so setter changes reach the server only through
 * update(). Every service method follows one pattern: it takes a service instance from the static
 * services list through getWebService, makes one call, and hands the instance to returnWebService
 * in a finally block, so the instance goes back even when the call throws. Identity rests on the
 * numeric id alone, in Equals, GetHashCode and IDENTIFIERS.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Attribute
{
    /// <summary>
    /// Describes a type of Rosetta object attribute (although there is no
    /// subclass for implementations to extend; a WSAttributeDescriptor with
    /// a given name, just create a new one with the created by
    /// WSAttributeManager.createAttributeDescriptor. The set of Rosetta
    /// object types is fixed and predetermined, but each customer can
    /// extend these objects with custom attributes by creating attribute
    /// descriptors for their desired objects and setting appropriate
    /// values. Attribute descriptors may also be created from the DDC.
    /// WSAttributeDescriptors are retrieved for a customer or process by
    /// WSAttributeManager's getAttributeDescriptors method.
    /// </summary>
    
    public class WSAttributeDescriptor : WSObject
    {
	/// <summary>
	/// Starts with an empty data object, so every property reads its default until it is set.
	/// </summary>
	public WSAttributeDescriptor()
	{
	    dataTransferObject = new AttributeWSAttributeDescriptor();
	}

	/// <summary>
	/// Pairs the wrapper with a fresh, empty data object passed to the base constructor.
	/// </summary>
	public WSAttributeDescriptor(WSObject wSObject)
	    : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new AttributeWSAttributeDescriptor())
	{}
	
	public WSAttributeDescriptor(WSObject wSObject,
				     Com.Garsavel.Webservices.Data.WSObject dataObject)
	    : base(wSObject, dataObject)
	{}
	
	/// <summary>
	/// Every property and service call goes through this cast. It throws InvalidCastException if
	/// the held object is another data type.
	/// </summary>
	public AttributeWSAttributeDescriptor getWSAttributeDescriptorDataTransferObject()
	{
	    return (AttributeWSAttributeDescriptor) dataTransferObject;
	}
	
	/// <summary>
	/// Returns null instead of an empty wrapper when the service gave no data object.
	/// </summary>
	public static WSAttributeDescriptor createWSAttributeDescriptor(WSObject wSObject, AttributeWSAttributeDescriptor wSAttributeDescriptor)
        {
            if (wSAttributeDescriptor == null)
            {
                return null;
            }
            else
            {
                return new WSAttributeDescriptor(wSObject, wSAttributeDescriptor);
            }
        }

	/// <summary>
	/// The list that each service method below passes to getWebService and returnWebService. It is
	/// static, so all instances of this class share it.
	/// </summary>
	private static IList services = new ArrayList();
	/// <summary>
	/// Named integer codes numbered 1 to 15, in the same plain int form that getType reads and
	/// writes. descriptorType is a separate property with its own type.
	/// </summary>
	public static readonly int TEXT_TYPE = 1;
	public static readonly int SELECT_TYPE = 2;
	public static readonly int USER_TYPE = 3;
	public static readonly int INTEGER_POSITIVE_TYPE = 4;
	public static readonly int DATE_TYPE = 5;
	public static readonly int BOOLEAN_TYPE = 6;
	public static readonly int TEXT_AREA_TYPE = 7;
	public static readonly int FILE_TYPE = 8;
	public static readonly int MULTI_SELECT_TYPE = 9;
	public static readonly int IMAGE_TYPE = 10;
	public static readonly int COMMENT_TYPE = 11;
	public static readonly int URL_TYPE = 12;
	public static readonly int HTML_TYPE = 13;
	public static readonly int LARGE_TEXT_AREA_TYPE = 14;
	public static readonly int LIST_TYPE = 15;
	/// <summary>
	/// Binds a new service to the base url plus a fixed suffix. Example: a base url ending in
	/// /services yields an endpoint ending in /services/AttributeWSAttributeDescriptor.
	/// </summary>
	protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService (string url)
	{
	    AttributeWSAttributeDescriptorService service =
		new AttributeWSAttributeDescriptorService ();
	    service.Url = url + "/AttributeWSAttributeDescriptor";
	    return service;
	}
	/// <summary>
	/// Only getId counts as an identifier property.
	/// </summary>
	private static readonly IList IDENTIFIERS =
	    new ArrayList(new String [] { "getId" });
	/// <summary>
	/// Two descriptors are equal when their runtime types match exactly and both data objects carry
	/// the same id. Every other field, including name, is ignored.
	/// </summary>
	public override bool Equals (Object o)
	{
	    if (this == o)
		return true;
	    if (o == null)
		return false;
	    if (!(this.GetType ().Equals (o.GetType ())))
		return false;
	    AttributeWSAttributeDescriptor thiz =
		this.getWSAttributeDescriptorDataTransferObject ();
	    AttributeWSAttributeDescriptor that =
		((WSAttributeDescriptor) o).getWSAttributeDescriptorDataTransferObject ();
	    if (thiz == null || that == null)
		return false;
	    if (!thiz.id.Equals (that.id))
		return false;
	    return true;
	}
	/// <summary>
	/// The hash depends on the id alone, matching Equals. Example: id 7 gives 31 * 1 + 7 = 38.
	/// </summary>
	public override int GetHashCode ()
	{
	    int result = 1;
	    AttributeWSAttributeDescriptor me =
		getWSAttributeDescriptorDataTransferObject ();
	    if (me == null)
		return 0;
	    result = 31 * result + me.id;
	    return result;
	}
	public override  bool IsIdentifierProperty (string name)
	{
	    return IDENTIFIERS.Contains (name);
	}
	public string getExternalName {
	    get	{
		string externalName = getWSAttributeDescriptorDataTransferObject().externalName;
		return externalName;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().externalName = value;
	    }
	}
	public string getDescription {
	    get	{
		string description = getWSAttributeDescriptorDataTransferObject().description;
		return description;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().description = value;
	    }
	}
	public AttributeWSAttributeDescriptorType getDescriptorType {
	    get	{
		AttributeWSAttributeDescriptorType descriptorType = getWSAttributeDescriptorDataTransferObject().descriptorType;
		return descriptorType;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().descriptorType = value;
	    }
	}
	/// <summary>
	/// Returns the data object's own array, not a copy, so changing its elements changes this
	/// descriptor's data. Assigning replaces the reference.
	/// </summary>
	public string[] getObjectTypes {
	    get	{
		string[] objectTypes = getWSAttributeDescriptorDataTransferObject().objectTypes;
		return objectTypes;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().objectTypes = value;
	    }
	}
	public int getDisplayOrder {
	    get	{
		int displayOrder = getWSAttributeDescriptorDataTransferObject().displayOrder;
		return displayOrder;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().displayOrder = value;
	    }
	}
	public bool isHidden {
	    get	{
		bool hidden = getWSAttributeDescriptorDataTransferObject().isHidden;
		return hidden;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().isHidden = value;
	    }
	}
	public string getDefaultValue {
	    get	{
		string defaultValue = getWSAttributeDescriptorDataTransferObject().defaultValue;
		return defaultValue;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().defaultValue = value;
	    }
	}
	/// <summary>
	/// A plain int with no range check here; the *_TYPE constants above name the values 1 to 15.
	/// </summary>
	public int getType {
	    get	{
		int type = getWSAttributeDescriptorDataTransferObject().type;
		return type;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().type = value;
	    }
	}
	public string getAttributeValidator {
	    get	{
		string attributeValidator = getWSAttributeDescriptorDataTransferObject().attributeValidator;
		return attributeValidator;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().attributeValidator = value;
	    }
	}
	public bool isRequired {
	    get	{
		bool required = getWSAttributeDescriptorDataTransferObject().isRequired;
		return required;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().isRequired = value;
	    }
	}
	public string getName {
	    get	{
		string name = getWSAttributeDescriptorDataTransferObject().name;
		return name;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().name = value;
	    }
	}
	public bool isReadOnly {
	    get	{
		bool readOnly = getWSAttributeDescriptorDataTransferObject().isReadOnly;
		return readOnly;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().isReadOnly = value;
	    }
	}
	public bool isIncludedInTranslationKit {
	    get	{
		bool includedInTranslationKit = getWSAttributeDescriptorDataTransferObject().isIncludedInTranslationKit;
		return includedInTranslationKit;
	    }
	    set	{
		getWSAttributeDescriptorDataTransferObject().isIncludedInTranslationKit = value;
	    }
	}
	/// <summary>
	/// Sends the whole local data object, including any edits not yet saved, with the stored token,
	/// and returns the service's array unchanged.
	/// </summary>
	public virtual string[] getSelectionValues ()
	{
	    AttributeWSAttributeDescriptorService service = (AttributeWSAttributeDescriptorService) getWebService (services, url);
	    try
	    {
		string[] _result = service.getSelectionValues (tokenParameter, getWSAttributeDescriptorDataTransferObject ());
		return _result;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Uses only the caller's token and descriptor id. This instance contributes nothing but its
	/// url and the shared service list.
	/// </summary>
	public virtual string[] getSelectionValues_ (string token, int wSAttributeDescriptor)
	{
	    AttributeWSAttributeDescriptorService service = (AttributeWSAttributeDescriptorService) getWebService (services, url);
	    try
	    {
		string[] _result = service.getSelectionValues_ (token, wSAttributeDescriptor);
		return _result;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Pushes every field of the local data object to the server in one call. Setter changes are
	/// not sent until this runs.
	/// </summary>
	public virtual void update ()
	{
	    AttributeWSAttributeDescriptorService service = (AttributeWSAttributeDescriptorService) getWebService (services, url);
	    try
	    {
		service.update (tokenParameter, getWSAttributeDescriptorDataTransferObject ());
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
    }
}
