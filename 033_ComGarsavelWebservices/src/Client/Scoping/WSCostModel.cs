/*
 * Client-side wrapper for a scoping cost model held on a remote SOAP service. Each instance keeps
 * a ScopingWSCostModel data transfer object. For every remote operation it borrows a
 * ScopingWSCostModelService proxy from the class-wide services list, turns wrapper arguments into
 * their data transfer objects, and calls the service with tokenParameter and its own data transfer
 * object. It then wraps any result back into client types and hands the proxy back in a finally
 * block. Methods ending in an underscore skip the data transfer objects and pass caller-supplied
 * strings straight through, while equality and hashing depend only on the name and id fields.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Com.Garsavel.Webservices.Client;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.Costmodel;

/**
 * Description for Scoping.WSCostModel.
 *
 * This class wraps all the remote calls and manages pool of web services
 * for each type declared in the WSDL file.
 */
namespace Com.Garsavel.Webservices.Client.Scoping
{
	/// <summary>
	/// Overrides the Costmodel WSCostModel operations so each one goes to the scoping endpoint and
	/// exchanges Scoping data transfer objects instead of the Costmodel ones.
	/// </summary>
	public class WSCostModel : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel
	{

	/// <summary>
	/// Static, so every instance of this class draws proxies from one shared list;
	/// WSCostModelLocale declares its own list, so proxies for the two endpoints are kept apart.
	/// </summary>
	private static IList services = new ArrayList();
    /// <summary>
    /// Names accepted by IsIdentifierProperty; they correspond to name and id, the two fields that
    /// Equals and GetHashCode compare.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getName", "getId" });


	public WSCostModel()
	{
		// Starts with an empty ScopingWSCostModel so the cast in getWSCostModelDataTransferObject
		// succeeds before any data has been loaded.
		dataTransferObject=new ScopingWSCostModel();
	}

	/// <summary>
	/// Gives the base a fresh, empty ScopingWSCostModel together with wSObject.
	/// </summary>
	public WSCostModel(WSObject wSObject) :
		base(wSObject, new ScopingWSCostModel())
	{
		//EMPTY
	}

	/// <summary>
	/// Accepts any data object, but getWSCostModelDataTransferObject casts it, so anything other
	/// than a ScopingWSCostModel throws InvalidCastException the first time a remote method or
	/// Equals runs.
	/// </summary>
	public WSCostModel(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) :
		base(wSObject, dataObject)
	{
		//EMPTY
	}

	/// <summary>
	/// Every non-underscore remote call sends the object returned here as the cost model argument,
	/// so fields set on it locally travel with the next such call.
	/// </summary>
	public ScopingWSCostModel getWSCostModelDataTransferObject()
	{
		return (ScopingWSCostModel)dataTransferObject;
	}
	
	public static WSCostModel createWSCostModel(WSObject wSObject, ScopingWSCostModel wSCostModel) 
	{
		// Returning null instead of an empty wrapper lets callers pass a possibly null service
		// reply straight through.
		if (wSCostModel == null)
		{
			return null;
		}
		// The given data transfer object is kept as the instance's state rather than copied into a
		// new one.
		return new WSCostModel(wSObject, wSCostModel);
	}

	protected override SoapHttpClientProtocol createWebService(String url) 
	{
		ScopingWSCostModelService service = new ScopingWSCostModelService();
		// The endpoint name is appended to the base url passed in; a base of X becomes
		// X/ScopingWSCostModel, with no separator check.
		service.Url = url + "/ScopingWSCostModel";
		return service;
	}

