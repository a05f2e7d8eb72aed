/*
 * Builds a System.Windows.Markup.ArrayExtension from a parsed element. CreateInstance makes the
 * extension, either directly for the known ArrayExtension element or by activating the declared
 * type. SetContentProperty then fills it from the content list, building each nested element
 * through a child builder and adding every other item as text.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Markup;
using System.Xaml;


namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for xaml-extended arrays.
	/// </summary>
	class ArrayExtensionBuilder : ClrObjectBuilder
	{
		private ArrayExtension _extension;

		#region Constructor

		public ArrayExtensionBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		} 

		#endregion

		protected override void SetContentProperty(Property property)
		{
			IList list = property.Value as IList;

			foreach (object o in list)
			{
				Element e = o as Element;
				if (e != null)
				{
					// Parent is passed as null, so the child builder does not attach the item
					// itself; the built object is handed to the extension instead.
					ClrObjectBuilder objBuilder = RequestObjectBuilder(e, null, true);
					_extension.AddChild(objBuilder.BuildObject());
				}
				else
				{
					_extension.AddText(o.ToString());
				}
			}		
		}

		protected override void SetComplexProperty(Property property)
		{
			base.SetComplexProperty(property);
		}

		protected override void SetValueProperty(Property property)
		{
			base.SetValueProperty(property);
		}

		protected override bool CreateInstance()
		{
			if (Element.TypeDeclaration.KnownElement == KnownElements.ArrayExtension)
			{
				_extension = new ArrayExtension();
			}
			else
			{
				Type type = RuntimeHelper.GetTypeFromTypeDeclaration(Element.TypeDeclaration);
				if (type != null)
				{
					// A declared type that is not an ArrayExtension leaves _extension null, and
					// the method then reports failure.
					_extension = Activator.CreateInstance(type) as ArrayExtension;
				}
			}
			Instance = _extension;
			return _extension != null;	
		}
	}
}
