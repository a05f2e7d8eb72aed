using System;
using System.Web.Services;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Dime;
using Microsoft.Web.Services2.Messaging;
using Microsoft.Web.Services2.Security;
using Microsoft.Web.Services2.Security.Dime;
using Microsoft.Web.Services2.Security.Tokens;
using Microsoft.Web.Services2.References;
using Hashtable = System.Collections.Hashtable;
using Boolean = System.Boolean;
using String = System.String;
using Object = System.Object;
using Int32 = System.Int32;
namespace Com.Garsavel.Webservices.Client.User {
    /// <summary>
    /// A group is a collection of users set up in the system.
    /// <p> Groups have participants assigned to them. When groups are
    /// assigned to a task, all participants of that group
    /// are also assigned to the task.
    /// </summary>
    public class WSGroup : WSObject {
      /// <summary>
      /// One list shared by every WSGroup instance. Each remote call takes a service from it and
      /// returns the service in finally, even when the call throws.
      /// </summary>
      private static IList services = new ArrayList();



      /// <summary>
      /// Names of the two properties that Equals and GetHashCode go by. C# allows the trailing
      /// comma in an array initializer.
      /// </summary>
      private static readonly IList IDENTIFIERS = new ArrayList
            (new String[] {"getName",
            "getId",});




    public WSGroup() {
    dataTransferObject = new Com.Garsavel.Webservices.Data.UserWSGroup();
    }

    public WSGroup(WSObject wSObject) : base(
    wSObject, new Com.Garsavel.Webservices.Data.UserWSGroup()) {
    }

    public WSGroup(
    WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject) {
    }


    /// <summary>
    /// Gets the data transfer object.
    ///
    /// @return the UserWSGroup the data transfer object. The UserWSGroup is the server-side 
    /// implementation of a WSGroup.
    /// </summary>
    /// <returns> the UserWSGroup. </returns>
    public Com.Garsavel.Webservices.Data.UserWSGroup getWSGroupDataTransferObject() {
      // Throws InvalidCastException if the data object passed to the two-argument constructor is
      // not a UserWSGroup.
      return (Com.Garsavel.Webservices.Data.UserWSGroup) dataTransferObject;
    }

    /// <summary>
    /// Converts a data transfer object into a client object.
    ///
    /// </summary>
    /// <param name="wSObject">   the parent client. </param>
    /// <param name="wSGroup">   the data transfer object to convert. </param>
    /// <returns> the new client object.  The new client object will have identical data, represented in the client
    /// native format.
    /// </returns>
    /// <seealso cref= WSGroup </seealso>
    /// <seealso cref=  WSClient </seealso>
    /// <seealso cref=  WSLocale </seealso>
    /// <seealso cref=  WSRole </seealso>
    /// <seealso cref=  WSWorkgroup </seealso>
    public static WSGroup createWSGroup(
    WSObject wSObject, Com.Garsavel.Webservices.Data.UserWSGroup wSGroup) {
      if (wSGroup == null) {
        return null;
      }
      // Dispatches on the runtime type, so a client, locale, role or workgroup data object becomes
      // its own wrapper class. A new group type needs its own check here, above the final return,
      // or it falls through and is wrapped as a plain WSGroup.
      if (wSGroup is Com.Garsavel.Webservices.Data.UserWSClient) {
        return WSClient.createWSClient(wSObject, (Com.Garsavel.Webservices.Data.UserWSClient)wSGroup);
      }
      if (wSGroup is Com.Garsavel.Webservices.Data.UserWSLocale) {
        return WSLocale.createWSLocale(wSObject, (Com.Garsavel.Webservices.Data.UserWSLocale)wSGroup);
      } 
      if (wSGroup is Com.Garsavel.Webservices.Data.UserWSRole) {
        return WSRole.createWSRole(wSObject, (Com.Garsavel.Webservices.Data.UserWSRole)wSGroup);
      } 
      if (wSGroup is Com.Garsavel.Webservices.Data.UserWSWorkgroup) {
        return WSWorkgroup.createWSWorkgroup(wSObject, (Com.Garsavel.Webservices.Data.UserWSWorkgroup)wSGroup);
      } 
     return new WSGroup(wSObject, wSGroup);
    }
    



    /// <summary>
    /// Creates a native web service object, the client is the only one
    /// that knows this type.
    /// </summary>
    /// <param name="url"> the server url of the webservice. </param>
    /// <returns> the new SoapHttpClientProtocol, it's startingly the client
    /// machines responsibility to handle the return type. </returns>
    protected override SoapHttpClientProtocol createWebService(
            String url) {
        Com.Garsavel.Webservices.Data.UserWSGroupService service = new Com.Garsavel.Webservices.Data.UserWSGroupService();
        service.Url = url + "/UserWSGroup";
        return service;
    }

