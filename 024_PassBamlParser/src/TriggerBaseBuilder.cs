/*
 * Builds every trigger type that ObjectBuilderFactory does not disregard, entirely through
 * PropertyValueBuilder's behavior.
 */
using System.Windows;

namespace Pass.BamlParser
{
	internal class TriggerBaseBuilder : PropertyValueBuilder
	{
		public TriggerBaseBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}
	}
}
