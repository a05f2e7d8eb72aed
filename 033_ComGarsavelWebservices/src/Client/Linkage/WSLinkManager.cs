using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;
using Com.Garsavel.Webservices.Client.Ais;
using Com.Garsavel.Webservices.Client;

namespace Com.Garsavel.Webservices.Client.Linkage
{
	/// <summary>
	/// Client for the LinkageWSLinkManager SOAP service. It has no data fields, and each call uses
	/// the token and URL held by the base class.
	/// </summary>
	public class WSLinkManager : WSObject
	{
		/// <summary>
		/// The list is empty, so IsIdentifierProperty is always false.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {});

		/// <summary>
		/// Default constructor
		/// </summary>
		public WSLinkManager()
			: base()
		{
			dataTransferObject = new LinkageWSLinkManager();
		}

		public WSLinkManager(WSObject wsObject)
			: base(wsObject, new LinkageWSLinkManager())
		{
		}

		public WSLinkManager(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject)
		{
		}

		/// <summary>
		/// Return the class instance's data transfer object
		/// </summary>
		public LinkageWSLinkManager getWSLinkManagerDataTransferObject()
		{
			return (LinkageWSLinkManager)dataTransferObject;
		}

		public static WSLinkManager createWSLinkManager(WSObject wsObject, LinkageWSLinkManager wsLinkManager)
		{
			if (wsLinkManager == null) { return null; }
			return new WSLinkManager(wsObject, wsLinkManager);
		}

		protected override SoapHttpClientProtocol createWebService(string url)
		{
			LinkageWSLinkManagerService service = new LinkageWSLinkManagerService();
			// The endpoint is the base URL with "/LinkageWSLinkManager" appended.
			service.Url = url + "/LinkageWSLinkManager";
			return service;
		}

		/// <summary>
		/// Compare two objects for equality. 
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) { return true; }
			if (o == null || !GetType().Equals(o.GetType())) { return false; }
			LinkageWSLinkManager o0 = this.getWSLinkManagerDataTransferObject();
			LinkageWSLinkManager other0 = ((WSLinkManager)o).getWSLinkManagerDataTransferObject();
			// No fields are compared, so any two managers that both have a data object are equal.
			if (o0 == null || other0 == null) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			LinkageWSLinkManager o = this.getWSLinkManagerDataTransferObject();
			// A constant hash of 1, consistent with Equals above.
			if (o == null) { return 0; }
			
