/*
 * Client-side wrapper for a filesystem mount: it extends the generic mount wrapper with a path and
 * a versioning flag, both stored on an AisWSFilesystemMount data object. The property accessors
 * read and write only that local data object. The set methods send a change to the
 * AisWSFilesystemMount SOAP endpoint, passing either the wrapper's own token and data object or an
 * explicit token and a string. Every remote call gets a proxy from getWebService using this
 * class's static services list and url. It passes that proxy to returnWebService in a finally
 * block, so the hand-back runs even when the call throws. Equals and GetHashCode treat the pair of
 * name and id as the object's identity.
 */
namespace Com.Garsavel.Webservices.Client.Ais
{
    
    
    public class WSFilesystemMount : WSMount
    {
        /// <summary>
        /// This list is static and private, so it is separate from the list WSMount keeps. Every
        /// proxy this class obtains and hands back goes through this one list, which all instances
        /// share.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// The static constructor fills this once with the property names that IsIdentifierProperty
        /// accepts.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS;
        
        /// <summary>
        /// The implicit WSMount() call runs first and stores an AisWSMount. This constructor then
        /// replaces it, so that later casts to AisWSFilesystemMount succeed.
        /// </summary>
        public WSFilesystemMount()
        {
            dataTransferObject = new Com.Garsavel.Webservices.Data.AisWSFilesystemMount();
        }
        
        public WSFilesystemMount(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.AisWSFilesystemMount())
        {
        }
        
        /// <summary>
        /// The data object is not type-checked here. A data object of another type only fails
        /// later, with InvalidCastException, when a getter or service call casts it.
        /// </summary>
        public WSFilesystemMount(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        /// <summary>
        /// This is a plain cast of the inherited dataTransferObject. It returns null when none is
        /// set and throws InvalidCastException when the field holds some other data type.
        /// </summary>
        public Com.Garsavel.Webservices.Data.AisWSFilesystemMount getWSFilesystemMountDataTransferObject()
        {
            return ((Com.Garsavel.Webservices.Data.AisWSFilesystemMount)(dataTransferObject));
        }
        
        /// <summary>
        /// WSMount.createWSMount uses this factory for data objects of this type. A null data
        /// object yields null rather than an empty wrapper.
        /// </summary>
        public static WSFilesystemMount createWSFilesystemMount(WSObject wSObject, Com.Garsavel.Webservices.Data.AisWSFilesystemMount wSFilesystemMount)
        {
            if ((wSFilesystemMount == null))
            {
                return null;
            }
            return new WSFilesystemMount(wSObject, wSFilesystemMount);
        }
        
        /// <summary>
        /// Builds the proxy for this class's endpoint by appending "/AisWSFilesystemMount" to the
        /// base url given by the caller.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = new Com.Garsavel.Webservices.Data.AisWSFilesystemMountService();
            service.Url = (url + "/AisWSFilesystemMount");
            return service;
        }
        
        /// <summary>
        /// Objects are equal only when they have the exact same runtime type, so a WSMount and a
        /// WSFilesystemMount with matching name and id are never equal. If either side has no data
        /// object, the result is false, even when both lack one, unless the two are the same
        /// reference.
        /// </summary>
        public override bool Equals(object o)
        {
            if ((this == o))
            {
                return true;
            }
            if ((o == null))
            {
                return false;
            }
            if ((GetType().Equals(o.GetType()) == false))
            {
                return false;
            }
            Com.Garsavel.Webservices.Data.AisWSFilesystemMount thisData = this.getWSFilesystemMountDataTransferObject();
            Com.Garsavel.Webservices.Data.AisWSFilesystemMount otherData = ((WSFilesystemMount)(o)).getWSFilesystemMountDataTransferObject();
            if (((thisData == null) 
                        || (otherData == null)))
            {
                return false;
            }
            // Names are compared with object.Equals, so two null names count as equal.
            if ((object.Equals(thisData.name, otherData.name) == false))
            {
                return false;
            }
            if ((thisData.id.Equals(otherData.id) == false))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Mixes name and id in the same order that Equals compares them, so equal wrappers hash
        /// alike. For example, a null name and id 5 give 31*1+0 = 31, then 31*31+5 = 966. In the
        /// default unchecked context, the sums wrap silently on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            Com.Garsavel.Webservices.Data.AisWSFilesystemMount data = this.getWSFilesystemMountDataTransferObject();
            if ((data == null))
            {
                // Every wrapper without a data object hashes to 0.
                return 0;
            }
            result = ((31 * result) 
                        + ((data.name == null) ? 0 : data.name.GetHashCode()));
            result = ((31 * result) 
                        + data.id);
            return result;
        }
        
