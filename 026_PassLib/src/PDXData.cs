/*
 * Links Windows Forms controls to data values and moves values between them in both directions.
 * PDXValue keeps one value as text, marked empty, valid or invalid, and merging a differing value
 * into a valid one makes it invalid. PlDataExchange keeps an ordered list of items, each joining
 * one control to a list of data objects, and finds items by control name. The AddMultiItem calls
 * attach further data to an item already present under that name. GetData runs CheckData over all
 * items before reading any of them back.
 */
namespace PassLib {
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Attribute that carries a single name string, which can be changed after construction.
	/// </summary>
	public class DataExchangeName : Attribute {
		protected string m_Name;
		public DataExchangeName(string name) {
			m_Name = name;
		}

		public string Name {
			get { return m_Name; }
			set { m_Name = value; }
		}
	}

	/// <summary>
	/// Every setter stores its value as text through Convert and marks it valid. Every getter
	/// parses that text back, and empty text gives the type's default.
	/// </summary>
	public class PDXValue {
		private string m_Value;
		private ValueType m_Type;

		// in allen nachfolgenden Routinen kann eine Ausnahme ausgelˆst werden

		private enum ValueType {
			/// <summary>
			/// First member, so a newly created PDXValue starts in this state.
			/// </summary>
			empty,
			valid,
			invalid,
		};

		public bool IsValid() {
			return m_Type == ValueType.valid;
		}

		/// <summary>
		/// Example: empty merged with "5" gives valid "5". A second "5" keeps it valid, and a
		/// following "7" makes it invalid. Once it is invalid, no later merge changes it. Only the
		/// text of val2 is compared, not its state.
		/// </summary>
		public void Merge(PDXValue val2) {
			// Dateninitialisierung
			if (m_Type == ValueType.empty) {
					// erster Wert
				m_Value = val2.m_Value;
				m_Type = ValueType.valid;
			} else if (m_Type == ValueType.valid && m_Value != val2.m_Value) {
					// zweiter DatenPDXValue
				m_Type = ValueType.invalid;
			}

			// ungˆltige Daten scheiden jetzt aus
		}

		public string GetString() {
			return m_Value;
		}

		public int GetInt() {
			if (m_Value == "") {
				return 0;
			} else {
				return Convert.ToInt32(m_Value);
			}
		}

		public bool GetBoolean() {
			if (m_Value == "") {
				return false;
			} else {
				return Convert.ToBoolean(m_Value);
			}
		}

		/// <summary>
		/// Reads the text as local time and returns it converted to UTC. Empty text gives
		/// default(DateTime) with no conversion.
		/// </summary>
		public DateTime GetDateTime() {
			if (m_Value == "") {
				return default(DateTime);
			} else {
				DateTime t =  Convert.ToDateTime(m_Value);
				t = DateTime.SpecifyKind(t, DateTimeKind.Local);
				t = t.ToUniversalTime();
				return t;
			}
		}

		public void SetString(string str) {
			m_Value = str;
			m_Type = ValueType.valid;
		}

		/// <summary>
		/// The text is cleared, so the getters return 0, false or the default DateTime even though
		/// the state is invalid.
		/// </summary>
		public void SetInvalid() {
			m_Value = "";
			m_Type = ValueType.invalid;
		}

		public void SetInt(int n) {
			m_Value = Convert.ToString(n);
			m_Type = ValueType.valid;
		}

		public void SetBoolean(bool b) {
			m_Value = Convert.ToString(b);
			m_Type = ValueType.valid;
		}

		/// <summary>
		/// Converts to local time before storing the text, the counterpart of the UTC conversion in
		/// GetDateTime. ToLocalTime treats a value of Unspecified kind as UTC.
		/// </summary>
		public void SetDateTime(DateTime dt) {
			DateTime t = dt.ToLocalTime();
			m_Value = Convert.ToString(t);
			m_Type = ValueType.valid;
		}
	}

	public class PlDataExchange {
		// Interface ¸ber DataExchange.cs
		public void AddItem(Control oControl, object oData, string member) {
			AddItem(new PDXControl(oControl, DxControlType.unknown), new PDXData(oData, member));
		}

		/// <summary>
		/// Adds a new item the first time a control name is seen. Later calls with the same name
		/// append the data to that item, so one control can collect several data objects.
		/// </summary>
		public void AddMultiItem(Control oControl, object oData, string member) {
			PDXItem oItem = FindItem(oControl.Name);
			if (oItem != null) {
				MergeDataObject(oControl, oData, member);
			} else {
				AddItem(new PDXControl(oControl, DxControlType.unknown), new PDXData(oData, member));
			}
		}

		public void AddItem(Control oControl, DxControlType type, object oData, string member) {
			AddItem(new PDXControl(oControl, type), new PDXData(oData, member));
		}

		public void AddMultiItem(Control oControl, DxControlType type, object oData, string member) {
			PDXItem oItem = FindItem(oControl.Name);
			if (oItem != null) {
				MergeDataObject(oControl, oData, member);
			} else {
				AddItem(new PDXControl(oControl, type), new PDXData(oData, member));
			}
		}

