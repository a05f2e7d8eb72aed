/*
 * Inherits ResourceExtensionBuilder unchanged. ObjectBuilderFactory creates it for
 * StaticResourceExtension elements.
 */
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class StaticResourceExtensionBuilder : ResourceExtensionBuilder
	{
		public StaticResourceExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{ }
	}
}