        /// <summary>
        /// Does a case-sensitive match against "getName" and "getId". Any other name, including
        /// null, gives false.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Reads and writes the path on the local data object only and sends nothing to the server,
        /// unlike setPath.
        /// </summary>
        public string getPath
        {
            get
            {
                string path = this.getWSFilesystemMountDataTransferObject().path;
                return path;
            }
            set
            {
                this.getWSFilesystemMountDataTransferObject().path = value;
            }
        }
        
        /// <summary>
        /// Gives the same local-only access for the versioning flag. setSupportsVersioning is its
        /// remote counterpart.
        /// </summary>
        public bool getSupportsVersioning
        {
            get
            {
                bool supportsVersioning = this.getWSFilesystemMountDataTransferObject().supportsVersioning;
                return supportsVersioning;
            }
            set
            {
                this.getWSFilesystemMountDataTransferObject().supportsVersioning = value;
            }
        }
        
        /// <summary>
        /// Overrides the base method so the rename goes to the filesystem-mount endpoint through
        /// this class's proxy list, sending the current data object and the new name. The local
        /// name field is not changed here.
        /// </summary>
        public override void setName(string name)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setName(tokenParameter, this.getWSFilesystemMountDataTransferObject(), name);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// This variant takes an explicit token and a string in place of the data object and
        /// forwards both unchanged to setName_ on the filesystem-mount service.
        /// </summary>
        public override void setName_(string token, string wSMount, string name)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setName_(token, wSMount, name);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Sends the data object and the new path to the service. This method does not itself
        /// update the local path field that getPath reads.
        /// </summary>
        public virtual void setPath(string path)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setPath(tokenParameter, this.getWSFilesystemMountDataTransferObject(), path);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// The explicit-token variant of setPath, which passes a string instead of the current data
        /// object.
        /// </summary>
        public virtual void setPath_(string token, string wSFilesystemMount, string path)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setPath_(token, wSFilesystemMount, path);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for the versioning flag: a remote update using tokenParameter
        /// and the current data object. The local flag is not assigned here.
        /// </summary>
        public virtual void setSupportsVersioning(bool supportsVersioning)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setSupportsVersioning(tokenParameter, this.getWSFilesystemMountDataTransferObject(), supportsVersioning);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// The explicit-token variant of setSupportsVersioning, forwarded to the underscore service
        /// operation.
        /// </summary>
        public virtual void setSupportsVersioning_(string token, string wSFilesystemMount, bool supportsVersioning)
        {
            Com.Garsavel.Webservices.Data.AisWSFilesystemMountService service = ((Com.Garsavel.Webservices.Data.AisWSFilesystemMountService)(this.getWebService(services, url)));
            try
            {
                service.setSupportsVersioning_(token, wSFilesystemMount, supportsVersioning);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Runs once before the class is first used, so IDENTIFIERS is set before any
        /// IsIdentifierProperty call.
        /// </summary>
        static WSFilesystemMount()
        {
            string[] identifiers = new string[] {
                    "getName",
                    "getId"};
            IDENTIFIERS = new System.Collections.ArrayList(identifiers);
        }
    }
}
