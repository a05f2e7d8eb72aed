/*
 * Client-side wrapper around a UserWSLocale data object that edits it locally and sends it, with
 * the token parameter, to the UserWSLocale SOAP endpoint. Each remote method gets a proxy from
 * getWebService with the static services list, calls it and hands it back to returnWebService in a
 * finally block, so the proxy is returned even when the call throws. Replies that arrive as
 * UserWSGroup data are wrapped again through WSGroup.createWSGroup. Equality and hashing rest only
 * on the data object's name and id.
 */
namespace Com.Garsavel.Webservices.Client.User
{
	using System;
	using System.Collections;

	using Com.Garsavel.Webservices.Data;
	using Microsoft.Web.Services2;
	using System.Web.Services;
	using System.Web.Services.Protocols;

	public class WSLocale : WSGroup
	{		
	    /// <summary>
	    /// The data object is assigned after base() returns, so a locale built this way starts with
	    /// an empty UserWSLocale.
	    /// </summary>
	    public WSLocale(): base()
	    {
	    	this.dataTransferObject = (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.UserWSLocale();
	    }
	    
	    public WSLocale(Com.Garsavel.Webservices.Client.WSObject wSObject): base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.UserWSLocale())
		{
	    }
	    
	    
	    public WSLocale(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
	    }

