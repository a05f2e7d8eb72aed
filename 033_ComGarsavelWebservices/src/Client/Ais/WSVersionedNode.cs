/*
 * Wraps one versioned-node data object and sends node operations to a SOAP service reached under
 * the instance's url, where the actual work happens. Each remote operation gets a service proxy
 * from getWebService, passing the class-wide services list. It then calls the matching remote
 * method and gives the proxy to returnWebService in a finally block. Most operations come in
 * pairs: one sends tokenParameter with this wrapper's own data object, and an underscore form
 * passes a caller-supplied token and a string node reference straight through. Data objects in
 * replies are wrapped back into client types bound to this node, while equality and hashing rest
 * only on the data object's path.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.User;

namespace Com.Garsavel.Webservices.Client.Ais
{
    /// <summary>
    /// Versioned kind of WSNode: it overrides the inherited node operations so they call the
    /// versioned-node service, and it adds version-control calls such as check-in, check-out,
    /// labels, updates and version queries.
    /// </summary>
    public class WSVersionedNode : WSNode
    {
        /// <summary>
        /// Runs once before the type is first used, so both static lists exist before any instance
        /// reaches getWebService or IsIdentifierProperty.
        /// </summary>
        static WSVersionedNode()
        {
            services = new ArrayList();
            // The only name treated as an identifier property, matching Equals and GetHashCode,
            // which look at nothing but the path.
            string[] arr1 = {"getPath"};
            IDENTIFIERS = new ArrayList(arr1);
        }


        /// <summary>
        /// One list for the whole class, shared by all instances and passed with the instance url
        /// to each getWebService and returnWebService call, so whatever those methods keep in it is
        /// common to all WSVersionedNode objects.
        /// </summary>
        private static IList services;
        /// <summary>
        /// The reference never changes after the static constructor; its single element is
        /// "getPath", and IsIdentifierProperty tests names against it.
        /// </summary>
        private static readonly IList IDENTIFIERS;
        /// <summary>
        /// Runs the base default constructor first and then installs a fresh empty
        /// AisWSVersionedNode, so the wrapper starts with a non-null data object of the type the
        /// accessor expects.
        /// </summary>
        public WSVersionedNode() : base()
        {
            dataTransferObject=new AisWSVersionedNode();
        }

        /// <summary>
        /// Pairs the given client object with a new, empty AisWSVersionedNode as the data object.
        /// </summary>
        public WSVersionedNode(WSObject wSObject) : base(wSObject, new AisWSVersionedNode())
        {
        }

        /// <summary>
        /// The data object is typed as the general data-layer WSObject, but the typed accessor
        /// casts it to AisWSVersionedNode, so a non-null object of another type makes Equals,
        /// GetHashCode and each call that sends this node's own data throw InvalidCastException.
        /// </summary>
        public WSVersionedNode(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : base(wSObject, dataObject)
        {
        }

        /// <summary>
        /// Plain cast of the inherited field: a null field gives null, and a field holding some
        /// other data type throws InvalidCastException.
        /// </summary>
        public AisWSVersionedNode getWSVersionedNodeDataTransferObject()
        {
            return (AisWSVersionedNode)dataTransferObject;
        }

        /// <summary>
        /// A null data object gives a null result instead of a wrapper around nothing, so a null
        /// reply from the service stays null; otherwise the data object is wrapped together with
        /// the given client object.
        /// </summary>
        public static WSVersionedNode createWSVersionedNode(WSObject wSObject, AisWSVersionedNode wSVersionedNode)
        {
            if (wSVersionedNode == null)
            {
                return null;
            }
            else
            {
                return new WSVersionedNode(wSObject, wSVersionedNode);
            }
        }

        /// <summary>
        /// Builds the proxy for this node type; the endpoint is the instance url with
        /// "/AisWSVersionedNode" appended, so a url of "X" gives "X/AisWSVersionedNode".
        /// </summary>
        protected override SoapHttpClientProtocol createWebService(string url)
        {
            AisWSVersionedNodeService webService = new AisWSVersionedNodeService();
            webService.Url = url + "/AisWSVersionedNode";
            // The proxy is returned as the general SoapHttpClientProtocol; the operation methods
            // below cast it back to AisWSVersionedNodeService.
            return (SoapHttpClientProtocol)webService;
        }

        /// <summary>
        /// Equal when it is the same reference; otherwise the other object must have exactly the
        /// same runtime type, and both data objects must be present with equal paths.
        /// </summary>
        public override Boolean Equals(Object o)
        {
            if (this==o) return true;
            // Comparing GetType results rather than using 'is' means a subclass instance never
            // equals a plain WSVersionedNode, which keeps the relation symmetric.
            if (o == null || !GetType().Equals(o.GetType())) return false;
            AisWSVersionedNode thisDataTransferObject = getWSVersionedNodeDataTransferObject();
            AisWSVersionedNode thatDataTransferObject = ((WSVersionedNode)o).getWSVersionedNodeDataTransferObject();
            // If either side lacks a data object the wrappers are unequal, even when both lack
            // one; only the reference check above makes a data-less wrapper equal to itself.
            if (thisDataTransferObject!= null && thatDataTransferObject!= null)
            {
                // Object.Equals handles nulls: two null paths count as equal, while a null path
                // against a set one does not.
                if (!Object.Equals(thisDataTransferObject.path, thatDataTransferObject.path)) return false;
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Agrees with Equals because only the path feeds the value, so wrappers that compare equal
        /// always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 1;
            AisWSVersionedNode myVersionedNode = getWSVersionedNodeDataTransferObject();
            if (myVersionedNode == null)
            {
                // A wrapper without a data object hashes to 0; such wrappers only ever equal
                // themselves, so a fixed value is enough.
                return 0;
            }
            else
            {
                // One-field version of the usual 31-multiplier scheme: a null path gives 31*1+0 =
                // 31, otherwise 31 plus the path's string hash, wrapping around on overflow in the
                // default unchecked context.
                result = 31*result + (myVersionedNode.path == null ? 0 : myVersionedNode.path.GetHashCode());

                return result;
            }
        }

        /// <summary>
        /// ArrayList.Contains compares with String.Equals, which is ordinal and case-sensitive:
        /// "getPath" matches, while "GetPath" or "path" do not.
        /// </summary>
        public override bool IsIdentifierProperty(string name)
        {
            return IDENTIFIERS.Contains(name);
        }


        /// <summary>
        /// Applies a label on the server to this node's data object; the service's Boolean is
        /// returned as is, and a SOAP fault propagates to the caller once the proxy has been handed
        /// back.
        /// </summary>
        public virtual Boolean applyLabel(String label, Boolean create)
        {
            // Fetched before the try, so if getWebService itself throws there is no proxy yet and
            // the finally block is not entered.
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                // tokenParameter comes from the base class; the whole data object, not only its
                // path, goes into the request.
                bool returnValue = webService.applyLabel(tokenParameter, getWSVersionedNodeDataTransferObject(), label, create);
                return returnValue;
            }

            finally
            {
                // In a finally block so the proxy reaches returnWebService on success and on
                // exception alike; each method here that talks to the service follows this same
                // get, call, return order.
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed form: the node is named by a string and the token is supplied by the
        /// caller, so neither this wrapper's data object nor tokenParameter is sent; only the proxy
        /// and url come from this instance.
        /// </summary>
        public virtual Boolean applyLabel_(String token, String wSVersionedNode, String label, Boolean create)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.applyLabel_(token, wSVersionedNode, label, create);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Check-in with a comment; checkinIfIdentical is forwarded unchanged, and how an unchanged
        /// node is treated is decided by the service.
        /// </summary>
        public virtual Boolean checkIn(String comment, Boolean checkinIfIdentical)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.checkIn(tokenParameter, getWSVersionedNodeDataTransferObject(), comment, checkinIfIdentical);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Check-in for a node named by string, with an explicit token, so no data object has to be
        /// held on the client.
        /// </summary>
        public virtual Boolean checkIn_(String token, String wSVersionedNode, String comment, Boolean checkinIfIdentical)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.checkIn_(token, wSVersionedNode, comment, checkinIfIdentical);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Check-out with a comment; the service's Boolean is returned after the proxy is handed
        /// back.
        /// </summary>
        public virtual Boolean checkOut(String comment)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.checkOut(tokenParameter, getWSVersionedNodeDataTransferObject(), comment);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Check-out by string reference and explicit token; nothing here is converted.
        /// </summary>
        public virtual Boolean checkOut_(String token, String wSVersionedNode, String comment)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.checkOut_(token, wSVersionedNode, comment);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Copies from another node through the versioned service; the source may be any WSNode,
        /// since only its plain node data object is sent, and a null source is sent as null instead
        /// of being rejected here.
        /// </summary>
        public override void copyFrom(WSNode sourceNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode sourceNode_local=(sourceNode!=null?sourceNode.getWSNodeDataTransferObject():null);
                webService.copyFrom(tokenParameter, getWSVersionedNodeDataTransferObject(), sourceNode_local);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Pure pass-through: both nodes are named by strings and nothing is converted.
        /// </summary>
        public override void copyFrom_(String token, String wSNode, String sourceNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.copyFrom_(token, wSNode, sourceNode);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Mirror of copyFrom: this node's data object goes as the source and the target's plain
        /// node data object as the destination, with a null target sent as null.
        /// </summary>
        public override void copyTo(WSNode targetNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode targetNode_local=(targetNode!=null?targetNode.getWSNodeDataTransferObject():null);
                webService.copyTo(tokenParameter, getWSVersionedNodeDataTransferObject(), targetNode_local);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed copy; token and both node references are passed on as given.
        /// </summary>
        public override void copyTo_(String token, String wSNode, String targetNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.copyTo_(token, wSNode, targetNode);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Gets child data objects and wraps each one as a WSNode owned by this node, keeping the
        /// length and order of the server's reply.
        /// </summary>
        public override WSNode[] getAllChildren(Boolean contentOnly)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode[] returnValue = webService.getAllChildren(tokenParameter, getWSVersionedNodeDataTransferObject(), contentOnly);
                // Sized from the reply, so index i of the result always holds the wrapper for
                // index i of the reply; an empty reply gives an empty array.
                WSNode[] returnWSNode = new WSNode[returnValue.Length];
                for (int i=0;i<returnWSNode.Length;i++)
                {
                    // Null entries stay null instead of being dropped, so positions line up: a
                    // reply [a, null, b] gives [WSNode(a), null, WSNode(b)]. Children are wrapped
                    // through WSNode.createWSNode, not as WSVersionedNode.
                    returnWSNode[i]=(returnValue[i]==null?null:WSNode.createWSNode(this, returnValue[i]));
                }

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed form; the children are still wrapped with this instance as owner, even
        /// when the named node is not the one this wrapper holds.
        /// </summary>
        public override WSNode[] getAllChildren_(String token, String wSNode, Boolean contentOnly)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode[] returnValue = webService.getAllChildren_(token, wSNode, contentOnly);
                WSNode[] returnWSNode = new WSNode[returnValue.Length];
                for (int i=0;i<returnWSNode.Length;i++)
                {
                    returnWSNode[i]=(returnValue[i]==null?null:WSNode.createWSNode(this, returnValue[i]));
                }

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Same conversion as getAllChildren, but the service call takes no contentOnly argument.
        /// </summary>
        public override WSNode[] getChildren()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode[] returnValue = webService.getChildren(tokenParameter, getWSVersionedNodeDataTransferObject());
                WSNode[] returnWSNode = new WSNode[returnValue.Length];
                for (int i=0;i<returnWSNode.Length;i++)
                {
                    returnWSNode[i]=(returnValue[i]==null?null:WSNode.createWSNode(this, returnValue[i]));
                }

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed children query, wrapped element by element just like getChildren.
        /// </summary>
        public override WSNode[] getChildren_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode[] returnValue = webService.getChildren_(token, wSNode);
                WSNode[] returnWSNode = new WSNode[returnValue.Length];
                for (int i=0;i<returnWSNode.Length;i++)
                {
                    returnWSNode[i]=(returnValue[i]==null?null:WSNode.createWSNode(this, returnValue[i]));
                }

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// The service's array is handed back directly, with no copy and no null check.
        /// </summary>
        public override String[] getConnectorProperties()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String[] returnValue = webService.getConnectorProperties(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Same query for a node named by string with an explicit token.
        /// </summary>
        public override String[] getConnectorProperties_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String[] returnValue = webService.getConnectorProperties_(token, wSNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Reads one connector property; the name is forwarded without any check on this side.
        /// </summary>
        public override String getConnectorProperty(String name)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getConnectorProperty(tokenParameter, getWSVersionedNodeDataTransferObject(), name);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed read of one connector property.
        /// </summary>
        public override String getConnectorProperty_(String token, String wSNode, String name)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getConnectorProperty_(token, wSNode, name);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// The encoding comes back from the service as a plain string.
        /// </summary>
        public override String getEncoding()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getEncoding(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Encoding of a node named by string.
        /// </summary>
        public override String getEncoding_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getEncoding_(token, wSNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Asks the service for this node's fingerprint string and returns it unchanged.
        /// </summary>
        public override String getFingerprint()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getFingerprint(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Fingerprint of a node named by string.
        /// </summary>
        public override String getFingerprint_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getFingerprint_(token, wSNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// The lock owner comes back as a user data object and is wrapped as a WSUser bound to this
        /// node; a null reply stays null.
        /// </summary>
        public override WSUser getLockOwner()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                UserWSUser returnValue = webService.getLockOwner(tokenParameter, getWSVersionedNodeDataTransferObject());
                WSUser returnWSUser = null;
                returnWSUser=(returnValue==null?null:WSUser.createWSUser(this, returnValue));

                return returnWSUser;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// The node is named by a string here, even though the parameter is called wSMetaDataNode;
        /// the owner is wrapped the same way as above.
        /// </summary>
        public override WSUser getLockOwner_(String token, String wSMetaDataNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                UserWSUser returnValue = webService.getLockOwner_(token, wSMetaDataNode);
                WSUser returnWSUser = null;
                returnWSUser=(returnValue==null?null:WSUser.createWSUser(this, returnValue));

                return returnWSUser;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// The parent comes back as a plain node data object and is wrapped as WSNode, not
        /// WSVersionedNode; a null reply gives null.
        /// </summary>
        public override WSNode getParent()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode returnValue = webService.getParent(tokenParameter, getWSVersionedNodeDataTransferObject());
                WSNode returnWSNode = null;
                returnWSNode=(returnValue==null?null:WSNode.createWSNode(this, returnValue));

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed parent lookup, wrapped with this instance as owner.
        /// </summary>
        public override WSNode getParent_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                AisWSNode returnValue = webService.getParent_(token, wSNode);
                WSNode returnWSNode = null;
                returnWSNode=(returnValue==null?null:WSNode.createWSNode(this, returnValue));

                return returnWSNode;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Reads a property by key through this node's data object; the value is returned as the
        /// service sends it.
        /// </summary>
        public override String getProperty(String key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getProperty(tokenParameter, getWSVersionedNodeDataTransferObject(), key);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed property read.
        /// </summary>
        public override String getProperty_(String token, String wSMetaDataNode, String key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getProperty_(token, wSMetaDataNode, key);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Remote type string of the node; it has nothing to do with .NET's GetType.
        /// </summary>
        public override String getType()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getType(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Remote type string of a node named by string.
        /// </summary>
        public override String getType_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getType_(token, wSNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Version string of this node as the service reports it.
        /// </summary>
        public virtual String getVersion()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getVersion(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Version information string for this node, straight from the service.
        /// </summary>
        public virtual String getVersionInfo()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getVersionInfo(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Version information for a node named by string.
        /// </summary>
        public virtual String getVersionInfo_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getVersionInfo_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Version string for a node named by string.
        /// </summary>
        public virtual String getVersion_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String returnValue = webService.getVersion_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// All version strings for this node, returned as the service's array.
        /// </summary>
        public virtual String[] getVersions()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String[] returnValue = webService.getVersions(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Version list for a node named by string.
        /// </summary>
        public virtual String[] getVersions_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                String[] returnValue = webService.getVersions_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Checked-out state of this node, taken from the service on each call rather than cached
        /// here.
        /// </summary>
        public virtual Boolean isCheckedOut()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isCheckedOut(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Checked-out state of a node named by string.
        /// </summary>
        public virtual Boolean isCheckedOut_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isCheckedOut_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Remote Boolean for this node, returned unchanged after the proxy is handed back.
        /// </summary>
        public virtual Boolean isIdentical()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isIdentical(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Same check for a node named by string.
        /// </summary>
        public virtual Boolean isIdentical_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isIdentical_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Remote query on this node's data object; the Boolean is not cached.
        /// </summary>
        public override Boolean isMultiFielded()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isMultiFielded(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Same query for a node named by string.
        /// </summary>
        public override Boolean isMultiFielded_(String token, String wSNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.isMultiFielded_(token, wSNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Lock without an owner argument; only the token and this node's data object are sent.
        /// </summary>
        public override void lockNode()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.lockNode(tokenParameter, getWSVersionedNodeDataTransferObject());
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// Delegates to lockNode2, so a subclass that overrides lockNode2 changes both
        /// lock-with-owner entry points.
        /// </summary>
        public override void lockNode(WSUser newLockOwner)
        {
            this.lockNode2(newLockOwner);
        }

        public override void lockNode2(WSUser newLockOwner)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                // The owner wrapper is reduced to its user data object; a null owner is sent as
                // null.
                UserWSUser newLockOwner_local=(newLockOwner!=null?newLockOwner.getWSUserDataTransferObject():null);
                webService.lockNode2(tokenParameter, getWSVersionedNodeDataTransferObject(), newLockOwner_local);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// String-addressed lock, with the new owner also given as a string.
        /// </summary>
        public override void lockNode2_(String token, String wSMetaDataNode, String newLockOwner)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.lockNode2_(token, wSMetaDataNode, newLockOwner);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed lock without an owner.
        /// </summary>
        public override void lockNode_(String token, String wSMetaDataNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.lockNode_(token, wSMetaDataNode);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Sets a connector property; the service's Boolean is returned as is.
        /// </summary>
        public override Boolean setConnectorProperty(String name, String value)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.setConnectorProperty(tokenParameter, getWSVersionedNodeDataTransferObject(), name, value);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed connector property write.
        /// </summary>
        public override Boolean setConnectorProperty_(String token, String wSNode, String name, String value)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.setConnectorProperty_(token, wSNode, name, value);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Sets a string-valued property on this node through the service.
        /// </summary>
        public override void setProperty(String key, String value)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.setProperty(tokenParameter, getWSVersionedNodeDataTransferObject(), key, value);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// Delegates to setProperty2, so overriding setProperty2 also changes this overload.
        /// </summary>
        public override void setProperty(String key, WSObject value)
        {
            this.setProperty2(key, value);
        }

        public override void setProperty2(String key, WSObject value)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                // The fully qualified name marks the data-layer WSObject, apart from the
                // client-side WSObject parameter; a null value is sent as null.
                Com.Garsavel.Webservices.Data.WSObject value_local=(value!=null?value.getWSObjectDataTransferObject():null);
                webService.setProperty2(tokenParameter, getWSVersionedNodeDataTransferObject(), key, value_local);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// String-addressed property write with a string value.
        /// </summary>
        public override void setProperty_(String token, String wSMetaDataNode, String key, String value)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.setProperty_(token, wSMetaDataNode, key, value);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Undoes a check-out of this node; the service's Boolean is returned.
        /// </summary>
        public virtual Boolean undoCheckOut()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.undoCheckOut(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Undo check-out for a node named by string.
        /// </summary>
        public virtual Boolean undoCheckOut_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.undoCheckOut_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Removes the lock on this node through the service.
        /// </summary>
        public override void unlockNode()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unlockNode(tokenParameter, getWSVersionedNodeDataTransferObject());
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed unlock.
        /// </summary>
        public override void unlockNode_(String token, String wSMetaDataNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unlockNode_(token, wSMetaDataNode);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Removes a property named by a string key.
        /// </summary>
        public override void unsetProperty(String key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unsetProperty(tokenParameter, getWSVersionedNodeDataTransferObject(), key);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// Delegates to unsetProperty2, so overriding unsetProperty2 also changes this overload.
        /// </summary>
        public override void unsetProperty(AisWSSystemPropertyKey key)
        {
            this.unsetProperty2(key);
        }

        /// <summary>
        /// Removes a property named by an AisWSSystemPropertyKey, which is sent as is.
        /// </summary>
        public override void unsetProperty2(AisWSSystemPropertyKey key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unsetProperty2(tokenParameter, getWSVersionedNodeDataTransferObject(), key);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }


        /// <summary>
        /// String-addressed removal by AisWSSystemPropertyKey.
        /// </summary>
        public override void unsetProperty2_(String token, String wSMetaDataNode, AisWSSystemPropertyKey key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unsetProperty2_(token, wSMetaDataNode, key);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// String-addressed removal by string key.
        /// </summary>
        public override void unsetProperty_(String token, String wSMetaDataNode, String key)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                webService.unsetProperty_(token, wSMetaDataNode, key);
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Asks the service to update this node and returns its Boolean.
        /// </summary>
        public virtual Boolean update()
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.update(tokenParameter, getWSVersionedNodeDataTransferObject());
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



        /// <summary>
        /// Update for a node named by string, with an explicit token.
        /// </summary>
        public virtual Boolean update_(String token, String wSVersionedNode)
        {
            AisWSVersionedNodeService webService =(AisWSVersionedNodeService) getWebService(services, url);
            try
            {
                bool returnValue = webService.update_(token, wSVersionedNode);
                return returnValue;
            }

            finally
            {
                returnWebService(services, webService);
            }
        }



    }
}
