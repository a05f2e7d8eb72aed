/*
 * Root builder for a tree whose root is a Page. Instead of building a Page, it supplies a new Grid
 * as both the built instance and the outer container element. List properties are ignored, only
 * the dictionary property named Resources is applied, and SetProperty refuses every dependency
 * property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class PageRootContainer : ClrObjectBuilder, IRootContainer
	{
		private UIElement _instance;
		private UIElement _designer;

		public PageRootContainer(Element element)
			: base(element, null, null)
		{
			// The same Grid object serves as the built instance and as OuterContainerElement.
			Grid grid = new Grid();
			_instance = grid;
			_designer = grid;
		}

		public UIElement OuterContainerElement
		{
			get
			{
				return _designer;
			}
		}

		protected override bool CreateInstance()
		{
			this.Instance = _instance;
			return true;
		}

		#region IRootContainer 成员

		public bool SetProperty(DependencyProperty dp, object value)
		{
			return false;
		}

		#endregion

		protected override void SetListProperty(Property property)
		{
		}

		protected override void SetDictionaryProperty(Property property)
		{
			// Dictionary properties with any other name are dropped without being built.
			if (property.PropertyDeclaration != null && property.PropertyDeclaration.Name == "Resources")
			{
				base.SetDictionaryProperty(property);
			}
		}
	}
}
