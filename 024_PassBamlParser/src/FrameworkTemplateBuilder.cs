/*
 * Builds a FrameworkTemplate whose VisualTree is a FrameworkElementFactory built from the first
 * content item. Other items are ignored, and an empty list or a first item that is not an element
 * leaves the tree unset.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class FrameworkTemplateBuilder : ClrObjectBuilder
	{
		public FrameworkTemplateBuilder(Element element, object parent, ClrObjectBuilder parentBuilder) 
			: base(element, parent, parentBuilder) { }


		protected override void SetContentProperty(Property property)
		{
			IList list = property.Value as IList;
			if (list.Count <= 0)
				return;

			Element element = list[0] as Element;
			if (element != null)
			{
				FrameworkElementFactoryBuilder builder = new FrameworkElementFactoryBuilder(element, Instance, this);
				FrameworkElementFactory builtInstance = builder.BuildObject() as FrameworkElementFactory;

				if (builtInstance != null)
				{
					(Instance as FrameworkTemplate).VisualTree = builtInstance;
				}
			}
		}
	}
}
