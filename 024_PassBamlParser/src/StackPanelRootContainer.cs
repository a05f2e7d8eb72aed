/*
 * Root builder for a tree whose root is a StackPanel. It supplies a new StackPanel, set to clip to
 * its bounds, as both the built instance and the outer container. It applies only the Resources
 * dictionary property, ignores list properties and refuses every SetProperty call.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class StackPanelRootContainer : ClrObjectBuilder, IRootContainer
	{
		private StackPanel _container;

		public StackPanelRootContainer(Element element)
			: base(element, null, null)
		{
			_container = new StackPanel();
			// Clipping keeps content from drawing outside the panel's area.
			_container.ClipToBounds = true;

		}

		protected override bool CreateInstance()
		{
			this.Instance = _container;
			return true;
		}

		protected override void SetListProperty(Property property)
		{
			//the children of our designer root are static and will never change
			//therefore don't set them twice
		}

		protected override void SetDictionaryProperty(Property property)
		{
			if (property.PropertyDeclaration != null && property.PropertyDeclaration.Name == "Resources")
			{
				base.SetDictionaryProperty(property);
			}
		}

		#region IRootContainer 成员

		public UIElement OuterContainerElement
		{
			get { return _container; }
		}

		/// <summary>
		/// Returning false reports that no dependency property is applied on this root.
		/// </summary>
		public bool SetProperty(DependencyProperty dp, object value)
		{
			return false;
		}

		#endregion
	}
}