		/// <summary>
		/// The cast throws InvalidCastException if the two-argument constructor was given another
		/// data type; a null data object comes back as null.
		/// </summary>
		public Com.Garsavel.Webservices.Data.UserWSLocale getWSLocaleDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.UserWSLocale) this.dataTransferObject;
		}

	    /// <summary>
	    /// A null data object yields null rather than a wrapper, so optional values from the
	    /// service map straight through.
	    /// </summary>
	    public static WSLocale createWSLocale(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.UserWSLocale wSLocale)
		{
	        if (wSLocale == null)
	        {
	            return null;
	        }
	        else
	        {
	            return new WSLocale(wSObject, wSLocale);
	        }
	    }

	    /// <summary>
	    /// Appends the endpoint name to the base address: a base of X gives X/UserWSLocale.
	    /// </summary>
	    protected override SoapHttpClientProtocol createWebService(String url)
	    {
	        UserWSLocaleService service;
			service = new Com.Garsavel.Webservices.Data.UserWSLocaleService();
	        service.Url = url + "/UserWSLocale";
	        return service;
	    }
	    
	    /// <summary>
	    /// Equal only for the same runtime type with both data objects non-null and equal name and
	    /// id; two null names match, but two null data objects do not unless o is this very
	    /// instance.
	    /// </summary>
	    public override bool Equals(Object o)
	    {
	        if ((this == o))
	        {
	            return true;
	        }
	        if (o == null || !(GetType().Equals(o.GetType())))
	        {
	            return false;
	        }
	        Com.Garsavel.Webservices.Data.UserWSLocale dataTransferObject = this.getWSLocaleDataTransferObject();
	        Com.Garsavel.Webservices.Data.UserWSLocale otherDataTransferObject = ((WSLocale) o).getWSLocaleDataTransferObject();
	        if (((dataTransferObject == null) || (otherDataTransferObject == null)))
	        {
	            return false;
	        }
	        if (!(String.Equals(dataTransferObject.name, otherDataTransferObject.name)))
	        {
	            return false;
	        }
	        if (!(dataTransferObject.id.Equals(otherDataTransferObject.id)))
	        {
	            return false;
	        }
	        return true;
	    }
	    
	    /// <summary>
	    /// Computes 31 * (31 + nameHash) + idHash, with 0 for a null name: a null name and an id
	    /// hash of 5 give 31 * 31 + 5 = 966. Equal objects share name and id, so they hash alike; a
	    /// null data object gives 0.
	    /// </summary>
	    public override int GetHashCode()
	    {
	        int hash = 1;
	        Com.Garsavel.Webservices.Data.UserWSLocale dataTransferObject = this.getWSLocaleDataTransferObject();
	        if (dataTransferObject == null)
	        {
	            return (0);
	        }
	        hash = ((31 * hash) + ((dataTransferObject.name == null) ? 0 : dataTransferObject.name.GetHashCode()));
	        hash = ((31 * hash) + dataTransferObject.id.GetHashCode());
	        return hash;
	    }

	    /// <summary>
	    /// Shared by every WSLocale instance and passed to both getWebService and returnWebService.
	    /// </summary>
	    private static IList services = new ArrayList();
			
		/// <summary>
		/// Names the two accessors that match the fields Equals and GetHashCode compare; Contains
		/// matches them exactly, case included.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getName", "getId" });
        public override bool IsIdentifierProperty(String name)
		{
            return IDENTIFIERS.Contains(name);
        }
	    
		/// <summary>
		/// The getter wraps the stored language with this as the first argument, or returns null
		/// when none is set; the setter stores the wrapper's data object, or null, and changes only
		/// local data until update sends it.
		/// </summary>
		public Com.Garsavel.Webservices.Client.Linguistic.WSLanguage getLanguage
	    {
			get
			{
	        	Com.Garsavel.Webservices.Data.LinguisticWSLanguage value = this.getWSLocaleDataTransferObject().language;
				if (value == null)
				{
					return null;
				}
				else
				{
					Com.Garsavel.Webservices.Client.Linguistic.WSLanguage temp;
					Com.Garsavel.Webservices.Data.LinguisticWSLanguage temp2;
					temp2 = value;
		            temp = (temp2 == null)?null:Com.Garsavel.Webservices.Client.Linguistic.WSLanguage.createWSLanguage(this,temp2);
					return temp;
	        	}
	    	}
	    
			set
			{
				Com.Garsavel.Webservices.Client.Linguistic.WSLanguage temp;
				temp = value;
				Com.Garsavel.Webservices.Data.LinguisticWSLanguage temp2 = null;
		        temp2 = (temp==null)?null:temp.getWSLanguageDataTransferObject();
				this.getWSLocaleDataTransferObject().language = temp2;
			}
		}				

		/// <summary>
		/// Sends the token, this locale's data object and the user's data object (null when user is
		/// null), then wraps the UserWSGroup reply, keeping null as null.
		/// </summary>
		public override WSGroup addUser(WSUser user)
		{
			Com.Garsavel.Webservices.Data.UserWSLocaleService service = (UserWSLocaleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				WSUser temp;
				Com.Garsavel.Webservices.Data.UserWSUser temp2 = null;
				temp = user;
	            temp2 = (temp==null)?null:temp.getWSUserDataTransferObject();
				result = service.addUser(this.tokenParameter, this.getWSLocaleDataTransferObject(), temp2);
		        WSGroup temp3;
	            temp3 = (result == null)?null:WSGroup.createWSGroup(this,result);
				return temp3;
	        }
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		/// <summary>
		/// Takes token, group and user as plain strings and uses neither tokenParameter nor the
		/// local data object.
		/// </summary>
		public override WSGroup addUser_(String token, String wSGroup, String user)
	    {
	        Com.Garsavel.Webservices.Data.UserWSLocaleService service = (UserWSLocaleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				result = service.addUser_(token, wSGroup, user);
	            
		        WSGroup temp;
	            temp = (result == null)?null:WSGroup.createWSGroup(this,result);
				return temp;
	        }
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		public override WSGroup removeUser(WSUser user)
		{
			Com.Garsavel.Webservices.Data.UserWSLocaleService service = (UserWSLocaleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				WSUser temp;
				Com.Garsavel.Webservices.Data.UserWSUser temp2 = null;
				temp = user;
	            temp2 = (temp==null)?null:temp.getWSUserDataTransferObject();
				result = service.removeUser(this.tokenParameter, this.getWSLocaleDataTransferObject(), temp2);
		        WSGroup temp3;
	            temp3 = (result == null)?null:WSGroup.createWSGroup(this,result);
				return temp3;
	        }
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		public override WSGroup removeUser_(String token, String wSGroup, String user)
	    {
	        Com.Garsavel.Webservices.Data.UserWSLocaleService service = (UserWSLocaleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				result = service.removeUser_(token, wSGroup, user);
	            
		        WSGroup temp;
	            temp = (result == null)?null:WSGroup.createWSGroup(this,result);
				return temp;
	        }
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		/// <summary>
		/// Pushes the whole current data object, including a language set through the property, to
		/// the service.
		/// </summary>
		public override void update()
	    {
	        Com.Garsavel.Webservices.Data.UserWSLocaleService service = (UserWSLocaleService) getWebService(services, url);
	    	try
			{
	       		service.update(this.tokenParameter, this.getWSLocaleDataTransferObject());
	    	}
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	}
}
