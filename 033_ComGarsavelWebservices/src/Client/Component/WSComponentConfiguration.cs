/*
 * Wraps two server-side data objects, a component configuration and a component manager, in client
 * objects that read and write the wrapped data transfer object and call the matching SOAP service.
 * WSComponentConfiguration only edits its data object locally and bases equality and hashing on
 * its id. Its static factory turns a received data object into the most specific wrapper
 * available. WSComponentManager has no identifier fields and makes one remote call:
 * deployComponent takes a proxy from its class-wide list, attaches a file, sends the request with
 * the session token and hands the proxy back in a finally block.
 */
#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Client.Component {
    
    
    public class WSComponentConfiguration : WSObject {
        
        /// <summary>
        /// Property names that IsIdentifierProperty reports as identifiers; "getId" corresponds to
        /// the id field that Equals compares and GetHashCode mixes in.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                        "getId"});
        
        /// <summary>
        /// The parameterless form assigns an empty data object itself, while the one-argument form
        /// passes a fresh empty one to the base constructor together with the parent WSObject.
        /// </summary>
        public WSComponentConfiguration() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration();
        }

        public WSComponentConfiguration(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration()) {
        }
        
        /// <summary>
        /// For internal use only. May change in the future.
        /// </summary>
        public WSComponentConfiguration(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        /// <summary>
        /// Plain cast of the base dataTransferObject, so it throws InvalidCastException if the
        /// instance was built with a data object of an unrelated type through the three-argument
        /// constructor.
        /// </summary>
        public Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration getWSComponentConfigurationDataTransferObject() {
            return ((Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration)(dataTransferObject));
        }
        
        /// <summary>
        /// A null input yields null. A data object of the MT configuration type is routed to that
        /// subtype's factory, so the caller receives the more specific wrapper; anything else
        /// becomes a plain WSComponentConfiguration around the same data object.
        /// </summary>
        public static WSComponentConfiguration createWSComponentConfiguration(WSObject wSObject, Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration wSComponentConfiguration) {
            if ((wSComponentConfiguration == null)) {
                return null;
            }
            if ((wSComponentConfiguration is Com.Garsavel.Webservices.Data.MtWSMTConfiguration)) {
                return Com.Garsavel.Webservices.Client.Mt.WSMTConfiguration.createWSMTConfiguration(wSObject, ((Com.Garsavel.Webservices.Data.MtWSMTConfiguration)(wSComponentConfiguration)));
            }
            return new WSComponentConfiguration(wSObject, wSComponentConfiguration);
        }

        public override bool Equals(object o) {
            if ((o == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, o) == true)) {
                return true;
            }
            // Requires the exact same runtime type, so a plain configuration never equals an MT
            // configuration wrapper even when the ids match; base.GetType() returns the same value
            // as GetType() here.
            if ((base.GetType().Equals(o.GetType()) == false)) {
                return false;
            }
            Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration object_Renamed = this.getWSComponentConfigurationDataTransferObject();
            Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration compareObject = ((WSComponentConfiguration)(o)).getWSComponentConfigurationDataTransferObject();
            // Two different wrappers whose data objects are both null are unequal; only the
            // reference check above makes such an object equal to itself.
            if (((object_Renamed != null) 
                        && (compareObject != null))) {
                // Only id decides equality; name, componentName and description are ignored.
                if ((object_Renamed.id.Equals(compareObject.id) == false)) {
                    return false;
                }
            }
            else {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors Equals: 0 when there is no data object, otherwise 31 + id, e.g. id 7 gives 31*1
        /// + 7 = 38. Because id is added straight into the int, it is a numeric field.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            Com.Garsavel.Webservices.Data.ComponentWSComponentConfiguration object_Renamed = this.getWSComponentConfigurationDataTransferObject();
            if ((object_Renamed == null)) {
                return 0;
            }
            hash = ((31 * hash) 
                        + object_Renamed.id);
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
        /// Getter and setter go straight to the data object field; no request is sent, and the
        /// value plays no part in equality or hashing.
        /// </summary>
        public string getComponentName {
            set {
                this.getWSComponentConfigurationDataTransferObject().componentName = value;
            }
            get {
                string retValue = this.getWSComponentConfigurationDataTransferObject().componentName;
                return retValue;
            }
        }
        
        public string getDescription {
            set {
                this.getWSComponentConfigurationDataTransferObject().description = value;
            }
            get {
                string retValue = this.getWSComponentConfigurationDataTransferObject().description;
                return retValue;
            }
        }
        
        public string getName {
            set {
                this.getWSComponentConfigurationDataTransferObject().name = value;
            }
            get {
                string retValue = this.getWSComponentConfigurationDataTransferObject().name;
                return retValue;
            }
        }
    }
    public class WSComponentManager : WSObject {
        
        /// <summary>
        /// Shared by every WSComponentManager instance and passed to both getWebService and
        /// returnWebService around each remote call.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                    });
        
        public WSComponentManager() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.ComponentWSComponentManager();
        }

        public WSComponentManager(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.ComponentWSComponentManager()) {
        }
        
        /// <summary>
        /// For internal use only. May change in the future.
        /// </summary>
        public WSComponentManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        public Com.Garsavel.Webservices.Data.ComponentWSComponentManager getWSComponentManagerDataTransferObject() {
            return ((Com.Garsavel.Webservices.Data.ComponentWSComponentManager)(dataTransferObject));
        }
        
        public static WSComponentManager createWSComponentManager(WSObject wSObject, Com.Garsavel.Webservices.Data.ComponentWSComponentManager wSComponentManager) {
            if ((wSComponentManager == null)) {
                return null;
            }
            else {
                return new WSComponentManager(wSObject, wSComponentManager);
            }
        }
        
        /// <summary>
        /// Builds the proxy for a given server base URL by appending the service path, so a base
        /// ending in "/services" becomes ".../services/ComponentWSComponentManager".
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.ComponentWSComponentManagerService webService = new Com.Garsavel.Webservices.Data.ComponentWSComponentManagerService();
            webService.Url = (url + "/ComponentWSComponentManager");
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
            Com.Garsavel.Webservices.Data.ComponentWSComponentManager object_Renamed = this.getWSComponentManagerDataTransferObject();
            Com.Garsavel.Webservices.Data.ComponentWSComponentManager compareObject = ((WSComponentManager)(o)).getWSComponentManagerDataTransferObject();
            // With no identifier fields, any two WSComponentManager instances that both hold a
            // data object compare equal, and GetHashCode returns 1 for all of them, which keeps
            // the two methods consistent.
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
            Com.Garsavel.Webservices.Data.ComponentWSComponentManager object_Renamed = this.getWSComponentManagerDataTransferObject();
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
        /// Deploy a component.
        /// </summary>
        public virtual bool deployComponent(string username, string password, string attachedFile) {
            // The proxy is obtained before the try, so the finally only returns a proxy that was
            // actually obtained. The file is attached to the proxy before deployComponent is sent,
            // and its path is also passed as an argument. The session token comes from
            // tokenParameter; username and password travel as separate arguments, and the server's
            // boolean is returned as is.
            Com.Garsavel.Webservices.Data.ComponentWSComponentManagerService webService = ((Com.Garsavel.Webservices.Data.ComponentWSComponentManagerService)(this.getWebService(WSComponentManager.services, this.url)));
            try {
                this.addAttachment(attachedFile, webService);
                bool _retVal = webService.deployComponent(this.tokenParameter, username, password, attachedFile);
                return _retVal;
            }
            finally {
                this.returnWebService(WSComponentManager.services, webService);
            }
        }
    }
}
