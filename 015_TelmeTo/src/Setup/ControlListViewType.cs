/*
 * Four list-view control kinds: plain, check box, radio button, numeric up-down.
 */
using System.Windows.Forms;

namespace TelmeTo.Setup
{
	internal enum ControlListViewType
	{
		Normal,
		CheckBox,
		RadioButton,
		NumericUpDown
	}
}
