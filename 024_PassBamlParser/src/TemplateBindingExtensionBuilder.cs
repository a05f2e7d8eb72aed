/*
 * Creates a TemplateBindingExtension from the element's single PropertyDeclaration argument,
 * resolved to a dependency property. Any other argument count or type fails creation. The empty
 * AddToParent means this builder never attaches the result itself.
 */
using System.Windows;

namespace Pass.BamlParser
{
	class TemplateBindingExtensionBuilder : ClrObjectBuilder
	{
		public TemplateBindingExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{ 
		}

		protected override bool CreateInstance()
		{
			if (this.Element.Arguments.Count != 1)
			{
				return false;
			}

			PropertyDeclaration pd = this.Element.Arguments[0] as PropertyDeclaration;
			if (pd == null)
			{
				return false;
			}

			DependencyProperty dp = RuntimeHelper.GetDp(pd);
			this.Instance = new TemplateBindingExtension(dp);
			return true;
		}

		protected override void AddToParent(BuildingContext context)
		{

		}
	}
}
