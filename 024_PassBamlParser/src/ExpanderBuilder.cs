/*
 * Creates every Expander already expanded and drops the IsExpanded value from markup, so its
 * content stays visible in the built tree; all other values go through the base setter.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for expander-controls.
	/// </summary>
	class ExpanderBuilder : ClrObjectBuilder
	{
		public ExpanderBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override bool CreateInstance()
		{
			Expander expander = new Expander();
			expander.IsExpanded = true;
			Instance = expander;
			return true;
		}

		protected override void SetValueProperty(Property property)
		{
			if (property.PropertyDeclaration != null &&
				property.PropertyDeclaration.Name == "IsExpanded")
			{
				return;
			}
			base.SetValueProperty(property);
		}
	}
}
