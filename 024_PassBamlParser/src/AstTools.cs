/*
 * Static helpers that turn parsed elements and properties into dotted full names and decide
 * whether an element counts as a class tag, returning null or false when a declaration is missing.
 */
using System.Text;
using Pass.BamlParser.Localizibility;

namespace Pass.BamlParser
{
	internal class AstTools
	{
		/// <summary>
		/// Joins the type declaration's Namespace and Name with a dot, so namespace A.B and name C
		/// give A.B.C; null without a type declaration.
		/// </summary>
		public static string CreateFullQualifiedName(Element element)
		{
			if (element.TypeDeclaration == null)
				return null;
			StringBuilder fullQualifiedName = new StringBuilder();
			fullQualifiedName.Append(element.TypeDeclaration.Namespace);
			fullQualifiedName.Append(".");
			fullQualifiedName.Append(element.TypeDeclaration.Name);
			return fullQualifiedName.ToString();
		}

		/// <summary>
		/// Adds the property name after the declaring type's Namespace.Name, so A, T and P give
		/// A.T.P; null if either declaration is absent.
		/// </summary>
		public static string CreateFullQualifiedName(Property property)
		{
			if (property.PropertyDeclaration == null)
				return null;
			if (property.PropertyDeclaration.DeclaringType == null)
				return null;
			StringBuilder fullQualifiedName = new StringBuilder();
			fullQualifiedName.Append(property.PropertyDeclaration.DeclaringType.Namespace);
			fullQualifiedName.Append(".");
			fullQualifiedName.Append(property.PropertyDeclaration.DeclaringType.Name);
			fullQualifiedName.Append(".");
			fullQualifiedName.Append(property.PropertyDeclaration.Name);
			return fullQualifiedName.ToString();

		}

		public static bool IsClassTag(Element element)
		{
			if (element.TypeDeclaration == null)
				return false;
			// Unknown elements, markup extensions, bindings and resource references are never
			// class tags.
			switch (element.TypeDeclaration.KnownElement)
			{
				case KnownElements.UnknownElement:
				case KnownElements.BindingBase:
				case KnownElements.MarkupExtension:
				case KnownElements.TemplateBindingExtension:
				case KnownElements.StaticResourceExtension:
				case KnownElements.DynamicResourceExtension:
				case KnownElements.RelativeSource:
				case KnownElements.Binding:
				case KnownElements.StaticExtension:
					return false;
			}
			// Any other kind qualifies only when both name and namespace are set.
			return element.TypeDeclaration != null && element.TypeDeclaration.Name != null && element.TypeDeclaration.Namespace != null;
		}
	}
}