     /// <summary>
     /// Checks to see if two objects are equal.
     /// This method checks to see if two objects hold the same values
     ///
     /// </summary>
     /// <param name="o">   the reference object with which to compare. </param>
     /// <returns> <code>true</code> if the Object are the same; <code>false</code> otherwise. </returns>
    public override bool Equals(Object o) {
      if (this == o) {
        return true;
      }
      // Requires an exact type match, so the subclass wrappers built in createWSGroup never equal
      // a plain WSGroup with the same name and id.
      if (o == null || !GetType().Equals(o.GetType())) {
        return false;
      }
      Com.Garsavel.Webservices.Data.UserWSGroup v = this.getWSGroupDataTransferObject();
      Com.Garsavel.Webservices.Data.UserWSGroup that = ((WSGroup) o).getWSGroupDataTransferObject();
      if (v == null || that == null) {
        return false;
      }	      

      // Object.Equals treats two null names as equal and a single null as unequal.
      if (!Object.Equals(v.name, that.name)) {
        return false;
      }
      if (!v.id.Equals(that.id)) {
        return false;
      }

      return true;
    }

   /// <summary>
   /// This method returns the hash code for the given object.
   /// This method overrides the standard implementation to provide proper hashing
   /// of objects instead of of the default object reference.
   /// </summary>
    public override int GetHashCode() {
      int result = 1;
      Com.Garsavel.Webservices.Data.UserWSGroup v = this.getWSGroupDataTransferObject();
      if (v == null) {
        return 0;
      }
      // A null name contributes 0. For example, a null name and id 7 give 31*1+0 = 31, then
      // 31*31+7 = 968.
      result = 31*result + (v.name == null ? 0 : v.name.GetHashCode());
      result = 31*result + v.id;
      return result;
    }

    /// <summary>
    /// Returns <code>true</code> if the named property is an identifier property.
    /// </summary>
    /// <param name="name">   the name of the property in question. </param>
    /// <returns> whether it is the name of an identifier. </returns>
    public override bool IsIdentifierProperty(String name) {
      return IDENTIFIERS.Contains(name);
    }
    






	/// <summary>
	/// This is the name property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getname</tt> get accessor method. </value>
	public string getName {
	get {
		return getWSGroupDataTransferObject().name;
        }
	set  {
		getWSGroupDataTransferObject().name = value;
	}
	}

	/// <summary>
	/// This is the member users property get method.
	/// </summary>
	/// <value> This is the value used by the <tt>getusers</tt> get accessor method. </value>
	public WSUser[] getUsers {
	get {
         	Com.Garsavel.Webservices.Data.UserWSUser[] dtos = getWSGroupDataTransferObject().users;
		// Keeps null meaning no list rather than turning it into an empty array.
		if (dtos == null )  {
			return null;
                }
		// Builds a new array of new wrappers, parented to this group, on every read. Null entries
		// stay null at the same index. Replacing an element of the returned array does not change
		// the group; the whole array has to go through the setter.
		WSUser[] result = new WSUser[dtos.Length];
		for (int i = 0; i < result.Length; i++) { 
			result[i] = dtos[i] == null ? null : WSUser.createWSUser(this, 
			dtos[i]);
                }
		return result;
        }
	set  {
		// value must not be null, since its Length is read first. Null elements stay null. Only
		// the local data object changes until update is called.
		WSUser[] wsValues = value;
		Com.Garsavel.Webservices.Data.UserWSUser[] dtoValues
             = new Com.Garsavel.Webservices.Data.UserWSUser[wsValues.Length];
		for (int i = 0; i < dtoValues.Length; i++ ) {
			dtoValues[i] = wsValues[i] == null ? null : 
			wsValues[i].getWSUserDataTransferObject();
		}
		getWSGroupDataTransferObject().users = dtoValues;
	}
	}

    /// <summary>
    /// Adds the specified member user to the group.
    ///
    /// 
    /// </summary>
    /// <param name="user"> the member user. </param>
    /// <returns> the updated WSGroup </returns>
    /// <seealso cref= #getUsers </seealso>
    /// <seealso cref= #removeUser(WSUser) </seealso>
    public virtual WSGroup addUser(
    WSUser user  
      
    )
    {
		Com.Garsavel.Webservices.Data.UserWSGroupService service = (Com.Garsavel.Webservices.Data.UserWSGroupService)getWebService(services, url);
		try {
       			WSUser equals = 
			user;
			Com.Garsavel.Webservices.Data.UserWSUser equals_ = null;
			// A null user is sent as a null data object, with no check here.
			equals_ = equals == null ? null : equals.getWSUserDataTransferObject();
        		Com.Garsavel.Webservices.Data.UserWSGroup _result = service.addUser(tokenParameter,
		getWSGroupDataTransferObject(),
		equals_
		);
        		WSGroup _wsResult = null;
			// The server's updated group comes back as a new wrapper, possibly of a subclass type.
			// This object's own data is not replaced, so the returned group is the one with the
			// change.
			_wsResult = _result == null ? null : createWSGroup(this, _result);
		return _wsResult;
		} finally {
		returnWebService(services, service);
		}
    }

