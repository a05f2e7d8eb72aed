/*
 * Client-side wrapper around a UserWSRole data object that edits it locally and calls the
 * UserWSRole SOAP endpoint with the token parameter. Each remote method takes a proxy from
 * getWebService with the static services list, makes one call and returns the proxy to
 * returnWebService in a finally block, so it goes back even when the call throws. Besides user
 * membership, roles read and write named attributes one at a time on the server, and a file
 * attribute is sent after addAttachment has been given the same proxy. Equality and hashing use
 * only the data object's name and id.
 */
namespace Com.Garsavel.Webservices.Client.User
{
	using System;
	using System.Collections;

	using Com.Garsavel.Webservices.Data;
	using Microsoft.Web.Services2;
	using System.Web.Services;
	using System.Web.Services.Protocols;

	public class WSRole : WSGroup
	{		
	    /// <summary>
	    /// The data object is set after base() returns, so a role built this way starts with an
	    /// empty UserWSRole.
	    /// </summary>
	    public WSRole(): base()
	    {
	    	this.dataTransferObject = (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.UserWSRole();
	    }
	    
	    public WSRole(Com.Garsavel.Webservices.Client.WSObject wSObject): base(wSObject, (Com.Garsavel.Webservices.Data.WSObject) new Com.Garsavel.Webservices.Data.UserWSRole())
		{
	    }
	    
	    
	    public WSRole(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
	    }

		/// <summary>
		/// The cast throws InvalidCastException if the two-argument constructor received another
		/// data type; a null data object returns null.
		/// </summary>
		public Com.Garsavel.Webservices.Data.UserWSRole getWSRoleDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.UserWSRole) this.dataTransferObject;
		}

	    /// <summary>
	    /// A null data object yields null instead of a wrapper, so optional replies map straight
	    /// through.
	    /// </summary>
	    public static WSRole createWSRole(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.UserWSRole wSRole)
		{
	        if (wSRole == null)
	        {
	            return null;
	        }
	        else
	        {
	            return new WSRole(wSObject, wSRole);
	        }
	    }

	    /// <summary>
	    /// Appends the endpoint name to the base address: a base of X gives X/UserWSRole.
	    /// </summary>
	    protected override SoapHttpClientProtocol createWebService(String url)
	    {
	        UserWSRoleService service;
			service = new Com.Garsavel.Webservices.Data.UserWSRoleService();
	        service.Url = url + "/UserWSRole";
	        return service;
	    }
	    
	    /// <summary>
	    /// Equal only for the same runtime type with both data objects non-null and equal name and
	    /// id; Object.Equals treats two null names as equal, while two null data objects fail
	    /// unless o is this instance.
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
	        Com.Garsavel.Webservices.Data.UserWSRole dataTransferObject = this.getWSRoleDataTransferObject();
	        Com.Garsavel.Webservices.Data.UserWSRole otherDataTransferObject = ((WSRole) o).getWSRoleDataTransferObject();
	        if (((dataTransferObject == null) || (otherDataTransferObject == null)))
	        {
	            return false;
	        }
	        if (!(Object.Equals(dataTransferObject.name, otherDataTransferObject.name)))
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
	    /// Computes 31 * (31 + nameHash) + idHash, with 0 for a null name; a null name and an id
	    /// hash of 5 give 966. This matches Equals, since equal roles share name and id; a null
	    /// data object hashes to 0.
	    /// </summary>
	    public override int GetHashCode()
	    {
	        int hash = 1;
	        Com.Garsavel.Webservices.Data.UserWSRole dataTransferObject = this.getWSRoleDataTransferObject();
	        if (dataTransferObject == null)
	        {
	            return (0);
	        }
	        hash = ((31 * hash) + ((dataTransferObject.name == null) ? 0 : dataTransferObject.name.GetHashCode()));
	        hash = ((31 * hash) + dataTransferObject.id.GetHashCode());
	        return hash;
	    }

	    /// <summary>
	    /// Shared by every WSRole instance and handed to both getWebService and returnWebService.
	    /// </summary>
	    private static IList services = new ArrayList();
			
		/// <summary>
		/// The two accessor names that correspond to the fields used by Equals and GetHashCode;
		/// matching is exact and case-sensitive.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getName", "getId" });
        public override bool IsIdentifierProperty(String name)
		{
            return IDENTIFIERS.Contains(name);
        }
	    
		/// <summary>
		/// Reads and writes the data object's attributes array directly with no service call; a new
		/// array reaches the server only when update sends the data object.
		/// </summary>
		public String[] getAttributes
	    {
			get
			{
	        	String[] value = this.getWSRoleDataTransferObject().attributes;
				return value;
	        }
	    
			set
			{
	        	this.getWSRoleDataTransferObject().attributes = value;
			}
		}				

		/// <summary>
		/// Sends the token, this role's data object and the user's data object (null for a null
		/// user) and wraps the UserWSGroup reply, null staying null.
		/// </summary>
		public override WSGroup addUser(WSUser user)
		{
			Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				WSUser temp;
				Com.Garsavel.Webservices.Data.UserWSUser temp2 = null;
				temp = user;
	            temp2 = (temp==null)?null:temp.getWSUserDataTransferObject();
				result = service.addUser(this.tokenParameter, this.getWSRoleDataTransferObject(), temp2);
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
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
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
	    
		/// <summary>
		/// Asks the service for one attribute by name, passing the local data object; the
		/// getAttributes array is not consulted.
		/// </summary>
		public virtual String getAttribute(String attributeName)
	    {
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	        	String result;
				result = service.getAttribute(this.tokenParameter, this.getWSRoleDataTransferObject(), attributeName);
	    		return result;
	    	}
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		public override WSGroup removeUser(WSUser user)
		{
			Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	        	Com.Garsavel.Webservices.Data.UserWSGroup result;
				WSUser temp;
				Com.Garsavel.Webservices.Data.UserWSUser temp2 = null;
				temp = user;
	            temp2 = (temp==null)?null:temp.getWSUserDataTransferObject();
				result = service.removeUser(this.tokenParameter, this.getWSRoleDataTransferObject(), temp2);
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
		/// String-only form of removeUser: the caller supplies the token, so tokenParameter is not
		/// used.
		/// </summary>
		public override WSGroup removeUser_(String token, String wSGroup, String user)
	    {
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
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
		/// Sets one attribute on the server at once; the local attributes array is not updated by
		/// this call.
		/// </summary>
		public virtual void setAttribute(String attributeName, String attributeValue)
	    {
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	        	service.setAttribute(this.tokenParameter, this.getWSRoleDataTransferObject(), attributeName, attributeValue);
	    	}
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		/// <summary>
		/// addAttachment receives the same proxy before setFileAttribute goes out, and the
		/// attachedFile string is passed both there and as the attribute value.
		/// </summary>
		public virtual void setFileAttribute(String name, String attachedFile)
	    {
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	        	addAttachment(attachedFile, service);
	       		service.setFileAttribute(this.tokenParameter, this.getWSRoleDataTransferObject(), name, attachedFile);
	    	}
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	    
		/// <summary>
		/// Pushes the whole current data object, including attributes set through the property, to
		/// the service.
		/// </summary>
		public override void update()
	    {
	        Com.Garsavel.Webservices.Data.UserWSRoleService service = (UserWSRoleService) getWebService(services, url);
	    	try
			{
	       		service.update(this.tokenParameter, this.getWSRoleDataTransferObject());
	    	}
	        finally
	        {
	        	this.returnWebService(services, service);
	        }
	    }
	}
}