		// Interface intern
		public void AddItem(Control oControl, IDXData data) {
			AddItem(new PDXControl(oControl, DxControlType.unknown), data);
		}

		public void AddMultiItem(Control oControl, IDXData data) {
			PDXItem oItem = FindItem(oControl.Name);
			if (oItem != null) {
				MergeDataObject(oControl.Name, data);
			} else {
				AddItem(new PDXControl(oControl, DxControlType.unknown), data);
			}
		}

		public void AddItem(Control oControl, DxControlType type, IDXData data) {
			AddItem(new PDXControl(oControl, type), data);
		}

		public void AddMultiItem(Control oControl, DxControlType type, IDXData data) {
			PDXItem oItem = FindItem(oControl.Name);
			if (oItem != null) {
				MergeDataObject(oControl.Name, data);
			} else {
				AddItem(new PDXControl(oControl, type), data);
			}
		}

		// Interface intern
		public void AddItem(IDXControl control, IDXData data) {
			// Appends without checking the name. For a name already present, FindItem keeps
			// returning the earlier item, and AddMultiItem is the call that adds data to that
			// item.
			PDXItem oItem = new PDXItem(control, data);
			m_ItemList.Add(oItem);
		}

		public void AddMultiItem(IDXControl control, IDXData data) {
			PDXItem oItem = FindItem(control.GetName());
			if (oItem != null) {
				MergeDataObject(control.GetName(), data);
			} else {
				oItem = new PDXItem(control, data);
				m_ItemList.Add(oItem);
			}
		}

		// Interface ¸ber DataExchange.cs
		// bei Bedarf kann ein Datenobjekt hinzugef¸gt werden
		public bool MergeDataObject(string name, IDXData data) {
			// Returns false and adds nothing when no item has this name. Otherwise it appends to
			// the data list of the first matching item.
			PDXItem oItem = FindItem(name);
			if (oItem == null) return false;
			oItem.m_iData.Add(data);
			return true;
		}

		// Interface ¸ber DataExchange.cs
		// bei Bedarf kann ein Datenobjekt hinzugef¸gt werden
		public void MergeDataObject(Control oControl, object oData, string member) {
			MergeDataObject(oControl.Name, new PDXData(oData, member));
		}

		/// <summary>
		/// Linear search in insertion order with exact, case-sensitive comparison. Returns null
		/// when nothing matches.
		/// </summary>
		private PDXItem FindItem(string name) {
			for (int i = 0; i < m_ItemList.Count; i++) {
				if (m_ItemList[i].m_iControl.GetName() == name)
					return m_ItemList[i];
			}
			return null;
		}

		/// <summary>
		/// Calls SetData on each item in the order the items were added.
		/// </summary>
		public void SetData() {
			foreach (PDXItem oItem in m_ItemList)
				oItem.SetData();
		}

		public bool SetData(Control c) {
			PDXItem oItem = FindItem(c.Name);
			if (oItem == null) return false;
			oItem.SetData();
			return true;
		}

		/// <summary>
		/// Stops at the first item that reports a check error, shows that message in a message box
		/// and returns false. Later items are not checked.
		/// </summary>
		public bool CheckData() {
			foreach (PDXItem oItem in m_ItemList) {
				string err = oItem.GetCheckError();
				if (err != null) {
					MessageBox.Show(err);
					return false;
				}
			}
			return true;
		}
		public bool GetData() {
			// No item is read unless every item passes its check. If an item's GetData fails, the
			// loop stops and returns false, and the items before it have already been processed.
			if (!CheckData()) return false;
			foreach (PDXItem oItem in m_ItemList) {
				if (!oItem.GetData()) return false;
			}
			return true;
		}

		/// <summary>
		/// Stores the bounds as untyped objects on the first item with this name. Returns false
		/// when there is no such item.
		/// </summary>
		public bool SetRange(string name, Object min, Object max) {
			PDXItem oItem = FindItem(name);
			if (oItem == null) return false;
			oItem.m_Min = min;
			oItem.m_Max = max;
			return true;
		}

		public bool SetRange(Control oControl, Object min, Object max) {
			return SetRange(oControl.Name, min, max);
		}

		public bool IsValid(Control oControl) {
			PDXItem oItem = FindItem(oControl.Name);
			if (oItem == null) return false;
			return oItem.m_iControl.IsValid();
		}

		/// <summary>
		/// A control with no item is also reported as indeterminate, because IsValid returns false
		/// for it.
		/// </summary>
		public bool IsIndeterminate(Control oControl) {
			return !IsValid(oControl);
		}

		/// <summary>
		/// The insertion order of this list is the order that SetData, CheckData and GetData
		/// follow.
		/// </summary>
		private System.Collections.Generic.List<PDXItem> m_ItemList = new System.Collections.Generic.List<PDXItem>();
	}
}
