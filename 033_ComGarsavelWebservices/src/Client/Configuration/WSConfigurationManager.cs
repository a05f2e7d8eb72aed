#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Client.Configuration {
    
    
    /// <summary>
    /// Client wrapper for the service that reads and sets the server's context URL.
    /// </summary>
    public class WSConfigurationManager : WSObject {
        
        /// <summary>
        /// Static and shared by all WSConfigurationManager instances.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                    });
        
        public WSConfigurationManager() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager();
        }

        public WSConfigurationManager(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager()) {
        }
        
        /// <summary>
        /// For internal use only. May change in the future.
        /// </summary>
        public WSConfigurationManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        public Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager getWSConfigurationManagerDataTransferObject() {
            return ((Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager)(dataTransferObject));
        }
        
        public static WSConfigurationManager createWSConfigurationManager(WSObject wSObject, Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager wSConfigurationManager) {
            if ((wSConfigurationManager == null)) {
                return null;
            }
            else {
                return new WSConfigurationManager(wSObject, wSConfigurationManager);
            }
        }
        
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService webService = new Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService();
            // A base url of "X" becomes "X/ConfigurationWSConfigurationManager".
            webService.Url = (url + "/ConfigurationWSConfigurationManager");
            return webService;
        }

        public override bool Equals(object o) {
            if ((o == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, o) == true)) {
                return true;
            }
            if ((base.GetType().Equals(o.GetType()) == false)) {
                return false;
            }
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager object_Renamed = this.getWSConfigurationManagerDataTransferObject();
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager compareObject = ((WSConfigurationManager)(o)).getWSConfigurationManagerDataTransferObject();
            // With no identifier fields, any two managers with non-null data objects are equal.
            if (((object_Renamed != null) 
                        && (compareObject != null))) {
            }
            else {
                return false;
            }
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManager object_Renamed = this.getWSConfigurationManagerDataTransferObject();
            if ((object_Renamed == null)) {
                return 0;
            }
            return hash;
        }
        
        /// <summary>
        /// Returns whether a property of this object is an identifier. Identifier values are
        /// used to compare objects for equality and to find objects in the server.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Obtain the WorldServer context URL associated with this configuration.
        /// </summary>
        ///<returns>The WorldServer context URL as a string.</returns>
        public virtual string getWorldServerContextURL() {
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService webService = ((Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService)(this.getWebService(WSConfigurationManager.services, this.url)));
            try {
                // The value comes from the server on each call. This class does not cache it.
                string _retVal = webService.getWorldServerContextURL(this.tokenParameter);
                return _retVal;
            }
            finally {
                this.returnWebService(WSConfigurationManager.services, webService);
            }
        }
        
        /// <summary>
        /// Set the WorldServer URL for this configuration.  The URL must point to the 'context root'
        /// of the web server on which WorldServer is deployed.  e.g. http://myserver.example/wsserver.
        /// </summary>
        ///<param name="url">The WorldServerContextURL</param>
        public virtual void setWorldServerContextURL(string url) {
            // The proxy is obtained for this.url, so the request goes to the server currently
            // connected to. The url argument is sent as the value to store.
            Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService webService = ((Com.Garsavel.Webservices.Data.ConfigurationWSConfigurationManagerService)(this.getWebService(WSConfigurationManager.services, this.url)));
            try {
                webService.setWorldServerContextURL(this.tokenParameter, url);
            }
            finally {
                this.returnWebService(WSConfigurationManager.services, webService);
            }
        }
    }
}