    /// <summary>
    /// Status: Adds the specified member user to the group. The group and user id
    /// will remain the same, as they must point to an already existing object.
    /// 
    /// </summary>
    /// <param name="token"> the API token as a String which identify the user currently
    /// logged in. </param>
    /// <param name="wSGroup"> the group to add the user to. If it does not exist, it will
    /// throw an exception. </param>
    /// <param name="user"> the member user id. </param>
    /// <returns> the updated WSGroup </returns>
    /// <seealso cref= #getUsers </seealso>
    /// <seealso cref= #removeUser_(String, String, String) </seealso>
    public virtual WSGroup addUser_(
    String token  
      ,
    String wSGroup  
      ,
    String user  
      
    )
    {
		Com.Garsavel.Webservices.Data.UserWSGroupService service = (Com.Garsavel.Webservices.Data.UserWSGroupService)getWebService(services, url);
		try {
        		// Uses the token argument instead of tokenParameter and names group and user by
        		// string, so this object's data is not sent.
        		Com.Garsavel.Webservices.Data.UserWSGroup _result = service.addUser_(token,
		wSGroup,
		user
		);
        			WSGroup _wsResult = null;
			_wsResult = _result == null ? null : createWSGroup(this, _result);
		return _wsResult;
		} finally {
		returnWebService(services, service);
		}
    }

    /// <summary>
    /// Removes the specified member user from the group.
    ///
    ///
    /// </summary>
    /// <param name="user"> the member user to remove. </param>
    /// <returns> the updated WSGroup </returns>
    /// <seealso cref= #getUsers </seealso>
    /// <seealso cref= #addUser(WSUser) </seealso>
    public virtual WSGroup removeUser(
    WSUser user  
      
    )
    {
		Com.Garsavel.Webservices.Data.UserWSGroupService service = (Com.Garsavel.Webservices.Data.UserWSGroupService)getWebService(services, url);
		try {
       			WSUser equals = 
			user;
			Com.Garsavel.Webservices.Data.UserWSUser equals_ = null;
			// A null user is sent as a null data object, as in addUser.
			equals_ = equals == null ? null : equals.getWSUserDataTransferObject();
        		Com.Garsavel.Webservices.Data.UserWSGroup _result = service.removeUser(tokenParameter,
		getWSGroupDataTransferObject(),
		equals_
		);
        		WSGroup _wsResult = null;
			// Returns a new wrapper for the server's result, while this object's data stays as it
			// was.
			_wsResult = _result == null ? null : createWSGroup(this, _result);
		return _wsResult;
		} finally {
		returnWebService(services, service);
		}
    }

    /// <summary>
    /// Status: Removes the specified member user from the group. The group and user id
    /// will remain the same, as they must point to an already existing object.
    /// 
    /// </summary>
    /// <param name="token"> the API token as a String which identify the user currently
    /// logged in. </param>
    /// <param name="wSGroup"> the group to remove the user from. If it does not exist, it
    /// will throw an exception. </param>
    /// <param name="user"> the member user id. </param>
    /// <returns> the updated WSGroup </returns>
    /// <seealso cref= #getUsers </seealso>
    /// <seealso cref= #addUser_(String, String, String) </seealso>
    public virtual WSGroup removeUser_(
    String token  
      ,
    String wSGroup  
      ,
    String user  
      
    )
    {
		Com.Garsavel.Webservices.Data.UserWSGroupService service = (Com.Garsavel.Webservices.Data.UserWSGroupService)getWebService(services, url);
		try {
        		// Like addUser_, it uses the given token and string ids instead of this object's
        		// data.
        		Com.Garsavel.Webservices.Data.UserWSGroup _result = service.removeUser_(token,
		wSGroup,
		user
		);
        			WSGroup _wsResult = null;
			_wsResult = _result == null ? null : createWSGroup(this, _result);
		return _wsResult;
		} finally {
		returnWebService(services, service);
		}
    }

	/// <summary>
	/// Updates the Group object definition.
	/// 
	/// 
	/// </summary>
	/// <seealso cref= #getName </seealso>
    public virtual void update(
    
      
    )
    {
		Com.Garsavel.Webservices.Data.UserWSGroupService service = (Com.Garsavel.Webservices.Data.UserWSGroupService)getWebService(services, url);
		try {
       	// Sends the whole local data object, including the name and users set through the
       	// properties. Nothing is returned, so local state is not refreshed from the server.
       	service.update(tokenParameter,
		getWSGroupDataTransferObject()
		);
		} finally {
		returnWebService(services, service);
		}
    }
    
}
}
