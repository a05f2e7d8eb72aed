using System.Collections;

namespace Com.Garsavel.Webservices.Client.Ais {

	/// <summary>
	/// Model object that represents the client side for all AisPropertyKey operations and objects.
	/// </summary>
	public class WSAisPropertyKey : Com.Garsavel.Webservices.Client.WSObject {

		/// <summary>
		/// Represents the identifier properties that can be lazy loaded for this WSAisPropertyKey object.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[]{"getId"});

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public WSAisPropertyKey() : base() {
			// The data object is created here so that token and getId work on a new instance.
			this.dataTransferObject = new Data.AisWSAisPropertyKey();
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		public WSAisPropertyKey(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Data.AisWSAisPropertyKey()) {}

		/// <summary>
		/// Full Implementation Constructor.
		/// </summary>
		public WSAisPropertyKey(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject) {}

		public Com.Garsavel.Webservices.Data.AisWSAisPropertyKey getWSAisPropertyKeyDataTransferObject() {
			return (Data.AisWSAisPropertyKey) dataTransferObject;
		}

		public static WSAisPropertyKey createWSAisPropertyKey(WSObject wSObject, Data.AisWSAisPropertyKey wSAisPropertyKey) {
			if (wSAisPropertyKey == null) {
				return null;
			}
			return new WSAisPropertyKey(wSObject, wSAisPropertyKey);
		}

		public override bool Equals(object o) {
			if ((object) this == o) return true;
			if (o == null || !(GetType().Equals(o.GetType()))) return false;

			Data.AisWSAisPropertyKey thisObject = getWSAisPropertyKeyDataTransferObject();
			Data.AisWSAisPropertyKey oObject = ((WSAisPropertyKey) o).getWSAisPropertyKeyDataTransferObject();
			if (thisObject == null || oObject == null) {
				return false;
			}
			// Equality is by id alone, matching IDENTIFIERS; keys with equal ids are equal even if
			// other fields differ.
			if (!(thisObject.id.Equals(oObject.id))) {
				return false;
			}
			return true;
		}

		public override int GetHashCode() {
			int result = 1;
			Data.AisWSAisPropertyKey dataObject = getWSAisPropertyKeyDataTransferObject();
			if (dataObject == null) {
				return 0;
			}
			// E.g. id 7 gives 31 * 1 + 7 = 38; large ids wrap around in the default unchecked int
			// arithmetic. A null data object hashes to 0.
			result = 31 * result + dataObject.id;
			return result;
		}

		public override bool IsIdentifierProperty(string name) {
			return WSAisPropertyKey.IDENTIFIERS.Contains(name);
		}
	}
}