    /////////////////////////////////////////////////////////////////
    // Overriding Object.Equals method
    /////////////////////////////////////////////////////////////////
    public override bool Equals(Object o)
	{
        // Reference-equal objects are equal at once; otherwise both must be exactly this runtime
        // type, so a subclass instance never equals a plain WSCostModel.
        if(this != o) {
            if(o != null && GetType().Equals(o.GetType())) {
                ScopingWSCostModel v1 = getWSCostModelDataTransferObject();
                ScopingWSCostModel v2 = ((WSCostModel)o).getWSCostModelDataTransferObject();
                // If either side has a null data transfer object the two are unequal unless they
                // were the same reference.
                if(v1 != null && v2 != null) {
                    // The two-argument Equals here is the static Object.Equals, so two null names
                    // count as equal while a null on only one side does not.
                    if(Equals(v1.name, v2.name)) {
                        if(v1.id.Equals(v2.id)) {
                            return true;
                        }
                    }
                }
            }
            // Reached when the types differ, either data transfer object is null, or name or id
            // differ.
            return false;
        }

		// Same reference.
		return true;
	}
    /////////////////////////////////////////////////////////////////
    // Overriding Object.GetHashCode method
    /////////////////////////////////////////////////////////////////
    public override int GetHashCode(){
        // Hashes name then id with multiplier 31, the same fields Equals uses, so equal objects
        // get equal hashes. Example: a null name and an id hashing to 7 give 31*1+0=31, then
        // 31*31+7=968.
        int hash = 1;
        ScopingWSCostModel obj = getWSCostModelDataTransferObject();
        if(obj != null) {
            hash = 31 * hash + (((object)obj.name) == null ? 0 : obj.name.GetHashCode());
            hash = 31 * hash + obj.id.GetHashCode();
        }else {
            // A null data transfer object hashes to 0.
            return 0;
        }
        return hash;
    }
    public override bool IsIdentifierProperty(String name)
	{
        // ArrayList.Contains compares with string equality, so the match is exact and
        // case-sensitive: getId matches, GetId does not.
        return IDENTIFIERS.Contains(name);
	}
	public override void addCostModelRule(WSCostModelRule rule)
	{
	    // The cast relies on the proxies in this list being the ScopingWSCostModelService objects
	    // that createWebService builds for this class.
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule ruleArg = null;
            // A null rule is sent as null instead of being unwrapped.
            ruleArg = rule==null?null:rule.getWSCostModelRuleDataTransferObject();
	        service.addCostModelRule(tokenParameter,getWSCostModelDataTransferObject(),ruleArg);
	    }
	    finally
	    {
	        // Runs whether or not the remote call throws, so a failed call still hands the proxy
	        // back to services.
	        returnWebService(services,service);
	    }
	}

	/// <summary>
	/// Underscore variant: token and the string identifiers go to the service unchanged;
	/// tokenParameter and this object's data transfer object are not used.
	/// </summary>
	public override void addCostModelRule_(String token, String wSCostModel, String rule)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        service.addCostModelRule_(token,wSCostModel,rule);
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCompositeCostModelRule createCompositeCostModelRule(String  name, String  descritption, WSCostModelRule [] rules)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // Builds a parallel array of the same length, where a null entry stays null at its
	        // index and others become their data transfer objects. A null rules array throws
	        // NullReferenceException here, and the finally block still returns the proxy.
	        CostmodelWSCostModelRule [] rulesArg = new CostmodelWSCostModelRule[rules.Length];
	        int i = 0;
	        while ( i < rulesArg.Length )
	        {
	            rulesArg[i] = rules[i] == null ? null : rules[i].getWSCostModelRuleDataTransferObject();
	            i++;
	        }

