
/*
 * Resolves a static member reference to its value at creation time. If the first argument is a
 * ResourceName with a property declaration, the static property is read by reflection. If it has
 * no property declaration, a system resource is looked up by its id. Otherwise Instance is null.
 */
namespace Pass.BamlParser
{
	class StaticExtensionBuilder : ClrObjectBuilder
	{
		public StaticExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override bool CreateInstance()
		{
			if ((this.Element.Arguments != null) && (this.Element.Arguments.Count > 0))
			{
				ResourceName rn = this.Element.Arguments[0] as ResourceName;
				if (rn != null)
				{
					if (rn.PropertyDeclaration != null)
					{
						return CreateInstanceFromPropertyDecl(rn.PropertyDeclaration);
					}
					else
					{
						Instance = WpfElements.GetSystemResourceById(rn.Id);
						return true;
					}
				}
			}

			// A missing or non-ResourceName argument still reports success, with a null Instance.
			Instance = null;
			return true;
		}

		private bool CreateInstanceFromPropertyDecl(PropertyDeclaration propDecl)
		{
			try
			{
				System.Reflection.PropertyInfo propertyInfo = RuntimeHelper.GetPropertyByDeclaration(propDecl);
				if (propertyInfo == null)
				{
					return false;
				}

				// A null target reads a static property. A missing property, or any exception,
				// makes creation fail.
				Instance = propertyInfo.GetValue(null, null);
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
