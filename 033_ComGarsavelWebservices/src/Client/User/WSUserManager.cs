/*
 * Wraps the remote UserWSUserManager SOAP service so callers can create, look up, list and delete
 * clients, locales, roles, users, user types, vendors and workgroups through client-side wrapper
 * objects. Every remote operation follows the same path: get a UserWSUserManagerService proxy from
 * getWebService using the static services list and the inherited url, unwrap any wrapper arguments
 * into their data transfer objects, call the remote method with tokenParameter first, wrap each
 * returned data object with this manager as its parent, and pass the proxy to returnWebService in
 * a finally block. Methods ending in an underscore take plain strings instead of wrapper objects.
 * Integer lookup overloads forward to the matching methods ending in 2.
 */
using Com.Garsavel.Webservices.Client.Linguistic;
using Com.Garsavel.Webservices.Client.Workflow;
using Com.Garsavel.Webservices.Client.User;
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.User
{
	/// <summary>
	/// Get/set user information.
	/// </summary>
	public class WSUserManager : WSObject
	{
		/// <summary>
		/// Sets dataTransferObject directly instead of going through a base constructor that takes
		/// a parent object, as the other two constructors do.
		/// </summary>
		public WSUserManager() {
			dataTransferObject = new UserWSUserManager();
		}

		/// <summary>
		/// Attaches a fresh, empty UserWSUserManager data object, paired with the given parent
		/// wrapper.
		/// </summary>
		public WSUserManager(WSObject wSObject) : base(wSObject, new Com.Garsavel.Webservices.Data.UserWSUserManager()) {
		}

		/// <summary>
		/// Accepts any Data.WSObject, but getWSUserManagerDataTransferObject casts it to
		/// UserWSUserManager. A data object of another type therefore throws InvalidCastException
		/// only when a member first reads it, for example in Equals or GetHashCode.
		/// </summary>
		public WSUserManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject,  dataObject) {
		}

		public UserWSUserManager getWSUserManagerDataTransferObject() {
			return (UserWSUserManager) dataTransferObject;
		}

		/// <summary>
		/// create object from data object
		/// </summary>
		/// <param name="wSObject">wSObject</param>
		/// <param name="wSUserManager">wSUserManager</param>
		public static WSUserManager createWSUserManager(WSObject wSObject, UserWSUserManager wSUserManager) {
			// A null data object gives a null wrapper, so a wrapper built here never holds a null
			// data object.
			if (wSUserManager == null) {
				return null;
			}
			return new WSUserManager(wSObject, wSUserManager);
		}

		/// <summary>
		/// Builds a new proxy whose endpoint is the given root with "/UserWSUserManager" appended.
		/// For a root "X" the proxy calls "X/UserWSUserManager", and a root that already ends in a
		/// slash gives "X//UserWSUserManager".
		/// </summary>
		protected override SoapHttpClientProtocol createWebService(string url) {
			UserWSUserManagerService service = new UserWSUserManagerService();
			service.Url = url + "/UserWSUserManager";
			return service;
		}

		/// <summary>
		/// Static, so every WSUserManager instance passes this same list to getWebService and
		/// returnWebService.
		/// </summary>
		private static IList services = new ArrayList();

		public override bool Equals(System.Object o) {
			if (System.Object.ReferenceEquals(this, o))
                return true;
            // Compares exact runtime types, so an instance of a subclass never equals a plain
            // WSUserManager, and the cast below cannot fail.
            if (o == null || !GetType().Equals(o.GetType()))
                return false;
			UserWSUserManager thisObject = this.getWSUserManagerDataTransferObject();
			UserWSUserManager thatObject = ((WSUserManager)o).getWSUserManagerDataTransferObject();
			// check for null
			if ((thisObject == null) || (thatObject == null))
				return false;
			// No data fields are compared. Any two instances of the same type whose data objects
			// are both non-null are equal.
			return true;
		}

		public override int GetHashCode() {
			int result = 1;
			UserWSUserManager thisObject = getWSUserManagerDataTransferObject();
			// check for null
			if (thisObject == null)
				return 0;
			// Returns the constant 1 for any instance that has a data object and 0 otherwise,
			// which matches Equals: equal instances always get equal hash codes.
			return result;
		}

		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name, including null.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[]{});

		public override bool IsIdentifierProperty(string name) {
			return IDENTIFIERS.Contains(name);
		}

		public virtual WSClient createClient(string name, string description, string aisLocation, WSUser[] accountManagers) {
			// The proxy obtained here is handed back in the finally block, so returnWebService
			// runs even when argument conversion, the SOAP call or the wrapping throws. Every
			// remote method in this class follows the same pattern.
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSUser[] managers = accountManagers;
				// accountManagers must be non-null, because its Length is read. The converted
				// array keeps the same length and order, and null entries are passed through as
				// null.
				UserWSUser[] managerData = new UserWSUser[managers.Length];
				for (int ix = 0; ix < managerData.Length; ix++) {
					managerData[ix] = managers[ix] == null ? null : managers[ix].getWSUserDataTransferObject();
				}
				// tokenParameter is an inherited field that goes first in every remote call in
				// this class.
				UserWSClient _retVal = service.createClient(tokenParameter, name, description, aisLocation, managerData);
				WSClient retVal = null;
				// A null reply gives null. Otherwise the returned data object is wrapped with this
				// manager as its parent wrapper.
				retVal = _retVal == null ? null : WSClient.createWSClient(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same as createClient, but the account managers are sent to the service as the given
		/// strings with no conversion, so a null array is passed on rather than failing locally.
		/// </summary>
		public virtual WSClient createClient_(string name, string description, string aisLocation, string[] accountManagers) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSClient _retVal = service.createClient_(tokenParameter, name, description, aisLocation, accountManagers);
				WSClient retVal = null;
				retVal = _retVal == null ? null : WSClient.createWSClient(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSLocale createLocale(string localeName, WSLanguage language, string encoding) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSLanguage languageObject = language;
				LinguisticWSLanguage languageData = null;
				// A null language is sent to the service as null rather than being rejected here.
				languageData = languageObject == null ? null : languageObject.getWSLanguageDataTransferObject();
				UserWSLocale _retVal = service.createLocale(tokenParameter, localeName, languageData, encoding);
				WSLocale retVal = null;
				retVal = _retVal == null ? null : WSLocale.createWSLocale(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String variant of createLocale: the language goes to the service as the plain string
		/// given.
		/// </summary>
		public virtual WSLocale createLocale_(string localeName, string language, string encoding) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSLocale _retVal = service.createLocale_(tokenParameter, localeName, language, encoding);
				WSLocale retVal = null;
				retVal = _retVal == null ? null : WSLocale.createWSLocale(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSRole createRole(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSRole _retVal = service.createRole(tokenParameter, name);
				WSRole retVal = null;
				retVal = _retVal == null ? null : WSRole.createWSRole(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUser createUser(string username, string password, string firstName, string lastName, WSUserType userType) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSUserType userTypeObject = userType;
				UserWSUserType userTypeData = null;
				// A null userType is sent as null. The password is passed through unchanged as a
				// plain string argument.
				userTypeData = userTypeObject == null ? null : userTypeObject.getWSUserTypeDataTransferObject();
				UserWSUser _retVal = service.createUser(tokenParameter, username, password, firstName, lastName, userTypeData);
				WSUser retVal = null;
				retVal = _retVal == null ? null : WSUser.createWSUser(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUserType createUserType(string userTypeName) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUserType _retVal = service.createUserType(tokenParameter, userTypeName);
				WSUserType retVal = null;
				retVal = _retVal == null ? null : WSUserType.createWSUserType(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String variant of createUser: userType is sent as the given string instead of a data
		/// object.
		/// </summary>
		public virtual WSUser createUser_(string username, string password, string firstName, string lastName, string userType) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUser _retVal = service.createUser_(tokenParameter, username, password, firstName, lastName, userType);
				WSUser retVal = null;
				retVal = _retVal == null ? null : WSUser.createWSUser(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSVendor createVendor(string name, string description) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSVendor _retVal = service.createVendor(tokenParameter, name, description);
				WSVendor retVal = null;
				retVal = _retVal == null ? null : WSVendor.createWSVendor(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSWorkgroup createWorkgroup(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSWorkgroup _retVal = service.createWorkgroup(tokenParameter, name);
				WSWorkgroup retVal = null;
				retVal = _retVal == null ? null : WSWorkgroup.createWSWorkgroup(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteClient(WSClient client) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSClient clientObject = client;
				UserWSClient clientData = null;
				// Only the client's data object is sent. A null client is sent as null, and any
				// rejection is left to the service.
				clientData = clientObject == null ? null : clientObject.getWSClientDataTransferObject();
				service.deleteClient(tokenParameter, clientData);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The delete variants ending in an underscore identify the entity by a string and pass it
		/// to the service unchanged.
		/// </summary>
		public virtual void deleteClient_(string client) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteClient_(tokenParameter, client);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteLocale(WSLocale locale) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSLocale localeObject = locale;
				UserWSLocale localeData = null;
				localeData = localeObject == null ? null : localeObject.getWSLocaleDataTransferObject();
				service.deleteLocale(tokenParameter, localeData);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteLocale_(string locale) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteLocale_(tokenParameter, locale);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteRole(WSRole role) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSRole roleObject = role;
				UserWSRole roleData = null;
				roleData = roleObject == null ? null : roleObject.getWSRoleDataTransferObject();
				// Returns nothing, so a failed delete can only be seen as an exception from the
				// proxy call; the proxy is still handed back in finally.
				service.deleteRole(tokenParameter, roleData);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteRole_(string role) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteRole_(tokenParameter, role);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteUser(WSUser user) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSUser userObject = user;
				UserWSUser userData = null;
				userData = userObject == null ? null : userObject.getWSUserDataTransferObject();
				service.deleteUser(tokenParameter, userData);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteUser_(string user) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteUser_(tokenParameter, user);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteVendor(WSVendor vendor) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSVendor vendorObject = vendor;
				UserWSVendor vendorData = null;
				vendorData = vendorObject == null ? null : vendorObject.getWSVendorDataTransferObject();
				service.deleteVendor(tokenParameter, vendorData);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteVendor_(string vendor) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteVendor_(tokenParameter, vendor);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same unwrap-and-send pattern as the other delete methods, here using the workgroup's
		/// data object.
		/// </summary>
		public virtual void deleteWorkgroup(WSWorkgroup workgroup) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSWorkgroup workgroupObject = workgroup;
				UserWSWorkgroup workgroupData = null;
				workgroupData = workgroupObject == null ? null : workgroupObject.getWSWorkgroupDataTransferObject();
				service.deleteWorkgroup(tokenParameter, workgroupData);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void deleteWorkgroup_(string workgroup) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				service.deleteWorkgroup_(tokenParameter, workgroup);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up by name. A null reply from the service comes back as null, so callers must
		/// check the result.
		/// </summary>
		public virtual WSClient getClient(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSClient _retVal = service.getClient(tokenParameter, name);
				WSClient retVal = null;
				retVal = _retVal == null ? null : WSClient.createWSClient(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The integer overload forwards to getClient2, which calls the service's getClient2
		/// operation. Locales, roles, users, user types, vendors and workgroups use the same
		/// forwarding.
		/// </summary>
		public virtual WSClient getClient(System.Int32 id) {
			return getClient2(id);
		}

		public virtual WSClient getClient2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSClient _retVal = service.getClient2(tokenParameter, id);
				WSClient retVal = null;
				retVal = _retVal == null ? null : WSClient.createWSClient(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSClient[] getClients() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSClient[] _retVal = service.getClients(tokenParameter);
				// Reads _retVal.Length directly, so the service must return an array, not null. An
				// empty reply gives an empty result array.
				WSClient[] retVal = new WSClient[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					// A null entry stays null at the same index. Every other entry becomes a new
					// wrapper, so each call returns fresh wrapper objects rather than reusing
					// earlier ones.
					retVal[ix] = _retVal[ix] == null ? null : WSClient.createWSClient(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to getClients2, which sends the project type's data object to the service's
		/// getClients2 operation.
		/// </summary>
		public virtual WSClient[] getClients(WSProjectType projectType) {
			return getClients2(projectType);
		}

		public virtual WSClient[] getClients2(WSProjectType projectType) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				WSProjectType projectTypeObject = projectType;
				WorkflowWSProjectType projectTypeData = null;
				// A null projectType is sent as null rather than being rejected locally.
				projectTypeData = projectTypeObject == null ? null : projectTypeObject.getWSProjectTypeDataTransferObject();
				UserWSClient[] _retVal = service.getClients2(tokenParameter, projectTypeData);
				WSClient[] retVal = new WSClient[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSClient.createWSClient(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String variant: the project type goes to the service as the given string.
		/// </summary>
		public virtual WSClient[] getClients2_(string projectType) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSClient[] _retVal = service.getClients2_(tokenParameter, projectType);
				WSClient[] retVal = new WSClient[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSClient.createWSClient(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSLocale getLocale(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSLocale _retVal = service.getLocale(tokenParameter, name);
				WSLocale retVal = null;
				retVal = _retVal == null ? null : WSLocale.createWSLocale(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSLocale getLocale(System.Int32 id) {
			return getLocale2(id);
		}

		public virtual WSLocale getLocale2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSLocale _retVal = service.getLocale2(tokenParameter, id);
				WSLocale retVal = null;
				retVal = _retVal == null ? null : WSLocale.createWSLocale(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSLocale[] getLocales() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSLocale[] _retVal = service.getLocales(tokenParameter);
				// Same array conversion as getClients: the reply must be non-null, its length is
				// kept, and null entries stay null.
				WSLocale[] retVal = new WSLocale[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSLocale.createWSLocale(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSRole getRole(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSRole _retVal = service.getRole(tokenParameter, name);
				WSRole retVal = null;
				retVal = _retVal == null ? null : WSRole.createWSRole(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSRole getRole(System.Int32 id) {
			return getRole2(id);
		}

		public virtual WSRole getRole2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSRole _retVal = service.getRole2(tokenParameter, id);
				WSRole retVal = null;
				retVal = _retVal == null ? null : WSRole.createWSRole(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSRole[] getRoles() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSRole[] _retVal = service.getRoles(tokenParameter);
				WSRole[] retVal = new WSRole[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSRole.createWSRole(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// username is passed on as given. As with the other name lookups, a null reply gives null.
		/// </summary>
		public virtual WSUser getUser(string username) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUser _retVal = service.getUser(tokenParameter, username);
				WSUser retVal = null;
				retVal = _retVal == null ? null : WSUser.createWSUser(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUser getUser(System.Int32 id) {
			return getUser2(id);
		}

		public virtual WSUser getUser2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUser _retVal = service.getUser2(tokenParameter, id);
				WSUser retVal = null;
				retVal = _retVal == null ? null : WSUser.createWSUser(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUserType getUserType(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUserType _retVal = service.getUserType(tokenParameter, name);
				WSUserType retVal = null;
				retVal = _retVal == null ? null : WSUserType.createWSUserType(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUserType getUserType(System.Int32 id) {
			return getUserType2(id);
		}

		public virtual WSUserType getUserType2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUserType _retVal = service.getUserType2(tokenParameter, id);
				WSUserType retVal = null;
				retVal = _retVal == null ? null : WSUserType.createWSUserType(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUserType[] getUserTypes() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUserType[] _retVal = service.getUserTypes(tokenParameter);
				// The result array has the same length as the reply, so its indexes line up with
				// the service's order.
				WSUserType[] retVal = new WSUserType[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSUserType.createWSUserType(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSUser[] getUsers() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSUser[] _retVal = service.getUsers(tokenParameter);
				// Same conversion as the other list methods: each non-null user data object is
				// wrapped with this manager as parent.
				WSUser[] retVal = new WSUser[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSUser.createWSUser(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSVendor getVendor(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSVendor _retVal = service.getVendor(tokenParameter, name);
				WSVendor retVal = null;
				retVal = _retVal == null ? null : WSVendor.createWSVendor(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSVendor getVendor(System.Int32 id) {
			return getVendor2(id);
		}

		public virtual WSVendor getVendor2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSVendor _retVal = service.getVendor2(tokenParameter, id);
				WSVendor retVal = null;
				retVal = _retVal == null ? null : WSVendor.createWSVendor(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSVendor[] getVendors() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSVendor[] _retVal = service.getVendors(tokenParameter);
				// The reply must be a non-null array, as with every list method here.
				WSVendor[] retVal = new WSVendor[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSVendor.createWSVendor(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSWorkgroup getWorkgroup(string name) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSWorkgroup _retVal = service.getWorkgroup(tokenParameter, name);
				WSWorkgroup retVal = null;
				retVal = _retVal == null ? null : WSWorkgroup.createWSWorkgroup(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSWorkgroup getWorkgroup(System.Int32 id) {
			return getWorkgroup2(id);
		}

		public virtual WSWorkgroup getWorkgroup2(System.Int32 id) {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSWorkgroup _retVal = service.getWorkgroup2(tokenParameter, id);
				WSWorkgroup retVal = null;
				retVal = _retVal == null ? null : WSWorkgroup.createWSWorkgroup(this, _retVal);
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual WSWorkgroup[] getWorkgroups() {
			UserWSUserManagerService service = (UserWSUserManagerService)getWebService(services, url);
			try {
				UserWSWorkgroup[] _retVal = service.getWorkgroups(tokenParameter);
				// The last list method follows the same pattern: read the length, wrap each
				// non-null entry, and leave null entries as null.
				WSWorkgroup[] retVal = new WSWorkgroup[_retVal.Length];
				for (int ix = 0; ix < retVal.Length; ix++) {
					retVal[ix] = _retVal[ix] == null ? null : WSWorkgroup.createWSWorkgroup(this, _retVal[ix]);
				}
				return retVal;
			} finally {
				returnWebService(services, service);
			}
		}
	}
}
