/*
 * Client-side wrapper around a content-category data object, reached through the manager's
 * category lookups. Properties read and write the data object directly. Properties holding other
 * model objects, such as parent, node and cost models, unwrap client wrappers to their data
 * objects on set and build new wrappers on get, with this category as parent, so they inherit its
 * url, timeout and credentials. Equality and hashing rest on the data object's id, the only listed
 * identifier.
 */
using System.Collections;

namespace Com.Garsavel.Webservices.Client.Ais {

	/// <summary>
	/// Model object that represents the client side for all ContentCategory operations and objects.
	/// </summary>
	public class WSContentCategory : Com.Garsavel.Webservices.Client.WSObject {

		/// <summary>
		/// Represents the identifier properties that can be lazy loaded for this WSContentCategory object.
		/// </summary>
		private static readonly IList IDENTIFIERS = new ArrayList(new string[]{"getId"});

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public WSContentCategory() : base() {
			// Without this the inherited token accessor and every property here would dereference
			// a null data object.
			this.dataTransferObject = new Data.AisWSContentCategory();
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		public WSContentCategory(Com.Garsavel.Webservices.Client.WSObject wSObject) : base(wSObject, new Data.AisWSContentCategory()) {}

		/// <summary>
		/// Full Implementation Constructor.
		/// </summary>
		public WSContentCategory(Com.Garsavel.Webservices.Client.WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
			base(wSObject, dataObject) {}

		/// <summary>
		/// Throws InvalidCastException if the full constructor was given a data object of another
		/// type.
		/// </summary>
		public Com.Garsavel.Webservices.Data.AisWSContentCategory getWSContentCategoryDataTransferObject() {
			return (Data.AisWSContentCategory) dataTransferObject;
		}

		/// <summary>
		/// A null data object gives null, so callers can pass a service reply straight through.
		/// </summary>
		public static WSContentCategory createWSContentCategory(WSObject wSObject, Data.AisWSContentCategory wSContentCategory) {
			if (wSContentCategory == null) {
				return null;
			}
			return new WSContentCategory(wSObject, wSContentCategory);
		}

		/// <summary>
		/// Two categories are equal only when both have data objects with the same id; a category
		/// compared with itself is true even without a data object.
		/// </summary>
		public override bool Equals(object o) {
			if ((object) this == o) return true;
			if (o == null || !(GetType().Equals(o.GetType()))) return false;

			Data.AisWSContentCategory thisObject = getWSContentCategoryDataTransferObject();
			Data.AisWSContentCategory oObject = ((WSContentCategory) o).getWSContentCategoryDataTransferObject();
			if (thisObject == null || oObject == null) {
				return false;
			}
			if (!(thisObject.id.Equals(oObject.id))) {
				return false;
			}
			return true;
		}

		public override int GetHashCode() {
			int result = 1;
			Data.AisWSContentCategory dataObject = getWSContentCategoryDataTransferObject();
			if (dataObject == null) {
				return 0;
			}
			// With an id of 7 the hash is 31 * 1 + 7 = 38; instances without a data object hash to
			// 0, matching Equals.
			result = 31 * result + dataObject.id;
			return result;
		}

		public override bool IsIdentifierProperty(string name) {
			return WSContentCategory.IDENTIFIERS.Contains(name);
		}

		/// <summary>
		/// Get or Set the value of attribute isLinkageAware.
		/// </summary>
		public bool isLinkageAware {
			// Reads straight from the data object, so changes made through any wrapper of the same
			// data object are visible here.
			get {
				System.Boolean get_value = getWSContentCategoryDataTransferObject().isLinkageAware;
				return get_value;
			}
			set {
				getWSContentCategoryDataTransferObject().isLinkageAware = value;
			}
		}
		/// <summary>
		/// The setter stores the parent's data object itself, not a copy, so later changes to that
		/// parent's data object show through this category.
		/// </summary>
		public WSContentCategory getParent {
			set {
				WSContentCategory tmpValue = value;
				Data.AisWSContentCategory setValue0_ = null;
				setValue0_ = (tmpValue == null) ? null : tmpValue.getWSContentCategoryDataTransferObject();

				getWSContentCategoryDataTransferObject().parent = setValue0_;
			}
			get {
				// Each read builds a new wrapper, so repeated reads return different objects that
				// still compare equal by id.
				Data.AisWSContentCategory getValueBean_ = getWSContentCategoryDataTransferObject().parent;
				if (getValueBean_ == null) {
					return null;
				}
				Ais.WSContentCategory getValue_ = null;
				getValue_ = (getValueBean_ == null) ? null : Ais.WSContentCategory.createWSContentCategory(this, getValueBean_);
				return getValue_;
			}
		}

		/// <summary>
		/// Get or Set the value of attribute name.
		/// </summary>
		public string getName {
			get {
				// Returns the stored name unchanged, including null if it was never set.
				System.String get_value = getWSContentCategoryDataTransferObject().name;
				return get_value;
			}
			set {
				getWSContentCategoryDataTransferObject().name = value;
			}
		}
		public Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] getCostModels {
			set {
				Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] tmpValue = value;
				// The setter builds a new array of the cost models' data objects, keeping null
				// entries as null. Later replacing elements in the caller's array does not affect
				// the stored array.
				Com.Garsavel.Webservices.Data.CostmodelWSCostModel[] setValue0_ = new Com.Garsavel.Webservices.Data.CostmodelWSCostModel[tmpValue.Length];
				for (int _setValue0Idx = 0; _setValue0Idx < setValue0_.Length; _setValue0Idx++) {
					setValue0_[_setValue0Idx] = (tmpValue[_setValue0Idx] == null) ? null : tmpValue[_setValue0Idx].getWSCostModelDataTransferObject();
				}
				getWSContentCategoryDataTransferObject().costModels = setValue0_;
			}
			get {
				// A null stored array gives null rather than an empty array; otherwise each read
				// creates fresh WSCostModel wrappers parented to this category.
				Com.Garsavel.Webservices.Data.CostmodelWSCostModel[] getValueBean_ = getWSContentCategoryDataTransferObject().costModels;
				if (getValueBean_ == null) {
					return null;
				}
				Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[] getValue_ = new Com.Garsavel.Webservices.Client.Costmodel.WSCostModel[getValueBean_.Length];
				for (int _getValueIdx = 0; _getValueIdx < getValue_.Length; _getValueIdx++) {
					getValue_[_getValueIdx] = (getValueBean_[_getValueIdx] == null) ? null : Com.Garsavel.Webservices.Client.Costmodel.WSCostModel.createWSCostModel(this, getValueBean_[_getValueIdx]);
				}
				return getValue_;
			}
		}
		public WSNode getNode {
			set {
				WSNode tmpValue = value;
				Data.AisWSNode setValue0_ = null;
				// The node's data object is stored by reference; passing null clears it.
				setValue0_ = (tmpValue == null) ? null : tmpValue.getWSNodeDataTransferObject();

				getWSContentCategoryDataTransferObject().node = setValue0_;
			}
			get {
				// When no node is stored this returns null; otherwise it returns a new WSNode
				// wrapper parented to this category.
				Data.AisWSNode getValueBean_ = getWSContentCategoryDataTransferObject().node;
				if (getValueBean_ == null) {
					return null;
				}
				Ais.WSNode getValue_ = null;
				getValue_ = (getValueBean_ == null) ? null : Ais.WSNode.createWSNode(this, getValueBean_);
				return getValue_;
			}
		}

		/// <summary>
		/// Get or Set the value of attribute applicationType.
		/// </summary>
		public string getApplicationType {
			get {
				// Returns the application type text exactly as the data object holds it.
				System.String get_value = getWSContentCategoryDataTransferObject().applicationType;
				return get_value;
			}
			set {
				getWSContentCategoryDataTransferObject().applicationType = value;
			}
		}
	}
}
