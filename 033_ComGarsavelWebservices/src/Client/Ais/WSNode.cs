/*
 * Acts as the client-side proxy for a remote node: it holds a local data transfer object and
 * forwards each node operation to a SOAP service. Every remote method follows the same path: get a
 * service proxy via getWebService with the shared services list and this node's url, call the
 * operation with tokenParameter and the local data object, wrap any returned data objects as
 * client objects, and return the proxy in a finally block. The methods ending in an underscore
 * take an explicit token and string identifiers instead of the local data object. Equality and
 * hashing rest only on the data object's path.
 */
using System;
using System.Collections;
using Com.Garsavel.Webservices.Client.Ais;
using Com.Garsavel.Webservices.Client.User;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Ais
{
	public class WSNode:WSMetaDataNode
	{
		// Private variables
		private static IList services = new ArrayList();
		/// <summary>
		/// Property names IsIdentifierProperty reports as identifiers; only "getPath" is listed,
		/// which matches Equals and GetHashCode comparing by path alone.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new String[] {"getPath"});

		/// <summary>
		/// Sets the inherited dataTransferObject directly, with no wrapped WSObject passed to the
		/// base.
		/// </summary>
		public WSNode() 
		{
			dataTransferObject = new Data.AisWSNode();
		}
		
		/// <summary>
		/// Starts with an empty AisWSNode data object, with wSObject going to the base constructor.
		/// </summary>
		public WSNode(WSObject wSObject) : base(wSObject, new Data.AisWSNode())
		{
		}
		
		/// <summary>
		/// Precondition: dataObject must in fact be a Data.AisWSNode, or every later call to
		/// getWSNodeDataTransferObject throws InvalidCastException.
		/// </summary>
		public WSNode(WSObject wSObject, Data.WSObject dataObject) : base(wSObject, dataObject)
		{
		}
		
		
		/// <summary>
		/// Casts the inherited data object to the node type; every property and remote call in this
		/// class reads the node's state through here.
		/// </summary>
		public Data.AisWSNode getWSNodeDataTransferObject()
		{
			return (Data.AisWSNode) dataTransferObject;
		}
		
		
		/// <summary>
		/// Factory used wherever the service returns node data, so the client type follows the
		/// runtime type of the data. A null input gives null, a versioned node gets the wrapper
		/// from WSVersionedNode.createWSVersionedNode, and anything else becomes a plain WSNode
		/// tied to wSObject.
		/// </summary>
		public static WSNode createWSNode(WSObject wSObject, Data.AisWSNode wSNode)
		{
			if (wSNode == null)
			{
				return null;
			}
			if (wSNode is Data.AisWSVersionedNode)
			{
				return WSVersionedNode.createWSVersionedNode(wSObject, (Data.AisWSVersionedNode) wSNode);
			}
			return new WSNode(wSObject, wSNode);
		}
		
		
		/// <summary>
		/// Builds the proxy for this node type by appending the fixed suffix to the base url, so a
		/// base "X" becomes "X/AisWSNode".
		/// </summary>
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(String url)
		{
			Data.AisWSNodeService service = new Data.AisWSNodeService();
			service.Url = url + "/AisWSNode";
			return service;
		}


		/// <summary>
		/// Two nodes are equal when they share the exact runtime type and their data objects have
		/// equal paths.
		/// </summary>
		public override bool Equals(System.Object o)
		{
			
			// A reference match returns true before the data objects are checked, so a node always
			// equals itself even with a null data object.
			if (this == o)
			{
				return true;
			}
			
			// Compares GetType exactly, so a WSNode never equals a subclass instance such as a
			// WSVersionedNode, even with the same path.
			if (o == null || !(GetType().Equals(o.GetType())))
			{
				return false;
			}
			
			Data.AisWSNode wSNode = getWSNodeDataTransferObject();
			Data.AisWSNode sourceNode = ((WSNode) o).getWSNodeDataTransferObject();
			
			// If either side has no data object, the result is false, even when both sides lack
			// one.
			if (wSNode == null || sourceNode == null)
			{
				return false;
			}
			
			// Object.Equals treats two null paths as equal, so two nodes with no path still
			// compare equal.
			if (! (System.Object.Equals(wSNode.path, sourceNode.path)))
			{
				return false;
			}
			
			return true;
		}


		/// <summary>
		/// Hashes only the path, so nodes that are equal under Equals get the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 1;
			Data.AisWSNode wSNode = getWSNodeDataTransferObject();
			// No data object gives 0; otherwise the value is 31 * 1 + hash(path), so a null path
			// gives 31.
			if (wSNode == null)
			{
				return 0;
			}
			result = 31 * result + ((wSNode.path == null) ? 0 : wSNode.path.GetHashCode());
			return result;
		}


		public override bool IsIdentifierProperty(String name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// This property and the ones after it only read and write the local data object; nothing
		/// goes to the server until a later remote call sends that object.
		/// </summary>
		public bool isText
		{
			get
			{
				bool _value = this.getWSNodeDataTransferObject().isText;
				return _value;
			}

			set
			{
				this.getWSNodeDataTransferObject().isText = value;
			}
		}

		public bool isContent
		{
			get
			{
				bool _value = this.getWSNodeDataTransferObject().isContent;
				return _value;
			}

			set
			{
				this.getWSNodeDataTransferObject().isContent = value;
			}
		}

		public DateTime getLastModified
		{
			get
			{
				DateTime _value = this.getWSNodeDataTransferObject().lastModified;
				return _value;
			}

			set
			{
				this.getWSNodeDataTransferObject().lastModified = value;
			}
		}		

		public bool isContainer
		{
			get
			{
				bool _value = this.getWSNodeDataTransferObject().isContainer;
				return _value;
			}

			set
			{
				this.getWSNodeDataTransferObject().isContainer = value;
			}
		}
		/// <summary>
		/// Sends both data objects to the service; a null sourceNode is sent as a null data object
		/// rather than rejected here.
		/// </summary>
		public virtual void copyFrom(WSNode sourceNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				// Unwraps the client node into its data object, because the service call takes
				// data objects, not client wrappers.
				WSNode tmp=sourceNode;
				Data.AisWSNode tmp2 = null;
				if (tmp!=null)
					tmp2=tmp.getWSNodeDataTransferObject();
				service.copyFrom(tokenParameter, this.getWSNodeDataTransferObject(), tmp2);
			}
			finally
			{
				// Runs even when the remote call throws, so the proxy is always handed back
				// through returnWebService.
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Same remote copy, but addressed by token and string identifiers; it ignores this node's
		/// data object and tokenParameter.
		/// </summary>
		public virtual void copyFrom_(String token, String wSNode, String sourceNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.copyFrom_(token, wSNode, sourceNode);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Mirror of copyFrom: this node's data object goes first, and a null targetNode is passed
		/// on as null.
		/// </summary>
		public virtual void copyTo(WSNode targetNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				WSNode tmp=targetNode;
				Data.AisWSNode tmp2 = null;
				if (tmp!=null)
					tmp2=tmp.getWSNodeDataTransferObject();
				service.copyTo(tokenParameter, this.getWSNodeDataTransferObject(), tmp2);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual void copyTo_(String token, String wSNode, String targetNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.copyTo_(token, wSNode, targetNode);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Asks the service for the children of this node, passing contentOnly through unchanged.
		/// </summary>
		public virtual WSNode[] getAllChildren(bool contentOnly)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode[] wSNodes = service.getAllChildren(tokenParameter, this.getWSNodeDataTransferObject(), contentOnly);
				// The result keeps the service array's length and order, so index i of the result
				// matches index i of the reply.
				WSNode[] _wSNodes = new WSNode[wSNodes.Length];
				for (int __wSNodesIdx = 0; __wSNodesIdx < _wSNodes.Length; __wSNodesIdx++)
				{
					if (wSNodes[__wSNodesIdx] != null)
					{
						// Each entry goes through createWSNode with this node as context, so
						// versioned children come back as WSVersionedNode.
						_wSNodes[__wSNodesIdx] = createWSNode(this, wSNodes[__wSNodesIdx]);
					}
					else
					{
						// Null entries from the service stay null instead of being dropped, which
						// keeps positions aligned.
						_wSNodes[__wSNodesIdx] = null;
					}
				}
				return _wSNodes;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String-addressed variant of getAllChildren; results are still wrapped with this node as
		/// their context.
		/// </summary>
		public virtual WSNode[] getAllChildren_(String token, String wSNode, bool contentOnly)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode[] wSNodes = service.getAllChildren_(token, wSNode, contentOnly);
				WSNode[] _wSNodes = new WSNode[wSNodes.Length];
				for (int __wSNodesIdx = 0; __wSNodesIdx < _wSNodes.Length; __wSNodesIdx++)
				{
					if (wSNodes[__wSNodesIdx] != null)
					{
						_wSNodes[__wSNodesIdx] = createWSNode(this, wSNodes[__wSNodesIdx]);
					}
					else
					{
						_wSNodes[__wSNodesIdx] = null;
					}
				}
				return _wSNodes;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Like getAllChildren but with no contentOnly filter argument; the same element-by-element
		/// wrapping applies.
		/// </summary>
		public virtual WSNode[] getChildren()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode[] wSNodes = service.getChildren(tokenParameter, this.getWSNodeDataTransferObject());
				WSNode[] _wSNodes = new WSNode[wSNodes.Length];
				for (int __wSNodesIdx = 0; __wSNodesIdx < _wSNodes.Length; __wSNodesIdx++)
				{
					if (wSNodes[__wSNodesIdx] != null)
					{
						_wSNodes[__wSNodesIdx] = createWSNode(this, wSNodes[__wSNodesIdx]);
					}
					else
					{
						_wSNodes[__wSNodesIdx] = null;
					}
				}
				return _wSNodes;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Looks up the node by the wSNode string under the given token rather than by this node's
		/// data object.
		/// </summary>
		public virtual WSNode[] getChildren_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode[] wSNodes = service.getChildren_(token, wSNode);
				WSNode[] _wSNodes = new WSNode[wSNodes.Length];
				for (int __wSNodesIdx = 0; __wSNodesIdx < _wSNodes.Length; __wSNodesIdx++)
				{
					if (wSNodes[__wSNodesIdx] != null)
					{
						_wSNodes[__wSNodesIdx] = createWSNode(this, wSNodes[__wSNodesIdx]);
					}
					else
					{
						_wSNodes[__wSNodesIdx] = null;
					}
				}
				return _wSNodes;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns the service's string array as is, with no wrapping.
		/// </summary>
		public virtual String[] getConnectorProperties()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String[] __return = service.getConnectorProperties(tokenParameter, this.getWSNodeDataTransferObject());
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String[] getConnectorProperties_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String[] __return = service.getConnectorProperties_(token, wSNode);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Reads one named connector property of this node from the service.
		/// </summary>
		public virtual String getConnectorProperty(String name)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getConnectorProperty(tokenParameter, this.getWSNodeDataTransferObject(), name);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getConnectorProperty_(String token, String wSNode, String name)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getConnectorProperty_(token, wSNode, name);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The encoding string comes from the service on every call; nothing is cached on the
		/// client.
		/// </summary>
		public virtual String getEncoding()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getEncoding(tokenParameter, this.getWSNodeDataTransferObject());
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getEncoding_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getEncoding_(token, wSNode);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Asks the service for the fingerprint each time, so two calls can differ if the node
		/// changes in between.
		/// </summary>
		public virtual String getFingerprint()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getFingerprint(tokenParameter, this.getWSNodeDataTransferObject());
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getFingerprint_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getFingerprint_(token, wSNode);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Overrides the base lock-owner lookup with this node's own service.
		/// </summary>
		public override WSUser getLockOwner()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.UserWSUser wSUser = service.getLockOwner(tokenParameter, this.getWSNodeDataTransferObject());
				WSUser _wSUser = null;
				// A null user from the service stays null; otherwise it is wrapped with this node
				// as context.
				if (wSUser != null)
					_wSUser = WSUser.createWSUser((WSMetaDataNode) this, wSUser);
				return _wSUser;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String-addressed lock-owner lookup; the returned user is still wrapped against this
		/// instance.
		/// </summary>
		public override WSUser getLockOwner_(String token, String wSMetaDataNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.UserWSUser wSUser = service.getLockOwner_(token, wSMetaDataNode);
				WSUser _wSUser = null;
				if (wSUser != null)
					_wSUser = WSUser.createWSUser((WSMetaDataNode) this, wSUser);
				return _wSUser;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Returns null when the service reports no parent; otherwise the parent goes through
		/// createWSNode, so its client type follows its data type.
		/// </summary>
		public virtual WSNode getParent()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode wSNode = service.getParent(tokenParameter, this.getWSNodeDataTransferObject());
				WSNode _wSNode = null;
				if (wSNode != null)
					_wSNode = createWSNode(this, wSNode);
				return _wSNode;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Uses a separately named local so the returned data does not shadow the wSNode string
		/// parameter.
		/// </summary>
		public virtual WSNode getParent_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				Data.AisWSNode __wSNode = service.getParent_(token, wSNode);
				WSNode _wSNode = null;
				if (__wSNode != null)
					_wSNode = createWSNode(this, __wSNode);
				return _wSNode;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Reads a property through this node's service rather than any base-class service.
		/// </summary>
		public override String getProperty(String key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getProperty(tokenParameter, this.getWSNodeDataTransferObject(), key);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public override String getProperty_(String token, String wSMetaDataNode, String key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getProperty_(token, wSMetaDataNode, key);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Queries the service for this node's type string rather than using the local data object.
		/// </summary>
		public virtual String getType()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getType(tokenParameter, this.getWSNodeDataTransferObject());
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual String getType_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				String __return = service.getType_(token, wSNode);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The answer comes from the service, not from any field of the local data object.
		/// </summary>
		public virtual bool isMultiFielded()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				bool __return = service.isMultiFielded(tokenParameter, this.getWSNodeDataTransferObject());
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual bool isMultiFielded_(String token, String wSNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				bool __return = service.isMultiFielded_(token, wSNode);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Locks the node for the caller identified by tokenParameter; the overloads below name
		/// another owner.
		/// </summary>
		public override void lockNode()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.lockNode(tokenParameter, this.getWSNodeDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The overload forwards to lockNode2, the uniquely named method that does the remote call.
		/// </summary>
		public override void lockNode(WSUser newLockOwner)
		{
			lockNode2(newLockOwner);
		}

		/// <summary>
		/// Passes a null newLockOwner to the service as a null user data object.
		/// </summary>
		public override void lockNode2(WSUser newLockOwner)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				WSUser tmp=newLockOwner;
				Data.UserWSUser tmp2 = null;
				if (tmp!=null)
					tmp2=tmp.getWSUserDataTransferObject();
				service.lockNode2(tokenParameter, this.getWSNodeDataTransferObject(), tmp2);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String-addressed form: the node and the new owner are both given as strings.
		/// </summary>
		public override void lockNode2_(String token, String wSMetaDataNode, String newLockOwner)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.lockNode2_(token, wSMetaDataNode, newLockOwner);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public override void lockNode_(String token, String wSMetaDataNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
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
		/// Returns the service's boolean result unchanged; this class does not interpret it.
		/// </summary>
		public virtual bool setConnectorProperty(String name, String value)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				bool __return = service.setConnectorProperty(tokenParameter, this.getWSNodeDataTransferObject(), name, value);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public virtual bool setConnectorProperty_(String token, String wSNode, String name, String value)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				bool __return = service.setConnectorProperty_(token, wSNode, name, value);
				return __return;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Sends a plain string value; setProperty with a WSObject value goes through setProperty2
		/// instead.
		/// </summary>
		public override void setProperty(String key, String value)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.setProperty(tokenParameter, this.getWSNodeDataTransferObject(), key, value);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The overload forwards to setProperty2, which does the remote call.
		/// </summary>
		public override void setProperty(String key, WSObject value)
		{
			setProperty2(key, value);
		}

		/// <summary>
		/// Converts the value to its data object before sending; a null value is sent as null.
		/// </summary>
		public override void setProperty2(String key, WSObject value)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				WSObject tmp=value;
				Data.WSObject tmp2 = null;
				if (tmp!=null)
					tmp2=tmp.getWSObjectDataTransferObject();
				service.setProperty2(tokenParameter, this.getWSNodeDataTransferObject(), key, tmp2);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public override void setProperty_(String token, String wSMetaDataNode, String key, String value)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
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
		/// Remote counterpart to lockNode, acting on this node's data object with tokenParameter.
		/// </summary>
		public override void unlockNode()
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.unlockNode(tokenParameter, this.getWSNodeDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		public override void unlockNode_(String token, String wSMetaDataNode)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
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
		/// Removes a property named by a string key; the AisWSSystemPropertyKey overload takes the
		/// unsetProperty2 path.
		/// </summary>
		public override void unsetProperty(String key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.unsetProperty(tokenParameter, this.getWSNodeDataTransferObject(), key);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The overload forwards to unsetProperty2, which does the remote call.
		/// </summary>
		public override void unsetProperty(AisWSSystemPropertyKey key)
		{
			unsetProperty2(key);
		}

		public override void unsetProperty2(AisWSSystemPropertyKey key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.unsetProperty2(tokenParameter, this.getWSNodeDataTransferObject(), key);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// String-addressed form of unsetProperty2; the key is still the AisWSSystemPropertyKey
		/// type.
		/// </summary>
		public override void unsetProperty2_(String token, String wSMetaDataNode, AisWSSystemPropertyKey key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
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
		/// String-addressed removal by string key, with the same service checkout and finally
		/// handback as every other remote call here.
		/// </summary>
		public override void unsetProperty_(String token, String wSMetaDataNode, String key)
		{
			Data.AisWSNodeService service = ((Data.AisWSNodeService) getWebService(services, url));
			try
			{
				service.unsetProperty_(token, wSMetaDataNode, key);
			}
			finally
			{
				returnWebService(services, service);
			}
		}
	}
}