	        // Sends tokenParameter and this cost model ahead of the name, description and
	        // converted rules.
	        CostmodelWSCompositeCostModelRule retVal = service.createCompositeCostModelRule(tokenParameter,getWSCostModelDataTransferObject(),name,descritption,rulesArg);
	        WSCompositeCostModelRule wrappedRetVal = null;
            // The reply is wrapped with this instance as its WSObject argument; a null reply gives
            // null.
            wrappedRetVal = retVal==null?null:WSCompositeCostModelRule.createWSCompositeCostModelRule(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCompositeCostModelRule createCompositeCostModelRule_(String token, String wSCostModel, String  name, String  descritption, String [] rules)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCompositeCostModelRule retVal = service.createCompositeCostModelRule_(token,wSCostModel,name,descritption,rules);
	        WSCompositeCostModelRule wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSCompositeCostModelRule.createWSCompositeCostModelRule(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override String getAttribute(String attributeName)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // The value comes from the service on each call; nothing is read from or stored in the
	        // local data transfer object.
	        string retVal = service.getAttribute(tokenParameter,getWSCostModelDataTransferObject(),attributeName);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCostModelLocale getCostModelLocale(WSLocale locale)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSLocale localeArg = null;
            // A null locale is passed to the service as null.
            localeArg = locale==null?null:locale.getWSLocaleDataTransferObject();
	        ScopingWSCostModelLocale retVal = service.getCostModelLocale(tokenParameter,getWSCostModelDataTransferObject(),localeArg);
	        WSCostModelLocale wrappedRetVal = null;
            // The reply is a ScopingWSCostModelLocale, wrapped in the Scoping WSCostModelLocale
            // class.
            wrappedRetVal = retVal==null?null:WSCostModelLocale.createWSCostModelLocale(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCostModelRule getCostModelRule(String name)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule retVal = service.getCostModelRule(tokenParameter,getWSCostModelDataTransferObject(),name);
	        WSCostModelRule wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSCostModelRule.createWSCostModelRule(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCostModelRule getCostModelRule_(String token, String wSCostModel, String name)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule retVal = service.getCostModelRule_(token,wSCostModel,name);
	        WSCostModelRule wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSCostModelRule.createWSCostModelRule(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCostModelRule [] getCostModelRules()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule [] retVal = service.getCostModelRules(tokenParameter,getWSCostModelDataTransferObject());
	        // The wrapped array keeps the length and order of the service reply; null entries
	        // remain null at their positions.
	        WSCostModelRule [] wrappedRetVal = 
	            new WSCostModelRule[retVal.Length];
	        int count = 0;
	        while ( count < wrappedRetVal.Length )
	        {
                wrappedRetVal[count] =
	                retVal[count] == null ? null : WSCostModelRule.createWSCostModelRule(this,retVal[count]);
	                count++;
	        }
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSCostModelRule [] getCostModelRules_(String token, String wSCostModel)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule [] retVal = service.getCostModelRules_(token,wSCostModel);
	        WSCostModelRule [] wrappedRetVal = 
	            new WSCostModelRule[retVal.Length];
	        int count = 0;
	        while ( count < wrappedRetVal.Length )
	        {
                wrappedRetVal[count] =
	                retVal[count] == null ? null : WSCostModelRule.createWSCostModelRule(this,retVal[count]);
	                count++;
	        }
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override String getCurrencyCode()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        string retVal = service.getCurrencyCode(tokenParameter,getWSCostModelDataTransferObject());
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override String getCurrencyCode_(String token, String wSCostModel)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        string retVal = service.getCurrencyCode_(token,wSCostModel);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocaleCosts getLocaleCosts(WSLocale locale)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSLocale localeArg = null;
            localeArg = locale==null?null:locale.getWSLocaleDataTransferObject();
	        CostmodelWSLocaleCosts retVal = service.getLocaleCosts(tokenParameter,getWSCostModelDataTransferObject(),localeArg);
	        WSLocaleCosts wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSLocaleCosts.createWSLocaleCosts(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocaleCosts [] getLocaleCosts(WSLanguage language)
	{
		// Overload chosen by argument type: a WSLanguage goes to getLocaleCostsForLanguage and
		// yields an array, while a WSLocale goes to the single-result getLocaleCosts.
		return getLocaleCostsForLanguage(language);
	}

	public override WSLocaleCosts [] getLocaleCostsForLanguage(WSLanguage language)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        LinguisticWSLanguage languageArg = null;
            languageArg = language==null?null:language.getWSLanguageDataTransferObject();
	        // The language is unwrapped to its Linguistic data transfer object before sending, or
	        // sent as null.
	        CostmodelWSLocaleCosts [] retVal = service.getLocaleCostsForLanguage(tokenParameter,getWSCostModelDataTransferObject(),languageArg);
	        WSLocaleCosts [] wrappedRetVal = 
	            new WSLocaleCosts[retVal.Length];
	        int count = 0;
	        while ( count < wrappedRetVal.Length )
	        {
                wrappedRetVal[count] =
	                retVal[count] == null ? null : WSLocaleCosts.createWSLocaleCosts(this,retVal[count]);
	                count++;
	        }
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocaleCosts [] getLocaleCostsForLanguage_(String token, String wSCostModel, String language)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSLocaleCosts [] retVal = service.getLocaleCostsForLanguage_(token,wSCostModel,language);
	        WSLocaleCosts [] wrappedRetVal = 
	            new WSLocaleCosts[retVal.Length];
	        int count = 0;
	        while ( count < wrappedRetVal.Length )
	        {
                wrappedRetVal[count] =
	                retVal[count] == null ? null : WSLocaleCosts.createWSLocaleCosts(this,retVal[count]);
	                count++;
	        }
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocaleCosts getLocaleCosts_(String token, String wSCostModel, String locale)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSLocaleCosts retVal = service.getLocaleCosts_(token,wSCostModel,locale);
	        WSLocaleCosts wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSLocaleCosts.createWSLocaleCosts(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSScopingConfiguration getScopingConfiguration()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // The scoping configuration is fetched from the service on each call and wrapped, or
	        // null if the service returns none.
	        ScopingWSScopingConfiguration retVal = service.getScopingConfiguration(tokenParameter,getWSCostModelDataTransferObject());
	        WSScopingConfiguration wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSScopingConfiguration.createWSScopingConfiguration(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSScopingConfiguration getScopingConfiguration_(String token, String wSCostModel)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        ScopingWSScopingConfiguration retVal = service.getScopingConfiguration_(token,wSCostModel);
	        WSScopingConfiguration wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSScopingConfiguration.createWSScopingConfiguration(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocale getSourceLocale()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSLocale retVal = service.getSourceLocale(tokenParameter,getWSCostModelDataTransferObject());
	        WSLocale wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSLocale.createWSLocale(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSLocale getSourceLocale_(String token, String wSCostModel)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSLocale retVal = service.getSourceLocale_(token,wSCostModel);
	        WSLocale wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSLocale.createWSLocale(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSVendor getVendor()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // The vendor is read from the service, not from the local data transfer object.
	        UserWSVendor retVal = service.getVendor(tokenParameter,getWSCostModelDataTransferObject());
	        WSVendor wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSVendor.createWSVendor(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override WSVendor getVendor_(String token, String wSCostModel)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSVendor retVal = service.getVendor_(token,wSCostModel);
	        WSVendor wrappedRetVal = null;
            wrappedRetVal = retVal==null?null:WSVendor.createWSVendor(this,retVal);
	        return wrappedRetVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override bool removeCostModelRule(WSCostModelRule rule)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSCostModelRule ruleArg = null;
            ruleArg = rule==null?null:rule.getWSCostModelRuleDataTransferObject();
	        // The service's boolean reply is returned unchanged.
	        bool retVal = service.removeCostModelRule(tokenParameter,getWSCostModelDataTransferObject(),ruleArg);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override bool removeCostModelRule_(String token, String wSCostModel, String rule)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        bool retVal = service.removeCostModelRule_(token,wSCostModel,rule);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override bool removeLocaleCosts(WSLocaleCosts costModelLocale)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        CostmodelWSLocaleCosts costModelLocaleArg = null;
            // The locale costs are sent as their Costmodel data transfer object, or null when none
            // is given.
            costModelLocaleArg = costModelLocale==null?null:costModelLocale.getWSLocaleCostsDataTransferObject();
	        bool retVal = service.removeLocaleCosts(tokenParameter,getWSCostModelDataTransferObject(),costModelLocaleArg);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	/// <summary>
	/// Unlike the other underscore variants, the locale costs are identified here by an int.
	/// </summary>
	public override bool removeLocaleCosts_(String token, String wSCostModel, int costModelLocale)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        bool retVal = service.removeLocaleCosts_(token,wSCostModel,costModelLocale);
	        return retVal;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override void setAttribute(String attributeName, String attributeValue)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // The local data transfer object is only sent as the cost model; this method writes
	        // nothing into it.
	        service.setAttribute(tokenParameter,getWSCostModelDataTransferObject(),attributeName,attributeValue);
	        return;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override void setFileAttribute(String name, String attachedFile)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // addAttachment receives the same borrowed proxy before the call, so whatever it adds
	        // is in place when setFileAttribute is sent on that proxy.
	        addAttachment(attachedFile,service);
	        service.setFileAttribute(tokenParameter,getWSCostModelDataTransferObject(),name,attachedFile);
	        return;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override void setVendor(WSVendor vendor)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        UserWSVendor vendorArg = null;
            // A null vendor is sent as null.
            vendorArg = vendor==null?null:vendor.getWSVendorDataTransferObject();
	        service.setVendor(tokenParameter,getWSCostModelDataTransferObject(),vendorArg);
	        return;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override void setVendor_(String token, String wSCostModel, String vendor)
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        service.setVendor_(token,wSCostModel,vendor);
	        return;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}

	public override void update()
	{
	    ScopingWSCostModelService service = (ScopingWSCostModelService)getWebService(services,url);
	    try
	    {
	        // Sends the whole local data transfer object as it stands.
	        service.update(tokenParameter,getWSCostModelDataTransferObject());
	        return;
	    }
	    finally
	    {
	        returnWebService(services,service);
	    }
	}


	} // End of class WSCostModel
} // End of namespace Com.Garsavel.Webservices.Client.Scoping
