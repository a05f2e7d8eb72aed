/*
 * Client-side wrapper for the AisManager web service, exposing node copy, create, delete, lookup,
 * content-category and property-key queries, and file upload and download. Each operation follows
 * the same path. getWebService builds a fresh proxy through the createWebService override and
 * applies this object's timeout. The call goes out with tokenParameter, which is the token plus a
 * comma and the client fingerprint when one is set. Client wrappers passed in are unwrapped to
 * their data transfer objects, and returned data objects are wrapped with this instance as parent,
 * so they inherit its url, timeout and credentials. The finally block hands the proxy to
 * returnWebService whether or not the call throws.
 */
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Ais {

	/// <summary>
	/// Model object that represents the client side for all AisManager operations and objects.
	/// </summary>
	public class WSAisManager : Com.Garsavel.Webservices.Client.WSObject {

		/// <summary>
		/// Static, so one list is shared by every WSAisManager instance and passed to both
		/// getWebService and returnWebService on each call.
		/// </summary>
		private static IList services = new ArrayList();

		/// <summary>
		/// Being static readonly rather than const, these values are read at run time by callers
		/// instead of being copied into their compiled code.
		/// </summary>
		public static readonly int COPY_NORMAL = 0;

		public static readonly int COPY_RECURSE = 1;

		public static readonly int COPY_NODATA = 2;

		/// <summary>
		/// Represents the identifier properties that can be lazy loaded for this WSAisManager object.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[]{});

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public WSAisManager() : base() {
			// The base default constructor leaves dataTransferObject null, and the token getter
			// and tokenParameter dereference it, so this assignment is needed before any service
			// call.
			this.dataTransferObject = new Data.AisWSAisManager();
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		public WSAisManager(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Data.AisWSAisManager()) {}

		/// <summary>
		/// Full Implementation Constructor.
		/// </summary>
		public WSAisManager(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject) {}

		/// <summary>
		/// The cast throws InvalidCastException if the full constructor was given a data object of
		/// another type.
		/// </summary>
		public Com.Garsavel.Webservices.Data.AisWSAisManager getWSAisManagerDataTransferObject() {
			return (Data.AisWSAisManager) dataTransferObject;
		}

		/// <summary>
		/// A null data object yields null rather than an empty wrapper. Token and fingerprint are
		/// inherited from wSObject only when its own data transfer object is non-null.
		/// </summary>
		public static WSAisManager createWSAisManager(WSObject wSObject, Data.AisWSAisManager wSAisManager) {
			if (wSAisManager == null) {
				return null;
			}
			return new WSAisManager(wSObject, wSAisManager);
		}

		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
			Data.AisWSAisManagerService service1 = new Data.AisWSAisManagerService();
			service1.Url = url + "/AisWSAisManager";
			return service1;
		}

		/// <summary>
		/// No identifier fields exist for this type, so any two instances of exactly the same
		/// runtime type with non-null data objects compare equal.
		/// </summary>
		public override bool Equals(object o) {
			if ((object) this == o) return true;
			if (o == null || !(GetType().Equals(o.GetType()))) return false;

			Data.AisWSAisManager thisObject = getWSAisManagerDataTransferObject();
			Data.AisWSAisManager oObject = ((WSAisManager) o).getWSAisManagerDataTransferObject();
			if (thisObject == null || oObject == null) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns 1 for any instance with a data object and 0 otherwise, which keeps it consistent
		/// with Equals.
		/// </summary>
		public override int GetHashCode() {
			int result = 1;
			Data.AisWSAisManager dataObject = getWSAisManagerDataTransferObject();
			if (dataObject == null) {
				return 0;
			}
			return result;
		}

		/// <summary>
		/// IDENTIFIERS is empty, so this returns false for every name and GetIdentifierProperties
		/// on this type yields an empty list.
		/// </summary>
		public override bool IsIdentifierProperty(string name) {
			return WSAisManager.IDENTIFIERS.Contains(name);
		}

		public virtual void copy(Ais.WSNode sourceNode, System.String targetPath) {

			// The proxy timeout comes from the instance timeout if set, else the static
			// serviceTimeout, else 100000.
			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Ais.WSNode tmpSourceNode = sourceNode;
				Data.AisWSNode arg0_ = null;
				// A null source node is sent to the service as null rather than rejected on the
				// client.
				arg0_ = (tmpSourceNode == null) ? null : tmpSourceNode.getWSNodeDataTransferObject();

				// If the token is abc and the fingerprint is f1, the service receives abc,f1.
				service.copy(tokenParameter, arg0_, targetPath);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards unchanged to copy2, so an override of copy2 also changes this overload.
		/// </summary>
		public virtual void copy(Ais.WSNode sourceNode, System.String targetPath, int flags) {
			copy2(sourceNode, targetPath, flags);
		}

		public virtual void copy2(Ais.WSNode sourceNode, System.String targetPath, int flags) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Ais.WSNode tmpSourceNode = sourceNode;
				Data.AisWSNode arg0_ = null;
				arg0_ = (tmpSourceNode == null) ? null : tmpSourceNode.getWSNodeDataTransferObject();

				service.copy2(tokenParameter, arg0_, targetPath, flags);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Unlike copy2, the source is identified by a plain string and is passed through with no
		/// conversion.
		/// </summary>
		public virtual void copy2_(string sourceNode, System.String targetPath, int flags) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				service.copy2_(tokenParameter, sourceNode, targetPath, flags);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void copy_(string sourceNode, System.String targetPath) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				service.copy_(tokenParameter, sourceNode, targetPath);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSNode create(System.String path, Ais.WSNode modelNode) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Ais.WSNode tmpModelNode = modelNode;
				Data.AisWSNode arg1_ = null;
				arg1_ = (tmpModelNode == null) ? null : tmpModelNode.getWSNodeDataTransferObject();

				// The returned data object is wrapped with this manager as parent, so the new
				// WSNode can make its own calls with the same url, timeout and token.
				Data.AisWSNode ret0Bean_ = service.create(tokenParameter, path, arg1_);
				Ais.WSNode ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSNode.createWSNode(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSNode create_(System.String path, string modelNode) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				// Same as create except the model node is given as a string; a null reply from the
				// service yields null.
				Data.AisWSNode ret0Bean_ = service.create_(tokenParameter, path, modelNode);
				Ais.WSNode ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSNode.createWSNode(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// A null node is passed through as null, so the service decides how to handle it.
		/// </summary>
		public virtual void delete(Ais.WSNode node) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Ais.WSNode tmpNode = node;
				Data.AisWSNode arg0_ = null;
				arg0_ = (tmpNode == null) ? null : tmpNode.getWSNodeDataTransferObject();

				service.delete(tokenParameter, arg0_);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual void delete_(string node) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				service.delete_(tokenParameter, node);
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The remote call runs first, then getAttachment reads the response attachments and writes
		/// each to attachedFileResult. Each write recreates the file, so if several attachments
		/// come back, only the last remains.
		/// </summary>
		public virtual void download(string attachedFileResult, System.String aisPath) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				service.download(tokenParameter, attachedFileResult, aisPath);
				getAttachment(attachedFileResult, service);
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSContentCategory[] getContentCategories() {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				// The result keeps the reply's length and order; null entries stay null and the
				// others are wrapped with this manager as parent.
				Data.AisWSContentCategory[] tmpRet0 = service.getContentCategories(tokenParameter);
				Ais.WSContentCategory[] ret0_ = new Ais.WSContentCategory[tmpRet0.Length];
				for (int _ret0Idx = 0; _ret0Idx < ret0_.Length; _ret0Idx++) {
					ret0_[_ret0Idx] = (tmpRet0[_ret0Idx] == null) ? null : Ais.WSContentCategory.createWSContentCategory(this, tmpRet0[_ret0Idx]);
				}
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSContentCategory getContentCategory(System.String path) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Data.AisWSContentCategory ret0Bean_ = service.getContentCategory(tokenParameter, path);
				Ais.WSContentCategory ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSContentCategory.createWSContentCategory(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to getContentCategory2, so overriding that method changes both the lookup by id
		/// and this one.
		/// </summary>
		public virtual Ais.WSContentCategory getContentCategory(int id) {
			return getContentCategory2(id);
		}

		public virtual Ais.WSContentCategory getContentCategory2(int id) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Data.AisWSContentCategory ret0Bean_ = service.getContentCategory2(tokenParameter, id);
				Ais.WSContentCategory ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSContentCategory.createWSContentCategory(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSAisPropertyKey getCustomAisPropertyKey(System.String name) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Data.AisWSAisPropertyKey ret0Bean_ = service.getCustomAisPropertyKey(tokenParameter, name);
				Ais.WSAisPropertyKey ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSAisPropertyKey.createWSAisPropertyKey(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSAisPropertyKey[] getCustomAisPropertyKeys() {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				// Each returned key is wrapped with this manager as parent; nulls are kept in
				// place.
				Data.AisWSAisPropertyKey[] tmpRet0 = service.getCustomAisPropertyKeys(tokenParameter);
				Ais.WSAisPropertyKey[] ret0_ = new Ais.WSAisPropertyKey[tmpRet0.Length];
				for (int _ret0Idx = 0; _ret0Idx < ret0_.Length; _ret0Idx++) {
					ret0_[_ret0Idx] = (tmpRet0[_ret0Idx] == null) ? null : Ais.WSAisPropertyKey.createWSAisPropertyKey(this, tmpRet0[_ret0Idx]);
				}
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSMetaDataNode getMetaDataNode(System.String path) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				// A null from the service, such as for an unknown path, is returned as null.
				Data.AisWSMetaDataNode ret0Bean_ = service.getMetaDataNode(tokenParameter, path);
				Ais.WSMetaDataNode ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSMetaDataNode.createWSMetaDataNode(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		public virtual Ais.WSNode getNode(System.String path) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				Data.AisWSNode ret0Bean_ = service.getNode(tokenParameter, path);
				Ais.WSNode ret0_ = null;
				ret0_ = (ret0Bean_ == null) ? null : Ais.WSNode.createWSNode(this, ret0Bean_);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// The attachment must be added to the proxy's request context before the call so the file
		/// goes out with this request. The returned string is passed back unchanged.
		/// </summary>
		public virtual string upload(string attachedFile) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				addAttachment(attachedFile, service);

				System.String ret0_ = service.upload(tokenParameter, attachedFile);
				return ret0_;
			} finally {
				returnWebService(services, service);
			}
		}

		/// <summary>
		/// Forwards to uploadAsset with the same arguments.
		/// </summary>
		public virtual void upload(string attachedFile, string path, bool unzip) {
			uploadAsset(attachedFile, path, unzip);
		}

		public virtual void uploadAsset(string attachedFile, string path, bool unzip) {

			Data.AisWSAisManagerService service = (Data.AisWSAisManagerService) getWebService(services, url);
			try {
				// As in upload, the file is attached before the call so it goes out in the same
				// request as the path and unzip flag.
				addAttachment(attachedFile, service);

				service.uploadAsset(tokenParameter, attachedFile, path, unzip);
			} finally {
				returnWebService(services, service);
			}
		}
	}
}
