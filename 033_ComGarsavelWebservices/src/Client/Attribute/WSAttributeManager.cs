/*
 * Wraps the service that creates, looks up, lists and deletes attribute descriptors by object
 * type. The manager's own data object has no fields that Equals or GetHashCode read, so any two
 * managers that both hold data objects compare equal. Each method takes a service instance from
 * the static services list, calls it with the stored token, and hands the instance back in a
 * finally block. Descriptor results are wrapped through
 * WSAttributeDescriptor.createWSAttributeDescriptor, with this manager as the first argument.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
namespace Com.Garsavel.Webservices.Client.Attribute
{
    /// <summary>
    /// Used to create and retrieve attribute descriptors.
    /// </summary>
    
    public class WSAttributeManager : WSObject
    {
	/// <summary>
	/// Starts with an empty data object.
	/// </summary>
	public WSAttributeManager()
	{
	    dataTransferObject = new AttributeWSAttributeManager();
	}

	public WSAttributeManager(WSObject wSObject)
	    : base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new AttributeWSAttributeManager())
	{}
	
	public WSAttributeManager(WSObject wSObject,
				  Com.Garsavel.Webservices.Data.WSObject dataObject)
	    : base(wSObject, dataObject)
	{}
	
	/// <summary>
	/// Cast used by Equals and GetHashCode; it throws InvalidCastException if the held object is
	/// another data type.
	/// </summary>
	public AttributeWSAttributeManager getWSAttributeManagerDataTransferObject()
	{
	    return (AttributeWSAttributeManager) dataTransferObject;
	}
	
	/// <summary>
	/// Returns null instead of a wrapper when no data object was given.
	/// </summary>
	public static WSAttributeManager createWSAttributeManager(WSObject wSObject, AttributeWSAttributeManager wSAttributeManager)
        {
            if (wSAttributeManager == null)
            {
                return null;
            }
            else
            {
                return new WSAttributeManager(wSObject, wSAttributeManager);
            }
        }

	/// <summary>
	/// Static, so all managers share it; each method passes it to getWebService and
	/// returnWebService.
	/// </summary>
	private static IList services = new ArrayList();
	/// <summary>
	/// Example: a base url ending in /services yields an endpoint ending in
	/// /services/AttributeWSAttributeManager.
	/// </summary>
	protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService (string url)
	{
	    AttributeWSAttributeManagerService service =
		new AttributeWSAttributeManagerService ();
	    service.Url = url + "/AttributeWSAttributeManager";
	    return service;
	}
	/// <summary>
	/// Empty, so IsIdentifierProperty answers false for every name.
	/// </summary>
	private static readonly IList IDENTIFIERS = new ArrayList(new String[] {  });
	/// <summary>
	/// Returns true for any two managers of the same runtime type whose data objects are both
	/// present, because there are no fields to compare.
	/// </summary>
	public override bool Equals (Object o)
	{
	    if (this == o)
		return true;
	    if (o == null)
		return false;
	    if (!(this.GetType ().Equals (o.GetType ())))
		return false;
	    AttributeWSAttributeManager thiz =
		this.getWSAttributeManagerDataTransferObject ();
	    AttributeWSAttributeManager that =
		((WSAttributeManager) o).getWSAttributeManagerDataTransferObject ();
	    if (thiz == null || that == null)
		return false;
	    return true;
	}
	/// <summary>
	/// Returns 1 whenever a data object is present and 0 otherwise, so managers that are equal
	/// always hash alike.
	/// </summary>
	public override int GetHashCode ()
	{
	    int result = 1;
	    AttributeWSAttributeManager me =
		getWSAttributeManagerDataTransferObject ();
	    if (me == null)
		return 0;
	    return result;
	}
	public override  bool IsIdentifierProperty (string name)
	{
	    return IDENTIFIERS.Contains (name);
	}
	/// <summary>
	/// The server creates the descriptor and returns it. A null result comes back as null, and
	/// selectionValues is passed through exactly as given.
	/// </summary>
	public virtual WSAttributeDescriptor createAttributeDescriptor (string[] objectTypes, string name, string externalName, string description, AttributeWSAttributeDescriptorType type, string[] selectionValues)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		AttributeWSAttributeDescriptor _result = service.createAttributeDescriptor (tokenParameter, objectTypes, name, externalName, description, type, selectionValues);
		WSAttributeDescriptor _result1 = null;
		_result1 = _result == null ? null : WSAttributeDescriptor.createWSAttributeDescriptor(this, _result);
		return _result1;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Unwraps the descriptor to its data object before the call. A null argument is sent as a null
	/// data object and is not rejected here.
	/// </summary>
	public virtual void deleteAttributeDescriptor (WSAttributeDescriptor attribute)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		WSAttributeDescriptor _wsAttributeDescriptor = attribute;
		AttributeWSAttributeDescriptor _wsAttributeDescriptor1 = null;
		_wsAttributeDescriptor1 = _wsAttributeDescriptor == null ? null : _wsAttributeDescriptor.getWSAttributeDescriptorDataTransferObject();
		service.deleteAttributeDescriptor (tokenParameter, _wsAttributeDescriptor1);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Deletes by numeric id rather than by descriptor object, so no wrapper is needed.
	/// </summary>
	public virtual void deleteAttributeDescriptor_ (int attribute)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		service.deleteAttributeDescriptor_ (tokenParameter, attribute);
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Looks up one descriptor by object type and name. A null result from the service stays null.
	/// </summary>
	public virtual WSAttributeDescriptor getAttributeDescriptor (string objectType, string name)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		AttributeWSAttributeDescriptor _result = service.getAttributeDescriptor (tokenParameter, objectType, name);
		WSAttributeDescriptor _result1 = null;
		_result1 = _result == null ? null : WSAttributeDescriptor.createWSAttributeDescriptor(this, _result);
		return _result1;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Builds an array the same length as the service's and wraps each element in place. Null
	/// elements stay null, so positions match the server's order.
	/// </summary>
	public virtual WSAttributeDescriptor[] getAttributeDescriptors (string objectType)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		AttributeWSAttributeDescriptor[] _result = service.getAttributeDescriptors (tokenParameter, objectType);
		WSAttributeDescriptor[] _result1 = new WSAttributeDescriptor[_result.Length];
		for (int _i = 0; _i < _result1.Length; _i++) {
		    _result1[_i] = _result[_i] == null ? null : WSAttributeDescriptor.createWSAttributeDescriptor(this, _result[_i]);
		}
		return _result1;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Returns the service's array as is, with no wrapping.
	/// </summary>
	public virtual string[] getAttributeNames (string objectType)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		string[] _result = service.getAttributeNames (tokenParameter, objectType);
		return _result;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Returns the validator names unchanged from the service for the given descriptor type.
	/// </summary>
	public virtual string[] getAttributeValidators (AttributeWSAttributeDescriptorType type)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		string[] _result = service.getAttributeValidators (tokenParameter, type);
		return _result;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
	/// <summary>
	/// Wraps in the same way as getAttributeDescriptors, keeping length, order and any null
	/// elements.
	/// </summary>
	public virtual WSAttributeDescriptor[] getRequiredAttributeDescriptors (string objectType)
	{
	    AttributeWSAttributeManagerService service = (AttributeWSAttributeManagerService) getWebService (services, url);
	    try
	    {
		AttributeWSAttributeDescriptor[] _result = service.getRequiredAttributeDescriptors (tokenParameter, objectType);
		WSAttributeDescriptor[] _result1 = new WSAttributeDescriptor[_result.Length];
		for (int _i = 0; _i < _result1.Length; _i++) {
		    _result1[_i] = _result[_i] == null ? null : WSAttributeDescriptor.createWSAttributeDescriptor(this, _result[_i]);
		}
		return _result1;
	    }
	    finally
	    {
		returnWebService (services, service);
	    }
	}
    }
}
