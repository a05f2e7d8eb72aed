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
	/// Wraps a link between a source path and a target path, together with its inheritance and
	/// enabled flags. It is also the client for the LinkageWSLink SOAP service.
	/// </summary>
	public class WSLink : WSObject
	{
		/// <summary>
		/// The list is empty, so no property counts as an identifier, not even the paths.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[] {});

		/// <summary>
		/// Default constructor
		/// </summary>
		public WSLink()
			: base()
		{
			dataTransferObject = new LinkageWSLink();
		}

		public WSLink(WSObject wsObject)
			: base(wsObject, new LinkageWSLink())
		{
		}

		public WSLink(WSObject wsObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
			: base(wsObject, dataObject)
		{
		}

		/// <summary>
		/// Return the class instance's data transfer object
		/// </summary>
		public LinkageWSLink getWSLinkDataTransferObject()
		{
			return (LinkageWSLink)dataTransferObject;
		}

		public static WSLink createWSLink(WSObject wsObject, LinkageWSLink wsLink)
		{
			if (wsLink == null) { return null; }
			return new WSLink(wsObject, wsLink);
		}

		protected override SoapHttpClientProtocol createWebService(string url)
		{
			LinkageWSLinkService service = new LinkageWSLinkService();
			// The endpoint is the base URL with "/LinkageWSLink" appended.
			service.Url = url + "/LinkageWSLink";
			return service;
		}

		/// <summary>
		/// Compare two objects for equality. 
		/// </summary>
		public override bool Equals(object o)
		{
			if (this == o) { return true; }
			if (o == null || !GetType().Equals(o.GetType())) { return false; }
			LinkageWSLink o0 = this.getWSLinkDataTransferObject();
			LinkageWSLink other0 = ((WSLink)o).getWSLinkDataTransferObject();
			if (o0 == null || other0 == null) { return false; }
			// Links are equal only when both paths and both flags match. Two links between the
			// same assets that differ in enabled state are therefore unequal.
			if (!string.Equals(o0.targetPath, other0.targetPath)) { return false; }
			if (!string.Equals(o0.sourcePath, other0.sourcePath)) { return false; }
			if (!o0.isInherited.Equals(other0.isInherited)) { return false; }
			if (!o0.isEnabled.Equals(other0.isEnabled)) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			LinkageWSLink o = this.getWSLinkDataTransferObject();
			if (o == null) { return 0; }
			hash = 31 * hash + (o.targetPath == null ? 0 : o.targetPath.GetHashCode());
			hash = 31 * hash + (o.sourcePath == null ? 0 : o.sourcePath.GetHashCode());
			// Each flag adds 0 when true and 1 when false. For example, null paths with inherited
			// true and enabled false give 31 * 29791 + 1 = 923522.
			hash = 31 * hash + (o.isInherited ? 0 : 1);
			hash = 31 * hash + (o.isEnabled ? 0 : 1);
			
			return hash;
		}

		public override bool IsIdentifierProperty(string name)
		{
			return IDENTIFIERS.Contains(name);
		}

		public string getTargetPath
		{
			get
			{
				string retVal = getWSLinkDataTransferObject().targetPath;
				return retVal;
			}
			set
			{
				getWSLinkDataTransferObject().targetPath = value;
			}
		}

		public string getSourcePath
		{
			get
			{
				string retVal = getWSLinkDataTransferObject().sourcePath;
				return retVal;
			}
			set
			{
				getWSLinkDataTransferObject().sourcePath = value;
			}
		}

		public bool isInherited
		{
			get
			{
				bool retVal = getWSLinkDataTransferObject().isInherited;
				return retVal;
			}
			set
			{
				getWSLinkDataTransferObject().isInherited = value;
			}
		}

		public bool isEnabled
		{
			get
			{
				bool retVal = getWSLinkDataTransferObject().isEnabled;
				return retVal;
			}
			set
			{
				getWSLinkDataTransferObject().isEnabled = value;
			}
		}

		/// <summary>
		/// Change the activity status of this link.
		/// </summary>
		/// <param name="enabled">true if enabled, false otherwise.</param>
		public virtual WSLink setEnabled(bool enabled)
		{
			LinkageWSLinkService service = (LinkageWSLinkService)getWebService(services, url);
			try
			{
				// Sends this link's current data object, paths included. The server's result comes
				// back as a new WSLink, so read the new state from the returned object.
				LinkageWSLink obj = service.setEnabled(tokenParameter, getWSLinkDataTransferObject(), enabled);
				WSLink obj0 = null;
				obj0 = obj == null ? null : createWSLink(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Change the activity status of this link.
		/// </summary>
		/// <param name="token">The any workflow actor login session token.</param>
		/// <param name="sourcePath">The path for the link source asset.</param>
		/// <param name="targetPath">The path for the link target asset.</param>
		/// <param name="enabled">true if enabled, false otherwise.</param>
		public virtual WSLink setEnabled(string token, string sourcePath, string targetPath, bool enabled)
		{
			// Forwards to setEnabled_. The underscore variant takes the session token and paths
			// explicitly instead of using this object's data.
			return setEnabled_(token, sourcePath, targetPath, enabled);
		}

		/// <summary>
		/// Change the activity status of this link.
		/// </summary>
		/// <param name="token">The any workflow actor login session token.</param>
		/// <param name="sourcePath">The path for the link source asset.</param>
		/// <param name="targetPath">The path for the link target asset.</param>
		/// <param name="enabled">true if enabled, false otherwise.</param>
		public virtual WSLink setEnabled_(string token, string sourcePath, string targetPath, bool enabled)
		{
			LinkageWSLinkService service = (LinkageWSLinkService)getWebService(services, url);
			try
			{
				// Uses the caller's token rather than tokenParameter, so this call works for a
				// session other than the one this object holds.
				LinkageWSLink obj = service.setEnabled_(token, sourcePath, targetPath, enabled);
				WSLink obj0 = null;
				obj0 = obj == null ? null : createWSLink(this, obj);
				return obj0;
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Update this link in the database.
		/// </summary>
		public virtual void update()
		{
			LinkageWSLinkService service = (LinkageWSLinkService)getWebService(services, url);
			try
			{
				// Sends the local data object as it stands. Nothing is returned, so changes the
				// server makes are not read back into this instance.
				service.update(tokenParameter, getWSLinkDataTransferObject());
			}
			finally
			{
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The proxy pool for this class. Because it is static, all WSLink instances share it.
		/// </summary>
		private static IList services = new ArrayList();
	}
}
