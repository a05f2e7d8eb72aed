namespace Com.Garsavel.Webservices.Client.User
{
	using System;

	/// <summary>
	/// Client wrapper for a user of the server, over a UserWSUser data object. Holds what the other
	/// clients call: the data object and the factory the context's user property and the user
	/// manager use.
	/// </summary>
	public class WSUser : Com.Garsavel.Webservices.Client.WSObject
	{
	    public WSUser(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject, dataObject)
		{
	    }

		public Com.Garsavel.Webservices.Data.UserWSUser getWSUserDataTransferObject()
		{
			return (Com.Garsavel.Webservices.Data.UserWSUser) this.dataTransferObject;
		}

	    public static WSUser createWSUser(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.UserWSUser wSUser)
		{
	        if (wSUser == null)
	        {
	            return null;
	        }
	        return new WSUser(wSObject, wSUser);
	    }
	}
}
