/*
 * Client-side wrapper for a metadata node identified by its path. It holds an AisWSMetaDataNode
 * data object and forwards locking and key/value property operations to the AisWSMetaDataNode SOAP
 * endpoint. Each remote method gets a proxy from getWebService using this class's static services
 * list and url, then gives it back through returnWebService in a finally block, so the proxy is
 * handed back even when the call throws. Most operations come in pairs: one form sends the
 * wrapper's tokenParameter and data object, and the underscore form sends an explicit token and a
 * string. Overloads that take wrapper types delegate to numbered methods, which unwrap the
 * argument to its data object before calling the matching numbered service operation.
 */
namespace Com.Garsavel.Webservices.Client.Ais
{
    
    
    public class WSMetaDataNode : WSObject
    {
        /// <summary>
        /// Static proxy list that every WSMetaDataNode instance shares. It is passed to each
        /// getWebService and returnWebService call in this class.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// These constants are key strings for getProperty, setProperty and unsetProperty. Each one
        /// is simply the literal passed through as the key argument.
        /// </summary>
        public static readonly string PROPERTY_KEY_LOCALE = "locale";
        
        public static readonly string PROPERTY_KEY_TRANS_MEM_DATABASE = "tm_db";
        
        public static readonly string PROPERTY_KEY_TERM_DATABASE = "term_db";
        
        public static readonly string PROPERTY_KEY_ENCODING = "encoding";
        
        public static readonly string PROPERTY_KEY_CONTEXT_URL = "url";
        
        public static readonly string PROPERTY_KEY_FILTER_CONFIGURATION = "filter_config";
        
        /// <summary>
        /// Set once in the static constructor to the single name "getPath".
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS;
        
        /// <summary>
        /// Runs after the base parameterless constructor and stores a fresh data object, so the
        /// path and name accessors have an object to read from.
        /// </summary>
        public WSMetaDataNode()
        {
            dataTransferObject = new Com.Garsavel.Webservices.Data.AisWSMetaDataNode();
        }
        
        public WSMetaDataNode(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.AisWSMetaDataNode())
        {
        }
        
        /// <summary>
        /// Accepts any data object. One that is not an AisWSMetaDataNode is only rejected, with
        /// InvalidCastException, when getWSMetaDataNodeDataTransferObject casts it.
        /// </summary>
        public WSMetaDataNode(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject)
        {
        }
        
        /// <summary>
        /// Returns null when no data object is set and throws InvalidCastException when the field
        /// holds another data type.
        /// </summary>
        public Com.Garsavel.Webservices.Data.AisWSMetaDataNode getWSMetaDataNodeDataTransferObject()
        {
            return ((Com.Garsavel.Webservices.Data.AisWSMetaDataNode)(dataTransferObject));
        }
        
        /// <summary>
        /// Chooses the wrapper from the runtime type of the data object. Null gives null, an
        /// AisWSNode is handed to WSNode.createWSNode so it gets that wrapper, and anything else
        /// becomes a plain WSMetaDataNode. The AisWSNode check must stay before the fallback, or
        /// nodes would come back as plain metadata nodes.
        /// </summary>
        public static WSMetaDataNode createWSMetaDataNode(WSObject wSObject, Com.Garsavel.Webservices.Data.AisWSMetaDataNode wSMetaDataNode)
        {
            if ((wSMetaDataNode == null))
            {
                return null;
            }
            if ((wSMetaDataNode is Com.Garsavel.Webservices.Data.AisWSNode))
            {
                return WSNode.createWSNode(wSObject, ((Com.Garsavel.Webservices.Data.AisWSNode)(wSMetaDataNode)));
            }
            return new WSMetaDataNode(wSObject, wSMetaDataNode);
        }
        
        /// <summary>
        /// The endpoint is the base url with "/AisWSMetaDataNode" appended.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = new Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService();
            service.Url = (url + "/AisWSMetaDataNode");
            return service;
        }
        
