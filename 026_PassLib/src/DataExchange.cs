namespace PassLib {
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// How a control shows its value; unknown lets PDXControl tell it from the control's class.
	/// </summary>
	public enum DxControlType {
		unknown,
	}

	/// <summary>
	/// A control side of a data exchange item.
	/// </summary>
	public interface IDXControl {
		string GetName();
		/// <summary>
		/// False while the control shows no value (records that disagree, nothing chosen).
		/// </summary>
		bool IsValid();
		void SetValue(PDXValue value);
		PDXValue GetValue();
	}

	/// <summary>
	/// A data side of a data exchange item: one member of one record.
	/// </summary>
	public interface IDXData {
		PDXValue GetValue();
		void SetValue(PDXValue value);
	}

	/// <summary>
	/// A text box shows the text, a check box the boolean (indeterminate when invalid), and a
	/// radio button the number of the checked button among it and the radio buttons that follow
	/// it in its parent (none checked when invalid).
	/// </summary>
	public class PDXControl : IDXControl {
		private Control m_Control;
		private bool m_Invalid;

		public PDXControl(Control control, DxControlType type) {
			m_Control = control;
		}

		public string GetName() {
			return m_Control.Name;
		}

		public bool IsValid() {
			CheckBox check = m_Control as CheckBox;
			if (check != null)
				return check.CheckState != CheckState.Indeterminate;
			if (m_Control is RadioButton)
				return GetRadioIndex() >= 0;
			// a text box stays invalid until its text is entered
			return !(m_Invalid && m_Control.Text == "");
		}

		public void SetValue(PDXValue value) {
			m_Invalid = !value.IsValid();
			CheckBox check = m_Control as CheckBox;
			if (check != null) {
				if (m_Invalid) {
					check.ThreeState = true;
					check.CheckState = CheckState.Indeterminate;
				} else {
					check.Checked = value.GetBoolean();
				}
			} else if (m_Control is RadioButton) {
				List<RadioButton> group = GetRadioGroup();
				int index = m_Invalid ? -1 : value.GetInt();
				for (int i = 0; i < group.Count; i++)
					group[i].Checked = (i == index);
			} else {
				m_Control.Text = m_Invalid ? "" : value.GetString();
			}
		}

		public PDXValue GetValue() {
			PDXValue value = new PDXValue();
			if (!IsValid()) {
				value.SetInvalid();
			} else if (m_Control is CheckBox) {
				value.SetBoolean(((CheckBox)m_Control).Checked);
			} else if (m_Control is RadioButton) {
				value.SetInt(GetRadioIndex());
			} else {
				value.SetString(m_Control.Text);
			}
			return value;
		}

		private List<RadioButton> GetRadioGroup() {
			List<RadioButton> group = new List<RadioButton>();
			if (m_Control.Parent == null) {
				group.Add((RadioButton)m_Control);
				return group;
			}
			Control.ControlCollection siblings = m_Control.Parent.Controls;
			for (int i = siblings.IndexOf(m_Control); i < siblings.Count; i++) {
				RadioButton radio = siblings[i] as RadioButton;
				if (radio == null)
					break;
				group.Add(radio);
			}
			return group;
		}

		private int GetRadioIndex() {
			List<RadioButton> group = GetRadioGroup();
			for (int i = 0; i < group.Count; i++) {
				if (group[i].Checked)
					return i;
			}
			return -1;
		}
	}

	/// <summary>
	/// A property or field of a record, read and written through its text form; enums go by
	/// their number.
	/// </summary>
	public class PDXData : IDXData {
		private object m_Data;
		private string m_Member;

		public PDXData(object data, string member) {
			m_Data = data;
			m_Member = member;
		}

		private Type MemberType {
			get {
				PropertyInfo property = m_Data.GetType().GetProperty(m_Member);
				if (property != null)
					return property.PropertyType;
				return m_Data.GetType().GetField(m_Member).FieldType;
			}
		}

		private object Read() {
			PropertyInfo property = m_Data.GetType().GetProperty(m_Member);
			if (property != null)
				return property.GetValue(m_Data, null);
			return m_Data.GetType().GetField(m_Member).GetValue(m_Data);
		}

		private void Write(object value) {
			PropertyInfo property = m_Data.GetType().GetProperty(m_Member);
			if (property != null)
				property.SetValue(m_Data, value, null);
			else
				m_Data.GetType().GetField(m_Member).SetValue(m_Data, value);
		}

		public PDXValue GetValue() {
			PDXValue value = new PDXValue();
			object data = Read();
			if (data is bool)
				value.SetBoolean((bool)data);
			else if (data is Enum || data is int)
				value.SetInt(Convert.ToInt32(data));
			else if (data is DateTime)
				value.SetDateTime((DateTime)data);
			else
				value.SetString(data == null ? "" : Convert.ToString(data));
			return value;
		}

		public void SetValue(PDXValue value) {
			Type type = MemberType;
			if (type == typeof(bool))
				Write(value.GetBoolean());
			else if (type.IsEnum)
				Write(Enum.ToObject(type, value.GetInt()));
			else if (type == typeof(int))
				Write(value.GetInt());
			else if (type == typeof(DateTime))
				Write(value.GetDateTime());
			else if (type == typeof(string))
				Write(value.GetString());
			else
				Write(Convert.ChangeType(value.GetString(), type));
		}
	}

	/// <summary>
	/// One control and the records it edits; several records show their common value.
	/// </summary>
	public class PDXItem {
		public IDXControl m_iControl;
		public List<IDXData> m_iData = new List<IDXData>();
		public object m_Min;
		public object m_Max;

		public PDXItem(IDXControl control, IDXData data) {
			m_iControl = control;
			m_iData.Add(data);
		}

		public void SetData() {
			PDXValue value = new PDXValue();
			foreach (IDXData data in m_iData)
				value.Merge(data.GetValue());
			m_iControl.SetValue(value);
		}

		/// <summary>
		/// A control that shows no value leaves the records as they are.
		/// </summary>
		public bool GetData() {
			if (!m_iControl.IsValid())
				return true;
			PDXValue value = m_iControl.GetValue();
			foreach (IDXData data in m_iData)
				data.SetValue(value);
			return true;
		}

		/// <summary>
		/// The message for a number outside the range SetRange gave, else null.
		/// </summary>
		public string GetCheckError() {
			if (m_Min == null || m_Max == null || !m_iControl.IsValid())
				return null;
			PDXValue value = m_iControl.GetValue();
			double number;
			if (!double.TryParse(value.GetString(), out number)
				|| number < Convert.ToDouble(m_Min) || number > Convert.ToDouble(m_Max))
				return string.Format("Please enter a number from {0} to {1}.", m_Min, m_Max);
			return null;
		}
	}
}
