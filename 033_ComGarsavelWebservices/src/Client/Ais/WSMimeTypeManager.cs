/*
 * Wraps a remote service that creates and looks up MIME types, turning each returned SOAP data
 * object into a client-side WSMimeType whose parent is this manager. Every remote method follows
 * the same pattern: borrow a proxy from the static services list with getWebService, call the
 * operation with the inherited tokenParameter first, wrap any non-null result, and hand the proxy
 * back in a finally block. createWebService builds a new proxy for a base url when one is needed.
 * Equality and hashing depend only on the type and on whether a transfer object is present.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using Com.Garsavel.Webservices.Data;

namespace Com.Garsavel.Webservices.Client.Ais {
  public class WSMimeTypeManager : WSObject {

    /// <summary>
    /// Static, so a single proxy list is shared by every WSMimeTypeManager instance and passed to
    /// getWebService and returnWebService.
    /// </summary>
    private static IList services = new ArrayList();

// Constructors

    public WSMimeTypeManager() {
      // With no parent object, only the transfer object is set here.
      dataTransferObject = new AisWSMimeTypeManager();
    }

    public WSMimeTypeManager(WSObject wSObject)
      : base(wSObject, new AisWSMimeTypeManager()) {
    }

    public WSMimeTypeManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject)
      : base(wSObject, dataObject) {
    }

    // Data transfer object

    public AisWSMimeTypeManager getWSMimeTypeManagerDataTransferObject() {
      // The cast throws InvalidCastException if dataTransferObject holds some other type.
      return (AisWSMimeTypeManager) dataTransferObject;
    }

    public static WSMimeTypeManager createWSMimeTypeManager (WSObject wSObject, AisWSMimeTypeManager wSMimeTypeManager) {
      // A null transfer object yields null instead of a wrapper around nothing.
      if (wSMimeTypeManager == null) return null;
      return new WSMimeTypeManager(wSObject, wSMimeTypeManager);
    }

    // WebService helpers

    protected override SoapHttpClientProtocol createWebService(string url) {
      AisWSMimeTypeManagerService webService = new AisWSMimeTypeManagerService();
      // The endpoint name is appended to the base url, so a base of X becomes
      // X/AisWSMimeTypeManager.
      webService.Url = url + "/AisWSMimeTypeManager";
      return webService;
    }

    /// <summary>
    /// Any two instances of the same runtime type are equal whenever both have a transfer object,
    /// because no fields of those objects are compared.
    /// </summary>
    public override bool Equals(object o) {
      if (this == o)
        return true;
      if (o == null || !this.GetType().Equals(o.GetType()))
        return false;
      AisWSMimeTypeManager lhsTransferObject = getWSMimeTypeManagerDataTransferObject();
      AisWSMimeTypeManager rhsTransferObject = ((WSMimeTypeManager)o).getWSMimeTypeManagerDataTransferObject();
      if ((lhsTransferObject == null) || (rhsTransferObject == null))
        return false;
      return true;
    }

    /// <summary>
    /// Returns 1 for every instance that has a transfer object and 0 otherwise, which stays
    /// consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int result = 1;
      AisWSMimeTypeManager transferObject = getWSMimeTypeManagerDataTransferObject();
      if (transferObject == null)
        return 0;
      return result;
    }

    public override bool IsIdentifierProperty(string name) {
      // IDENTIFIERS is empty, so this returns false for every name.
      return IDENTIFIERS.Contains(name);
    }

    public virtual WSMimeType createMimeType(string name, string description, bool isText) {
      // The finally block below returns the proxy even when the remote call throws.
      AisWSMimeTypeManagerService webSvc = (AisWSMimeTypeManagerService) getWebService(services, url);
      try {
        AisWSMimeType _retVal = webSvc.createMimeType(
                tokenParameter,
                name,
                description,
                isText);
        WSMimeType result = null;
        // Passing this makes the manager the parent of the new wrapper.
        result = (_retVal == null) ? null : WSMimeType.createWSMimeType(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMimeType getMimeType(string name) {
      AisWSMimeTypeManagerService webSvc = (AisWSMimeTypeManagerService) getWebService(services, url);
      try {
        AisWSMimeType _retVal = webSvc.getMimeType(
                tokenParameter,
                name);
        WSMimeType result = null;
        result = (_retVal == null) ? null : WSMimeType.createWSMimeType(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMimeType getType(WSNode node) {
      AisWSMimeTypeManagerService webSvc = (AisWSMimeTypeManagerService) getWebService(services, url);
      try {
        WSNode _tmpnode=node;
        // The wrapper is reduced to its transfer object for the SOAP call, and a null node is sent
        // as null.
        AisWSNode _TMPnode=(_tmpnode == null) ? null : _tmpnode.getWSNodeDataTransferObject();
        AisWSMimeType _retVal = webSvc.getType(
                tokenParameter,
                _TMPnode);
        WSMimeType result = null;
        result = (_retVal == null) ? null : WSMimeType.createWSMimeType(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMimeType getType(string path) {
       // Forwards to getType2, which calls the service's separate getType2 operation for path
       // lookups.
       return getType2(path);
    }

    public virtual WSMimeType getType2(string path) {
      AisWSMimeTypeManagerService webSvc = (AisWSMimeTypeManagerService) getWebService(services, url);
      try {
        AisWSMimeType _retVal = webSvc.getType2(
                tokenParameter,
                path);
        WSMimeType result = null;
        result = (_retVal == null) ? null : WSMimeType.createWSMimeType(this, _retVal);
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    public virtual WSMimeType[] getTypes() {
      AisWSMimeTypeManagerService webSvc = (AisWSMimeTypeManagerService) getWebService(services, url);
      try {
        AisWSMimeType[] _retVal = webSvc.getTypes(
                tokenParameter);
        // The result array matches the returned array in length, and null entries stay null in the
        // same positions.
        WSMimeType[] result = new WSMimeType[_retVal.Length];
        for (int i=0; i<result.Length; ++i) {
          result[i] = (_retVal[i] == null) ? null : WSMimeType.createWSMimeType(this, _retVal[i]);
        }
        return result;
      } finally {
        returnWebService(services, webSvc);
    	}
    }

    /// <summary>
    /// An empty list, so no property is treated as an identifier.
    /// </summary>
    private static readonly IList IDENTIFIERS = new ArrayList(new string[] { });
  }
}
