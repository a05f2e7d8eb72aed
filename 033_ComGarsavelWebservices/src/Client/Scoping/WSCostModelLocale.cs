/*
 * Client wrapper for one locale's costs within a scoping cost model, talking to the
 * ScopingWSCostModelLocale endpoint. It keeps a ScopingWSCostModelLocale data transfer object,
 * borrows a proxy from its own static services list for its single remote call, getFuzzyPrice, and
 * returns the proxy in a finally block. Equality and hashing rest on the id field alone.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;

/**
 * Description for Scoping.WSCostModelLocale.
 *
 * This class wraps all the remote calls and manages pool of web services
 * for each type declared in the WSDL file.
 */
namespace Com.Garsavel.Webservices.Client.Scoping
{
	/// <summary>
	/// Swaps in the Scoping locale data transfer object, which
	/// getWSCostModelLocaleDataTransferObject casts to.
	/// </summary>
	public class WSCostModelLocale : Com.Garsavel.Webservices.Client.Costmodel.WSLocaleCosts
	{

	/// <summary>
	/// Separate from the WSCostModel list, so the proxies for the two endpoints stay apart.
	/// </summary>
	private static IList services = new ArrayList();
    /// <summary>
    /// Only getId counts as an identifier, matching the single id field that Equals compares.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId" });


	public WSCostModelLocale()
	{
		dataTransferObject=new ScopingWSCostModelLocale();
	}

	public WSCostModelLocale(WSObject wSObject) :
		base(wSObject, new ScopingWSCostModelLocale())
	{
		//EMPTY
	}

	/// <summary>
	/// Any data object is accepted, but a non-ScopingWSCostModelLocale throws InvalidCastException
	/// at the first cast.
	/// </summary>
	public WSCostModelLocale(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) :
		base(wSObject, dataObject)
	{
		//EMPTY
	}

	public ScopingWSCostModelLocale getWSCostModelLocaleDataTransferObject()
	{
		return (ScopingWSCostModelLocale)dataTransferObject;
	}
	
	public static WSCostModelLocale createWSCostModelLocale(WSObject wSObject, ScopingWSCostModelLocale wSCostModelLocale) 
	{
		if (wSCostModelLocale == null)
		{
			return null;
		}
		return new WSCostModelLocale(wSObject, wSCostModelLocale);
	}

	protected override SoapHttpClientProtocol createWebService(String url) 
	{
		ScopingWSCostModelLocaleService service = new ScopingWSCostModelLocaleService();
		// A base url X becomes X/ScopingWSCostModelLocale.
		service.Url = url + "/ScopingWSCostModelLocale";
		return service;
	}

    /////////////////////////////////////////////////////////////////
    // Overriding Object.Equals method
    /////////////////////////////////////////////////////////////////
    public override bool Equals(Object o)
	{
        if(this != o) {
            if(o != null && GetType().Equals(o.GetType())) {
                ScopingWSCostModelLocale v1 = getWSCostModelLocaleDataTransferObject();
                ScopingWSCostModelLocale v2 = ((WSCostModelLocale)o).getWSCostModelLocaleDataTransferObject();
                if(v1 != null && v2 != null) {
                    // Only id is compared, so two instances with non-null data transfer objects
                    // and equal ids are equal whatever else differs.
                    if(v1.id.Equals(v2.id)) {
                        return true;
                    }
                }
            }
            return false;
        }

		return true;
	}
    /////////////////////////////////////////////////////////////////
    // Overriding Object.GetHashCode method
    /////////////////////////////////////////////////////////////////
    public override int GetHashCode(){
        int hash = 1;
        ScopingWSCostModelLocale obj = getWSCostModelLocaleDataTransferObject();
        if(obj != null) {
            // Example: an id hashing to 5 gives 31*1+5=36.
            hash = 31 * hash + obj.id.GetHashCode();
        }else {
            return 0;
        }
        return hash;
    }
    public override bool IsIdentifierProperty(String name)
	{
        return IDENTIFIERS.Contains(name);
	}
	public override double getFuzzyPrice(WSScopeRange range)
	{
	    ScopingWSCostModelLocaleService service = (ScopingWSCostModelLocaleService)getWebService(services,url);
	    try
	    {
	        ScopingWSScopeRange rangeArg = null;
            // A null range is sent as null.
            rangeArg = range==null?null:range.getWSScopeRangeDataTransferObject();
	        double retVal = service.getFuzzyPrice(tokenParameter,getWSCostModelLocaleDataTransferObject(),rangeArg);
	        return retVal;
	    }
	    finally
	    {
	        // Runs even when getFuzzyPrice throws, so the proxy always goes back to services.
	        returnWebService(services,service);
	    }
	}


	} // End of class WSCostModelLocale
} // End of namespace Com.Garsavel.Webservices.Client.Scoping