			return hash;
		}

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Create a link, content or relationship whichever is appropriate, between two assets.
		/// </summary>
		/// <param name="sourcePath">The path for the source asset.</param>
		/// <param name="targetPath">The path for the target asset.</param>
		public virtual WSLink createLink(string sourcePath, string targetPath)
		{
			// Every call takes a proxy from the shared pool and returns it in finally, whether or
			// not the SOAP call throws.
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				LinkageWSLink obj = service.createLink(tokenParameter, sourcePath, targetPath);
				WSLink obj0 = null;
				// A null reply from the service gives a null link. The returned link has this
				// manager as its parent.
				obj0 = obj == null ? null : WSLink.createWSLink(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets an array of all links.
		/// </summary>
		public virtual WSLink[] getAllLinks()
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				LinkageWSLink[] objs = service.getAllLinks(tokenParameter);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					// The result keeps the reply's length and order, and null entries stay null.
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets links by target asset path.
		/// </summary>
		/// <param name="targetPath">The path of the target asset</param>
		public virtual WSLink[] getAllLinksByTarget(string targetPath)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				LinkageWSLink[] objs = service.getAllLinksByTarget(tokenParameter, targetPath);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets all links by source asset.
		/// </summary>
		/// <param name="sourceNode">the source node</param>
		public virtual WSLink[] getAllLinks(WSNode sourceNode)
		{
			// This overload only forwards to getAllLinksForNode, so both names behave the same. It
			// differs from the parameterless getAllLinks, which lists every link.
			return getAllLinksForNode(sourceNode);
		}

		/// <summary>
		/// Gets all links by source asset.
		/// </summary>
		/// <param name="sourceNode">the source node</param>
		public virtual WSLink[] getAllLinksForNode(WSNode sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				WSNode q = sourceNode;
				AisWSNode q0 = null;
				// A null node is sent as a null data object. The service decides what that means.
				if (q == null) { q0 = null; }
				else q0 = q.getWSNodeDataTransferObject();
				LinkageWSLink[] objs = service.getAllLinksForNode(tokenParameter, q0);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets all links by source node.
		/// </summary>
		/// <param name="sourceNode">the node ID</param>
		public virtual WSLink[] getAllLinksForNode_(string sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				// Takes the node ID as a string and calls the service's separate underscore
				// operation instead of sending a node object.
				LinkageWSLink[] objs = service.getAllLinksForNode_(tokenParameter, sourceNode);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets enabled links by source node.
		/// </summary>
		/// <param name="sourceNode">the source node</param>
		public virtual WSLink[] getEnabledLinks(WSNode sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				WSNode q = sourceNode;
				AisWSNode q0 = null;
				// A null node is passed through as null, the same as in getAllLinksForNode.
				if (q == null) { q0 = null; }
				else q0 = q.getWSNodeDataTransferObject();
				LinkageWSLink[] objs = service.getEnabledLinks(tokenParameter, q0);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets enabled links by source node ID.
		/// </summary>
		/// <param name="sourceNode">The source node ID</param>
		public virtual WSLink[] getEnabledLinks_(string sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				// The ID variant of getEnabledLinks. The string goes to the service unchanged.
				LinkageWSLink[] objs = service.getEnabledLinks_(tokenParameter, sourceNode);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets a link between two assets.
		/// </summary>
		/// <param name="sourcePath">The path for the source asset.</param>
		/// <param name="targetPath">The path for the target asset.</param>
		public virtual WSLink getLink(string sourcePath, string targetPath)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				LinkageWSLink obj = service.getLink(tokenParameter, sourcePath, targetPath);
				WSLink obj0 = null;
				// A null reply, meaning no link between the two paths, becomes a null result
				// rather than an exception.
				obj0 = obj == null ? null : WSLink.createWSLink(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets links by source based on specified criteria.
		/// </summary>
		/// <param name="sourceNode">the source node</param>
		/// <param name="activityStatuses">the activity status of the links to return; null if all should be returned</param>
		/// <param name="inheritanceStatuses">the inheritance status of the links to return; null if all should be returned</param>
		public virtual WSLink[] getLinksBySource(WSNode sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				WSNode q = sourceNode;
				AisWSNode q0 = null;
				if (q == null) { q0 = null; }
				else q0 = q.getWSNodeDataTransferObject();
				// Both status arrays are passed through unchanged, including null. Any filtering
				// happens on the server.
				LinkageWSLink[] objs = service.getLinksBySource(tokenParameter, q0, activityStatuses, inheritanceStatuses);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets links by source node ID based on specified criteria.
		/// </summary>
		/// <param name="sourceNode">the source node ID</param>
		/// <param name="activityStatuses">the activity status of the links to return; null if all should be returned</param>
		/// <param name="inheritanceStatuses">the inheritance status of the links to return; null if all should be returned</param>
		public virtual WSLink[] getLinksBySource_(string sourceNode, LinkageWSLinkActivityStatus[] activityStatuses, LinkageWSLinkInheritanceStatus[] inheritanceStatuses)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				// The ID variant of getLinksBySource. The node ID and status arrays go to the
				// service as given.
				LinkageWSLink[] objs = service.getLinksBySource_(tokenParameter, sourceNode, activityStatuses, inheritanceStatuses);
				WSLink[] objs0 = new WSLink[objs.Length];
				for (int objs1 = 0; objs1 < objs0.Length; objs1++)
				{
					objs0[objs1] = objs[objs1] == null ? null : WSLink.createWSLink(this, objs[objs1]);
				}
				return objs0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets the paths for the target assets for the specified source asset.
		/// </summary>
		/// <param name="sourceNode">The source asset</param>
		public virtual string[] getTargetAssetPaths(WSNode sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				WSNode q = sourceNode;
				AisWSNode q0 = null;
				if (q == null) { q0 = null; }
				else q0 = q.getWSNodeDataTransferObject();
				// The paths are returned exactly as the service sent them, with no wrapping.
				string[] objs = service.getTargetAssetPaths(tokenParameter, q0);
				return objs;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Gets the paths for the target assets for the specified source asset.
		/// </summary>
		/// <param name="sourceNode">The source asset node ID</param>
		public virtual string[] getTargetAssetPaths_(string sourceNode)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				string[] objs = service.getTargetAssetPaths_(tokenParameter, sourceNode);
				return objs;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Deletes a link.
		/// </summary>
		/// <param name="link">The link to be deleted</param>
		public virtual void removeLink(WSLink link)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				WSLink q = link;
				LinkageWSLink q0 = null;
				// A null link is sent as a null data object. How it is handled is left to the
				// service.
				if (q == null) { q0 = null; }
				else q0 = q.getWSLinkDataTransferObject();
				service.removeLink(tokenParameter, q0);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Deletes a link.
		/// </summary>
		/// <param name="sourcePath">the source asset path</param>
		/// <param name="targetPath">the target asset path</param>
		public virtual void removeLink(string sourcePath, string targetPath)
		{
			// Forwards to removeLink2, which maps to the service's path-based removeLink2
			// operation.
			removeLink2(sourcePath, targetPath);
		}

		/// <summary>
		/// Deletes a link.
		/// </summary>
		/// <param name="sourcePath">the source asset path</param>
		/// <param name="targetPath">the target asset path</param>
		public virtual void removeLink2(string sourcePath, string targetPath)
		{
			LinkageWSLinkManagerService service = (LinkageWSLinkManagerService)getWebService(services, url);
			try
			{
				service.removeLink2(tokenParameter, sourcePath, targetPath);
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The proxy pool for this class. Because it is static, every WSLinkManager shares it.
		/// </summary>
		private static IList services = new ArrayList();
	}
}
