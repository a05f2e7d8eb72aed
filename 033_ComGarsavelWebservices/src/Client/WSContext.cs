// THIS IS A GENERATED FILE - DO NOT MODIFY

using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;

using System.ComponentModel;
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Client
{
    using System;
    using Garsavel.Webservices.Client;
    using Garsavel.Webservices.Data;
    
    /// <summary>
    /// Client-side wrapper around a Data.WSContext transfer object. The login constructors fill it
    /// from the server's reply, and the manager getters hand out helpers bound to this context.
    /// Equality and hashing look only at systemDatabaseDescriptor, version and user, so url, token,
    /// fingerprint and any managers already created play no part.
    /// </summary>
    public class WSContext : WSObject
    {
        /// <summary>
        /// Passed to getWebService and returnWebService around every remote call below. Because the
        /// field is static, one list is shared by every WSContext instance in the process, whatever
        /// server URL each one uses.
        /// </summary>
        private static IList services = new ArrayList();

        /// <summary>
        /// Sets url first so the login call reaches serverURL. login returns a separate WSContext
        /// built around the server's reply, and only its data transfer object is copied into this
        /// instance. If the server answers null, returnValue is null and reading its
        /// dataTransferObject throws NullReferenceException. The final assignment leaves url as
        /// serverURL whatever happened during login.
        /// </summary>
        public WSContext(System.String user, System.String password, System.String serverURL) : this()
        {
            this.url = serverURL;
            WSContext returnValue = this.login(user, password);
            this.dataTransferObject = returnValue.dataTransferObject;
            this.url = serverURL;
        }

        /// <summary>
        /// Runs the same sequence as the password constructor but logs in with a token. It then
        /// keeps the second element that parseTokenParameter returns as clientFingerprint, but only
        /// when that element is non-null; otherwise clientFingerprint keeps the value it had after
        /// login.
        /// </summary>
        public WSContext(System.String token, System.String serverURL) : this()
        {
            this.url = serverURL;
            WSContext returnValue = this.login(token);
            this.dataTransferObject = returnValue.dataTransferObject;
            this.url = serverURL;
            
            var arr = parseTokenParameter(token);
            if(arr[1] != null){
                this.clientFingerprint = arr[1];
            }
        }
        
        /// <summary>
        /// Each of these manager fields stays null until its getter is first called, and from then
        /// on it holds that one instance for the life of this context.
        /// </summary>
        private Com.Garsavel.Webservices.Client.Costmodel.WSCostManager wSCostManager = null;
        private Com.Garsavel.Webservices.Client.Configuration.WSConfigurationManager wSConfigurationManager = null;
        private Com.Garsavel.Webservices.Client.License.WSLicenseManager wSLicenseManager = null;
        private Com.Garsavel.Webservices.Client.Mt.WSMTServiceManager wSMTServiceManager = null;
        private Com.Garsavel.Webservices.Client.Quote.WSQuoteManager wSQuoteManager = null;
        private Com.Garsavel.Webservices.Client.Linkage.WSLinkManager wSLinkManager = null;
        private Com.Garsavel.Webservices.Client.Ais.WSMimeTypeManager wSMimeTypeManager = null;
        private Com.Garsavel.Webservices.Client.Ais.WSMountManager wSMountManager = null;
        private Com.Garsavel.Webservices.Client.Asset.WSAssetManager wSAssetManager = null;
        private Com.Garsavel.Webservices.Client.Scoping.WSScopeManager wSScopeManager = null;
        private Com.Garsavel.Webservices.Client.Workflow.WSWorkflowManager wSWorkflowManager = null;
        private Com.Garsavel.Webservices.Client.Background.WSBackgroundManager wSBackgroundManager = null;
        private Com.Garsavel.Webservices.Client.User.WSUserManager wSUserManager = null;
        private Com.Garsavel.Webservices.Client.Exchange.WSExportImportManager wSExportImportManager = null;
        private Com.Garsavel.Webservices.Client.Linguistic.WSLinguisticManager wSLinguisticManager = null;
        private Com.Garsavel.Webservices.Client.Attribute.WSAttributeManager wSAttributeManager = null;
        private Com.Garsavel.Webservices.Client.Rule.WSRuleManager wSRuleManager = null;
        private Com.Garsavel.Webservices.Client.Deployment.WSDeploymentManager wSDeploymentManager = null;
        private Com.Garsavel.Webservices.Client.Review.WSReviewManager wSReviewManager = null;
        private Com.Garsavel.Webservices.Client.Notification.WSNotificationManager wSNotificationManager = null;
        private Com.Garsavel.Webservices.Client.Issue.WSIssueManager wSIssueManager = null;
        private Com.Garsavel.Webservices.Client.Sql.WSConnectionManager wSConnectionManager = null;
        private Com.Garsavel.Webservices.Client.Component.WSComponentManager wSComponentManager = null;
        private Com.Garsavel.Webservices.Client.Ais.WSAisManager wSAisManager = null;
        private Com.Garsavel.Webservices.Client.Tm.WSTmManager wSTmManager = null;
        private Com.Garsavel.Webservices.Client.Td.WSTdManager wSTdManager = null;
        /// <summary>
        /// Does not set dataTransferObject itself. The login constructors chain here first and then
        /// copy it in from the server's reply.
        /// </summary>
        public WSContext()
            : base()  {
        }

        /// <summary>
        /// Links to wSObject and starts with an empty Data.WSContext, so the property accessors
        /// have an object to read and write.
        /// </summary>
        public WSContext(WSObject wSObject) : base(wSObject,  new Com.Garsavel.Webservices.Data.WSContext())  {
        }

        /// <summary>
        /// Wraps an existing data object, for example one the server returned, without copying its
        /// fields.
        /// </summary>
        public WSContext(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)  {
        }


        /// <summary>
        /// The cast throws InvalidCastException if the base holds a data object of another type; a
        /// null passes through as null.
        /// </summary>
        public Com.Garsavel.Webservices.Data.WSContext getWSContextDataTransferObject() {
            return (Com.Garsavel.Webservices.Data.WSContext) dataTransferObject;
        }
        /// <summary>
        /// Returning null for a null transfer object lets callers map an absent server value
        /// straight to an absent wrapper.
        /// </summary>
        public static WSContext createWSContext(WSObject wSObject, Com.Garsavel.Webservices.Data.WSContext wSContext) {
            if (wSContext == null) {
                return null;
            }
            return new WSContext(wSObject, wSContext);
        }

        /// <summary>
        /// Each call builds a new SOAP proxy whose address is the base URL with "/WSContext"
        /// appended, so a base of "X" gives "X/WSContext".
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(String url) {
            Com.Garsavel.Webservices.Data.WSContextService service = new Com.Garsavel.Webservices.Data.WSContextService(); 
            service.Url = url + "/WSContext";
            return service;
        }

        /// <summary>
        /// Each manager getter in this class follows the same lazy pattern. The first call
        /// constructs the manager with this context as its owner and stores it, and later calls
        /// return that stored instance.
        /// </summary>
        public  Com.Garsavel.Webservices.Client.Costmodel.WSCostManager getCostManager() {
            return wSCostManager = ((wSCostManager != null) ? wSCostManager : new Com.Garsavel.Webservices.Client.Costmodel.WSCostManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Configuration.WSConfigurationManager getConfigurationManager() {
            return wSConfigurationManager = ((wSConfigurationManager != null) ? wSConfigurationManager : new Com.Garsavel.Webservices.Client.Configuration.WSConfigurationManager(this));
        }

        public  Com.Garsavel.Webservices.Client.License.WSLicenseManager getLicenseManager() {
            return wSLicenseManager = ((wSLicenseManager != null) ? wSLicenseManager : new Com.Garsavel.Webservices.Client.License.WSLicenseManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Mt.WSMTServiceManager getMTServiceManager() {
            return wSMTServiceManager = ((wSMTServiceManager != null) ? wSMTServiceManager : new Com.Garsavel.Webservices.Client.Mt.WSMTServiceManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Quote.WSQuoteManager getQuoteManager() {
            return wSQuoteManager = ((wSQuoteManager != null) ? wSQuoteManager : new Com.Garsavel.Webservices.Client.Quote.WSQuoteManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Linkage.WSLinkManager getLinkManager() {
            return wSLinkManager = ((wSLinkManager != null) ? wSLinkManager : new Com.Garsavel.Webservices.Client.Linkage.WSLinkManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Ais.WSMimeTypeManager getMimeTypeManager() {
            return wSMimeTypeManager = ((wSMimeTypeManager != null) ? wSMimeTypeManager : new Com.Garsavel.Webservices.Client.Ais.WSMimeTypeManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Ais.WSMountManager getMountManager() {
            return wSMountManager = ((wSMountManager != null) ? wSMountManager : new Com.Garsavel.Webservices.Client.Ais.WSMountManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Asset.WSAssetManager getAssetManager() {
            return wSAssetManager = ((wSAssetManager != null) ? wSAssetManager : new Com.Garsavel.Webservices.Client.Asset.WSAssetManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Scoping.WSScopeManager getScopeManager() {
            return wSScopeManager = ((wSScopeManager != null) ? wSScopeManager : new Com.Garsavel.Webservices.Client.Scoping.WSScopeManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Workflow.WSWorkflowManager getWorkflowManager() {
            return wSWorkflowManager = ((wSWorkflowManager != null) ? wSWorkflowManager : new Com.Garsavel.Webservices.Client.Workflow.WSWorkflowManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Background.WSBackgroundManager getBackgroundManager() {
            return wSBackgroundManager = ((wSBackgroundManager != null) ? wSBackgroundManager : new Com.Garsavel.Webservices.Client.Background.WSBackgroundManager(this));
        }

        public  Com.Garsavel.Webservices.Client.User.WSUserManager getUserManager() {
            return wSUserManager = ((wSUserManager != null) ? wSUserManager : new Com.Garsavel.Webservices.Client.User.WSUserManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Exchange.WSExportImportManager getExportImportManager() {
            return wSExportImportManager = ((wSExportImportManager != null) ? wSExportImportManager : new Com.Garsavel.Webservices.Client.Exchange.WSExportImportManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Linguistic.WSLinguisticManager getLinguisticManager() {
            return wSLinguisticManager = ((wSLinguisticManager != null) ? wSLinguisticManager : new Com.Garsavel.Webservices.Client.Linguistic.WSLinguisticManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Attribute.WSAttributeManager getAttributeManager() {
            return wSAttributeManager = ((wSAttributeManager != null) ? wSAttributeManager : new Com.Garsavel.Webservices.Client.Attribute.WSAttributeManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Rule.WSRuleManager getRuleManager() {
            return wSRuleManager = ((wSRuleManager != null) ? wSRuleManager : new Com.Garsavel.Webservices.Client.Rule.WSRuleManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Deployment.WSDeploymentManager getDeploymentManager() {
            return wSDeploymentManager = ((wSDeploymentManager != null) ? wSDeploymentManager : new Com.Garsavel.Webservices.Client.Deployment.WSDeploymentManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Review.WSReviewManager getReviewManager() {
            return wSReviewManager = ((wSReviewManager != null) ? wSReviewManager : new Com.Garsavel.Webservices.Client.Review.WSReviewManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Notification.WSNotificationManager getNotificationManager() {
            return wSNotificationManager = ((wSNotificationManager != null) ? wSNotificationManager : new Com.Garsavel.Webservices.Client.Notification.WSNotificationManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Issue.WSIssueManager getIssueManager() {
            return wSIssueManager = ((wSIssueManager != null) ? wSIssueManager : new Com.Garsavel.Webservices.Client.Issue.WSIssueManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Sql.WSConnectionManager getConnectionManager() {
            return wSConnectionManager = ((wSConnectionManager != null) ? wSConnectionManager : new Com.Garsavel.Webservices.Client.Sql.WSConnectionManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Component.WSComponentManager getComponentManager() {
            return wSComponentManager = ((wSComponentManager != null) ? wSComponentManager : new Com.Garsavel.Webservices.Client.Component.WSComponentManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Ais.WSAisManager getAisManager() {
            return wSAisManager = ((wSAisManager != null) ? wSAisManager : new Com.Garsavel.Webservices.Client.Ais.WSAisManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Tm.WSTmManager getTmManager() {
            return wSTmManager = ((wSTmManager != null) ? wSTmManager : new Com.Garsavel.Webservices.Client.Tm.WSTmManager(this));
        }

        public  Com.Garsavel.Webservices.Client.Td.WSTdManager getTdManager() {
            return wSTdManager = ((wSTdManager != null) ? wSTdManager : new Com.Garsavel.Webservices.Client.Td.WSTdManager(this));
        }
        /// <summary>
        /// Compares by reference, then by exact runtime type, then field by field on the transfer
        /// objects.
        /// </summary>
        public override bool Equals(System.Object o) {
            bool valueOf_ = (this == o);
            if (valueOf_) {
                return true;
            }
            if (o == null) {
                return false;
            }
            // Exact type equality means an instance of a subclass never equals a plain WSContext,
            // even when its data matches.
            valueOf_ = GetType().Equals(o.GetType());
            if (!valueOf_) {
                return false;
            }
            Com.Garsavel.Webservices.Data.WSContext wSContextDataTransferObject = getWSContextDataTransferObject();

            Com.Garsavel.Webservices.Data.WSContext wSContext1DataTransferObject = ((WSContext)o).getWSContextDataTransferObject();

            // A missing transfer object on either side makes the result false, even when both are
            // missing, unless the earlier reference check already matched.
            valueOf_ = wSContextDataTransferObject != null && wSContext1DataTransferObject != null;
            if (!valueOf_) {
                return false;
            }

            // The static Object.Equals treats two nulls as equal and otherwise defers to the
            // Equals of the data types, not to the client WSVersion or WSUser wrappers.
            valueOf_ = System.Object.Equals(wSContextDataTransferObject.systemDatabaseDescriptor, wSContext1DataTransferObject.systemDatabaseDescriptor);

            if (!valueOf_) {
                return false;
            }

            valueOf_ = System.Object.Equals(wSContextDataTransferObject.version, wSContext1DataTransferObject.version);

            if (!valueOf_) {
                return false;
            }

            valueOf_ = System.Object.Equals(wSContextDataTransferObject.user, wSContext1DataTransferObject.user);

            if (!valueOf_) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hashes the same three fields Equals compares, with the 31-multiplier scheme and 0 for
        /// each null. With all three null the value goes 1, 31, 961, 29791. Int arithmetic wraps on
        /// overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode() {
            int hashcode = 1;
            Com.Garsavel.Webservices.Data.WSContext wSContextDataTransferObject = getWSContextDataTransferObject();

            if (wSContextDataTransferObject == null) {
                return 0;
            }

            hashcode = 31 * hashcode + (null == wSContextDataTransferObject.systemDatabaseDescriptor ? 0 : wSContextDataTransferObject.systemDatabaseDescriptor.GetHashCode());
            hashcode = 31 * hashcode + (null == wSContextDataTransferObject.version ? 0 : wSContextDataTransferObject.version.GetHashCode());
            hashcode = 31 * hashcode + (null == wSContextDataTransferObject.user ? 0 : wSContextDataTransferObject.user.GetHashCode());

            return hashcode;
        }

        /// <summary>
        /// Empty, so IsIdentifierProperty returns false for every name on this type.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { });        

        public override Boolean IsIdentifierProperty(String name)
        {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Reads and writes go straight to the transfer object, so they need one to be present;
        /// with none, the member access throws.
        /// </summary>
        public System.String getSystemDatabaseDescriptor {
            get {
                System.String systemDatabaseDescriptor = getWSContextDataTransferObject().systemDatabaseDescriptor;
                return systemDatabaseDescriptor;
            }
            set {
                getWSContextDataTransferObject().systemDatabaseDescriptor = value;
            }
        }

        /// <summary>
        /// Every get builds a new WSVersion around the same data object, so two reads give
        /// different wrapper instances that compare equal, and changes made through either wrapper
        /// reach this context's data. Set stores the data object the wrapper holds, and null clears
        /// it.
        /// </summary>
        public WSVersion getVersion {
            get {
                Com.Garsavel.Webservices.Data.WSVersion version = getWSContextDataTransferObject().version;
                if (version == null) {
                    return null;
                }
                WSVersion wSVersion = null;
                wSVersion = version == null ? null :  WSVersion.createWSVersion(this, version); 
                return wSVersion;
            }
            set {
                WSVersion tmp = value;
                Com.Garsavel.Webservices.Data.WSVersion _value = null;
                _value = tmp == null ? null : tmp.getWSVersionDataTransferObject();
                getWSContextDataTransferObject().version = _value;
            }
        }

        /// <summary>
        /// Works like getVersion: each read wraps the stored user data in a new WSUser linked to
        /// this context, and set stores the wrapper's data object or clears it on null.
        /// </summary>
        public Com.Garsavel.Webservices.Client.User.WSUser getUser {
            get {
                Com.Garsavel.Webservices.Data.UserWSUser user = getWSContextDataTransferObject().user;
                if (user == null) {
                    return null;
                }
                Com.Garsavel.Webservices.Client.User.WSUser wSUser = null;
                wSUser = user == null ? null :  Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, user); 
                return wSUser;
            }
            set {
                Com.Garsavel.Webservices.Client.User.WSUser tmp = value;
                Com.Garsavel.Webservices.Data.UserWSUser _value = null;
                _value = tmp == null ? null : tmp.getWSUserDataTransferObject();
                getWSContextDataTransferObject().user = _value;
            }
        }

        /// <summary>
        /// Borrows a proxy for this.url from the shared list and sends the session's
        /// tokenParameter. The finally block returns the proxy to the list even when the call
        /// throws.
        /// </summary>
        public virtual System.String getApplicationPath() {
            
            Com.Garsavel.Webservices.Data.WSContextService service = (Com.Garsavel.Webservices.Data.WSContextService) getWebService(services, this.url);
            try {
                System.String result = service.getApplicationPath(tokenParameter);
                return result;
            } finally {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Alias kept alongside loginUser; both paths run the same remote call.
        /// </summary>
        public virtual WSContext login(System.String userName, System.String password) {
            return loginUser(userName, password);
        }

        /// <summary>
        /// Returns a new WSContext linked to this one and built around the server's reply, or null
        /// when the reply is null. This instance's own data is left unchanged; the constructors
        /// copy from the returned object themselves.
        /// </summary>
        public virtual WSContext loginUser(System.String userName, System.String password) {
            
            Com.Garsavel.Webservices.Data.WSContextService service = (Com.Garsavel.Webservices.Data.WSContextService) getWebService(services, this.url);
            try {
                Com.Garsavel.Webservices.Data.WSContext result = service.loginUser(userName, password);
                WSContext webContext = null;
                webContext = result == null ? null : WSContext.createWSContext(this, result);
                return webContext;
            } finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Alias for loginWithToken.
        /// </summary>
        public virtual WSContext login(System.String token) {
            return loginWithToken(token);
        }

        /// <summary>
        /// Same flow as loginUser, sending only the token.
        /// </summary>
        public virtual WSContext loginWithToken(System.String token) {
            
            Com.Garsavel.Webservices.Data.WSContextService service = (Com.Garsavel.Webservices.Data.WSContextService) getWebService(services, this.url);
            try {
                Com.Garsavel.Webservices.Data.WSContext result = service.loginWithToken(token);
                WSContext webContext = null;
                webContext = result == null ? null : WSContext.createWSContext(this, result);
                return webContext;
            } finally {
                returnWebService(services, service);
            }
        }

        /// <summary>
        /// Alias for logoutUser.
        /// </summary>
        public virtual void logout(System.String token) {
            logoutUser(token);
        }

        /// <summary>
        /// Sends the token given as the argument rather than this object's tokenParameter. Nothing
        /// in this object is cleared afterwards.
        /// </summary>
        public virtual void logoutUser(System.String token) {
            
            Com.Garsavel.Webservices.Data.WSContextService service = (Com.Garsavel.Webservices.Data.WSContextService) getWebService(services, this.url);
            try {
                service.logoutUser(token);
            } finally {
                returnWebService(services, service);
            }
        }

    }
}
