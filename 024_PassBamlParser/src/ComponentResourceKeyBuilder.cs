/*
 * Builds a ComponentResourceKey from its element. The TypeInTargetAssembly complex property is
 * resolved to a Type from the first argument of its element, and every value property is stored as
 * ResourceId, so the last one processed remains.
 */
using System.Windows;

namespace Pass.BamlParser
{
	class ComponentResourceKeyBuilder : ClrObjectBuilder
	{
		public ComponentResourceKeyBuilder(Element element)
			: base(element, null)
		{
		}

		protected override bool CreateInstance()
		{
			Instance = new ComponentResourceKey();
			return true;
		}

		protected override void SetComplexProperty(Property property)
		{
			if (property.PropertyDeclaration.Name != "TypeInTargetAssembly")
				return;

			ComponentResourceKey key = Instance as ComponentResourceKey;
			if (property.Value is Element && 
				((Element)property.Value).Arguments.Count > 0)
			{
				TypeDeclaration tDecl = ((Element)property.Value).Arguments[0] as TypeDeclaration;
				key.TypeInTargetAssembly = RuntimeHelper.GetTypeFromTypeDeclaration(tDecl);
			}
		}

		protected override void SetValueProperty(Property property)
		{
			ComponentResourceKey key = Instance as ComponentResourceKey;
			key.ResourceId = property.Value;
		}
	}
}
