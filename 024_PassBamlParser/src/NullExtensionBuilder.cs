/*
 * Produces a null instance while still reporting success, so the build goes on and null is
 * attached to the parent in place of an object.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xaml;


namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for null extensions.
	/// </summary>
	class NullExtensionBuilder : ClrObjectBuilder
	{
		public NullExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override bool CreateInstance()
		{
			Instance = null;
			return true;
		}
	}
}
