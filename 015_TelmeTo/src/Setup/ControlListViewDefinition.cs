/*
 * Describes how one list cell is shown and edited: its control type and, for numeric cells, the
 * allowed range. The static helpers build the three non-normal kinds.
 */
namespace TelmeTo.Setup
{
    class ControlListViewDefinition
    {
        /// <summary>
        /// A new definition is a Normal cell with a 0..0 range.
        /// </summary>
        public ControlListViewDefinition()
        {
            ControlType = ControlListViewType.Normal;
            MinValue = 0;
            MaxValue = 0;
        }

        public static ControlListViewDefinition GetCheckBox()
        {
            ControlListViewDefinition def = new ControlListViewDefinition();
            def.ControlType = ControlListViewType.CheckBox;
            return def;
        }

        public static ControlListViewDefinition GetRadioButton()
        {
            ControlListViewDefinition def = new ControlListViewDefinition();
            def.ControlType = ControlListViewType.RadioButton;
            return def;
        }

        /// <summary>
        /// The range becomes the bounds of the NumericUpDown editor, so cell values must lie within
        /// it.
        /// </summary>
        public static ControlListViewDefinition GetNumericUpDown(int minValue, int maxValue)
        {
            ControlListViewDefinition def = new ControlListViewDefinition();
            def.ControlType = ControlListViewType.NumericUpDown;
            def.MinValue = minValue;
            def.MaxValue = maxValue;
            return def;
        }

        public ControlListViewType ControlType { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }

    }
}