        /// <summary>
        /// The path alone is the identity: both sides must have the same runtime type and paths
        /// equal by object.Equals, so two null paths match. Names are ignored. If either data
        /// object is missing, the result is false unless both sides are the same reference.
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
            Com.Garsavel.Webservices.Data.AisWSMetaDataNode thisData = this.getWSMetaDataNodeDataTransferObject();
            Com.Garsavel.Webservices.Data.AisWSMetaDataNode otherData = ((WSMetaDataNode)(o)).getWSMetaDataNodeDataTransferObject();
            if (((thisData == null) 
                        || (otherData == null)))
            {
                return false;
            }
            if ((object.Equals(thisData.path, otherData.path) == false))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Stays consistent with Equals by hashing only the path. A null path gives 31*1+0 = 31,
        /// and a wrapper with no data object gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            Com.Garsavel.Webservices.Data.AisWSMetaDataNode data = this.getWSMetaDataNodeDataTransferObject();
            if ((data == null))
            {
                return 0;
            }
            result = ((31 * result) 
                        + ((data.path == null) ? 0 : data.path.GetHashCode()));
            return result;
        }
        
        /// <summary>
        /// Returns true only for exactly "getPath", the one identifier registered in the static
        /// constructor.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Local-only access to the data object's path. This class has no remote call that changes
        /// the path.
        /// </summary>
        public string getPath
        {
            get
            {
                return this.getWSMetaDataNodeDataTransferObject().path;
            }
            set
            {
                this.getWSMetaDataNodeDataTransferObject().path = value;
            }
        }
        
        /// <summary>
        /// Local-only name accessor. The name is not part of identity, so changing it never affects
        /// Equals or GetHashCode.
        /// </summary>
        public string getName
        {
            get
            {
                string name = this.getWSMetaDataNodeDataTransferObject().name;
                return name;
            }
            set
            {
                this.getWSMetaDataNodeDataTransferObject().name = value;
            }
        }
        
        /// <summary>
        /// Asks the service for the current lock owner of this node. A null reply gives null;
        /// otherwise WSUser.createWSUser wraps the user data, with this node as the parent object.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.User.WSUser getLockOwner()
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                Com.Garsavel.Webservices.Data.UserWSUser result = service.getLockOwner(tokenParameter, this.getWSMetaDataNodeDataTransferObject());
                Com.Garsavel.Webservices.Client.User.WSUser user;
                user = ((result == null) 
                            ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, result));
                return user;
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Performs the same lookup using an explicit token and a string. A null reply still maps
        /// to null, and this node is passed as parent of the returned wrapper.
        /// </summary>
        public virtual Com.Garsavel.Webservices.Client.User.WSUser getLockOwner_(string token, string wSMetaDataNode)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                Com.Garsavel.Webservices.Data.UserWSUser result = service.getLockOwner_(token, wSMetaDataNode);
                Com.Garsavel.Webservices.Client.User.WSUser user;
                user = ((result == null) 
                            ? null : Com.Garsavel.Webservices.Client.User.WSUser.createWSUser(this, result));
                return user;
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Fetches one property value by key, for example PROPERTY_KEY_ENCODING, and returns the
        /// string the service replies with.
        /// </summary>
        public virtual string getProperty(string key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                string propertyValue = service.getProperty(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), key);
                return propertyValue;
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Explicit-token form of getProperty, with the node given as a string.
        /// </summary>
        public virtual string getProperty_(string token, string wSMetaDataNode, string key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                string propertyValue = service.getProperty_(token, wSMetaDataNode, key);
                return propertyValue;
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Locks the node on the server without naming an owner. lockNode(WSUser) is the form that
        /// names one.
        /// </summary>
        public virtual void lockNode()
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.lockNode(tokenParameter, this.getWSMetaDataNodeDataTransferObject());
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Thin forwarder; lockNode2 does all the work.
        /// </summary>
        public virtual void lockNode(Com.Garsavel.Webservices.Client.User.WSUser newLockOwner)
        {
            this.lockNode2(newLockOwner);
        }
        
        /// <summary>
        /// Unwraps the user to its data object before calling the service. A null user sends a null
        /// owner rather than throwing.
        /// </summary>
        public virtual void lockNode2(Com.Garsavel.Webservices.Client.User.WSUser newLockOwner)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                Com.Garsavel.Webservices.Client.User.WSUser owner = newLockOwner;
                Com.Garsavel.Webservices.Data.UserWSUser ownerData;
                ownerData = ((owner == null) 
                            ? null : owner.getWSUserDataTransferObject());
                service.lockNode2(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), ownerData);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// In this form the new owner travels as a string rather than as user data.
        /// </summary>
        public virtual void lockNode2_(string token, string wSMetaDataNode, string newLockOwner)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.lockNode2_(token, wSMetaDataNode, newLockOwner);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Explicit-token form of the owner-less lock.
        /// </summary>
        public virtual void lockNode_(string token, string wSMetaDataNode)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.lockNode_(token, wSMetaDataNode);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Stores a string value under the key. Compare setProperty(string, WSObject), which sends
        /// a data object instead.
        /// </summary>
        public virtual void setProperty(string key, string value)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.setProperty(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), key, value);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Forwards to setProperty2. A literal null value is ambiguous between the two setProperty
        /// overloads, so callers must cast it or call setProperty2 directly.
        /// </summary>
        public virtual void setProperty(string key, WSObject value)
        {
            this.setProperty2(key, value);
        }
        
        /// <summary>
        /// Unwraps any WSObject to its data object with getWSObjectDataTransferObject. A null value
        /// is sent as null.
        /// </summary>
        public virtual void setProperty2(string key, WSObject value)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                WSObject valueObject = value;
                Com.Garsavel.Webservices.Data.WSObject valueData;
                valueData = ((valueObject == null) 
                            ? null : valueObject.getWSObjectDataTransferObject());
                service.setProperty2(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), key, valueData);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Explicit-token form of the string-valued setProperty.
        /// </summary>
        public virtual void setProperty_(string token, string wSMetaDataNode, string key, string value)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.setProperty_(token, wSMetaDataNode, key, value);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Releases the lock on the server for this node's data object. The wrapper itself keeps no
        /// lock state.
        /// </summary>
        public virtual void unlockNode()
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unlockNode(tokenParameter, this.getWSMetaDataNodeDataTransferObject());
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Explicit-token form of unlockNode.
        /// </summary>
        public virtual void unlockNode_(string token, string wSMetaDataNode)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unlockNode_(token, wSMetaDataNode);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Removes a property named by a string key, such as one of the PROPERTY_KEY constants.
        /// </summary>
        public virtual void unsetProperty(string key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unsetProperty(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), key);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Overload that takes a typed key and forwards to unsetProperty2, which sends the
        /// AisWSSystemPropertyKey value to its own service operation.
        /// </summary>
        public virtual void unsetProperty(Com.Garsavel.Webservices.Data.AisWSSystemPropertyKey key)
        {
            this.unsetProperty2(key);
        }
        
        public virtual void unsetProperty2(Com.Garsavel.Webservices.Data.AisWSSystemPropertyKey key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unsetProperty2(tokenParameter, this.getWSMetaDataNodeDataTransferObject(), key);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Underscore form of the typed-key removal, taking an explicit token and a string.
        /// </summary>
        public virtual void unsetProperty2_(string token, string wSMetaDataNode, Com.Garsavel.Webservices.Data.AisWSSystemPropertyKey key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unsetProperty2_(token, wSMetaDataNode, key);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Underscore form of the string-key removal.
        /// </summary>
        public virtual void unsetProperty_(string token, string wSMetaDataNode, string key)
        {
            Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService service = ((Com.Garsavel.Webservices.Data.AisWSMetaDataNodeService)(this.getWebService(services, url)));
            try
            {
                service.unsetProperty_(token, wSMetaDataNode, key);
            }
            finally
            {
                returnWebService(services, service);
            }
        }
        
        /// <summary>
        /// Runs once before first use, so IsIdentifierProperty never sees an unset IDENTIFIERS.
        /// </summary>
        static WSMetaDataNode()
        {
            string[] identifiers = new string[] {
                    "getPath"};
            IDENTIFIERS = new System.Collections.ArrayList(identifiers);
        }
    }
}
