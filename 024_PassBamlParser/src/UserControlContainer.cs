/*
 * Root builder for any Visual root not matched as a Window, StackPanel or Page. It supplies a new
 * Grid as both the built instance and the outer container. It ignores list properties, applies
 * only the Resources dictionary and refuses every SetProperty call.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class UserControlContainer : ClrObjectBuilder, IRootContainer
	{
		private UIElement _instance;
		private UIElement _designer;

		public UserControlContainer(Element element)
			: base(element, null, null)
		{
			// The same Grid object is returned by OuterContainerElement and used as the built
			// instance.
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
