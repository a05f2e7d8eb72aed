/*
 * Client-side wrapper for a mount identified by name and id. It holds an AisWSMount data object
 * and sends renames to the AisWSMount SOAP endpoint. Its factory picks WSFilesystemMount for
 * filesystem-mount data, so callers get the subclass wrapper without checking types themselves.
 * Remote calls get a proxy from getWebService using this class's static services list and url, and
 * return it through returnWebService in a finally block.
 */
namespace Com.Garsavel.Webservices.Client.Ais
{
    
    
    public class WSMount : WSObject
    {
        /// <summary>
        /// This list is private and static, so WSFilesystemMount keeps a separate list of its own;
        /// only WSMount's own methods use this one.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// The static constructor sets this once to "getName" and "getId".
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS;
        
        /// <summary>
        /// Also runs first inside WSFilesystemMount(), whose constructor then replaces this data
        /// object.
        /// </summary>
        public WSMount()
        {
            dataTransferObject = new Com.Garsavel.Webservices.Data.AisWSMount();
        }
        
        public WSMount(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.AisWSMount())
        {
        }
        
        public WSMount(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        /// <summary>
        /// Returns null when no data object is set and throws InvalidCastException for a data type
        /// that is not an AisWSMount.
        /// </summary>
        public Com.Garsavel.Webservices.Data.AisWSMount getWSMountDataTransferObject()
        {
            return ((Com.Garsavel.Webservices.Data.AisWSMount)(dataTransferObject));
        }
        
        /// <summary>
        /// Null gives null, an AisWSFilesystemMount goes to
        /// WSFilesystemMount.createWSFilesystemMount, and any other mount data becomes a plain
        /// WSMount. The subtype check must come before the fallback.
        /// </summary>
        public static WSMount createWSMount(WSObject wSObject, Com.Garsavel.Webservices.Data.AisWSMount wSMount)
        {
            if ((wSMount == null))
            {
                return null;
            }
            if ((wSMount is Com.Garsavel.Webservices.Data.AisWSFilesystemMount))
            {
                return WSFilesystemMount.createWSFilesystemMount(wSObject, ((Com.Garsavel.Webservices.Data.AisWSFilesystemMount)(wSMount)));
            }
            return new WSMount(wSObject, wSMount);
        }
        
        /// <summary>
        /// The endpoint is the base url with "/AisWSMount" appended. WSFilesystemMount overrides
        /// this to use its own endpoint.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
        {
            Com.Garsavel.Webservices.Data.AisWSMountService service = new Com.Garsavel.Webservices.Data.AisWSMountService();
            service.Url = (url + "/AisWSMount");
            return service;
        }
        
        /// <summary>
        /// Identity is name plus id, with an exact runtime type match. Names are compared with
        /// ordinal string.Equals, so two null names match. If either data object is missing, the
        /// result is false.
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
            Com.Garsavel.Webservices.Data.AisWSMount thisData = this.getWSMountDataTransferObject();
            Com.Garsavel.Webservices.Data.AisWSMount otherData = ((WSMount)(o)).getWSMountDataTransferObject();
            if (((thisData == null) 
                        || (otherData == null)))
            {
                return false;
            }
            if ((string.Equals(thisData.name, otherData.name) == false))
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
        /// Hashes the name and then the id, in the same order Equals uses. For example, a null name
        /// with id 7 gives 31, then 31*31+7 = 968; a missing data object gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            Com.Garsavel.Webservices.Data.AisWSMount data = this.getWSMountDataTransferObject();
            if ((data == null))
            {
                return 0;
            }
            result = ((31 * result) 
                        + ((data.name == null) ? 0 : data.name.GetHashCode()));
            result = ((31 * result) 
                        + data.id);
            return result;
        }
        
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Local-only accessor; setName is the call that changes the name on the server.
        /// </summary>
        public string getName
        {
            get
            {
                return this.getWSMountDataTransferObject().name;
            }
            set
            {
                this.getWSMountDataTransferObject().name = value;
            }
        }
        
        /// <summary>
        /// Virtual so that WSFilesystemMount can send the rename to its own endpoint. The local
        /// name field is not updated here.
        /// </summary>
        public virtual void setName(string name)
        {
            Com.Garsavel.Webservices.Data.AisWSMountService service = ((Com.Garsavel.Webservices.Data.AisWSMountService)(this.getWebService(services, url)));
            try
            {
                service.setName(tokenParameter, this.getWSMountDataTransferObject(), name);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Explicit-token form that passes the mount as a string.
        /// </summary>
        public virtual void setName_(string token, string wSMount, string name)
        {
            Com.Garsavel.Webservices.Data.AisWSMountService service = ((Com.Garsavel.Webservices.Data.AisWSMountService)(this.getWebService(services, url)));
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
        /// Registers "getName" and "getId" once, before first use, matching the two fields that
        /// Equals compares.
        /// </summary>
        static WSMount()
        {
            string[] identifiers = new string[] {
                    "getName",
                    "getId"};
            IDENTIFIERS = new System.Collections.ArrayList(identifiers);
        }
    }
}
