/*
 * Wraps a remote mount service: it creates filesystem mounts, looks up one mount or all of them,
 * and removes mounts by name. Each call borrows a proxy from the static services list, passes the
 * inherited tokenParameter, wraps non-null results with this manager as their parent, and returns
 * the proxy in a finally block. Equality and hashing depend only on the runtime type and on
 * whether a transfer object is present.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Ais {
  public class WSMountManager : WSObject {

    /// <summary>
    /// Shared by all WSMountManager instances and kept apart from the proxy list of other managers.
    /// </summary>
    private static IList services = new ArrayList();

// Constructors

    public WSMountManager() {
      // With no parent, only the transfer object is created.
      dataTransferObject = new AisWSMountManager();
    }

    public WSMountManager(WSObject wSObject)
      : base(wSObject, new AisWSMountManager()) {
    }

    public WSMountManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
      : base(wSObject, dataObject) {
    }

    // Data transfer object

    public AisWSMountManager getWSMountManagerDataTransferObject() {
      return (AisWSMountManager) dataTransferObject;
    }

    public static WSMountManager createWSMountManager (WSObject wSObject, AisWSMountManager wSMountManager) {
      // Null input gives null instead of an empty wrapper.
      if (wSMountManager == null) return null;
      return new WSMountManager(wSObject, wSMountManager);
    }

    // WebService helpers

    protected override SoapHttpClientProtocol createWebService(string url) {
      AisWSMountManagerService webService = new AisWSMountManagerService();
      // For a base url X, the proxy targets X/AisWSMountManager.
      webService.Url = url + "/AisWSMountManager";
      return webService;
    }

    /// <summary>
    /// No transfer-object fields are compared, so any two same-type instances that both have
    /// transfer objects are equal.
    /// </summary>
    public override bool Equals(object o) {
      if (this == o)
        return true;
      if (o == null || !this.GetType().Equals(o.GetType()))
        return false;
      AisWSMountManager lhsTransferObject = getWSMountManagerDataTransferObject();
      AisWSMountManager rhsTransferObject = ((WSMountManager)o).getWSMountManagerDataTransferObject();
      if ((lhsTransferObject == null) || (rhsTransferObject == null))
        return false;
      return true;
    }

    /// <summary>
    /// Gives 1 or 0, so objects that are equal under Equals share a hash code.
    /// </summary>
    public override int GetHashCode() {
      int result = 1;
      AisWSMountManager transferObject = getWSMountManagerDataTransferObject();
      if (transferObject == null)
        return 0;
      return result;
    }

    public override bool IsIdentifierProperty(string name) {
      // The list is empty, so no name matches.
      return IDENTIFIERS.Contains(name);
    }

    public virtual WSFilesystemMount createFilesystemMount(string name, string path) {
      AisWSMountManagerService webSvc = (AisWSMountManagerService) getWebService(services, url);
      try {
        AisWSFilesystemMount _retVal = webSvc.createFilesystemMount(
                tokenParameter,
                name,
                path);
        WSFilesystemMount result = null;
        // The returned object is wrapped as a WSFilesystemMount, not as the more general WSMount.
        result = (_retVal == null) ? null : WSFilesystemMount.createWSFilesystemMount(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMount getMount(string name) {
      AisWSMountManagerService webSvc = (AisWSMountManagerService) getWebService(services, url);
      try {
        AisWSMount _retVal = webSvc.getMount(
                tokenParameter,
                name);
        WSMount result = null;
        // A null reply, such as a name with no mount, comes back as null.
        result = (_retVal == null) ? null : WSMount.createWSMount(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMount[] getMounts() {
      AisWSMountManagerService webSvc = (AisWSMountManagerService) getWebService(services, url);
      try {
        AisWSMount[] _retVal = webSvc.getMounts(
                tokenParameter);
        // Each returned element maps to the same index, and null elements stay null.
        WSMount[] result = new WSMount[_retVal.Length];
        for (int i=0; i<result.Length; ++i) {
          result[i] = (_retVal[i] == null) ? null : WSMount.createWSMount(this, _retVal[i]);
        }
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual void removeMount(string name) {
      AisWSMountManagerService webSvc = (AisWSMountManagerService) getWebService(services, url);
      try {
        // The call returns nothing, and the proxy is still handed back if it throws.
        webSvc.removeMount(
                tokenParameter,
                name);
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    /// <summary>
    /// No identifier properties are declared for this type.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new string[] { });
  }
}
