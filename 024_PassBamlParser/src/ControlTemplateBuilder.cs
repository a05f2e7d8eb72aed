/*
 * Builds a ControlTemplate whose visual tree comes from the first content element, built as a
 * FrameworkElementFactory. Attaching to the parent is moved from AddToParent to BuildFinished, so
 * the template reaches its parent only after its visual tree and other properties are set.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;


namespace Pass.BamlParser
{
	/// <summary>
	/// IBuildingStrategy implementation for controltemplates.
	/// </summary>
	class ControlTemplateBuilder : ClrObjectBuilder
	{
		private FrameworkElementFactoryBuilder _builder;

		public ControlTemplateBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override bool CreateInstance()
		{
			// When the parent is a Control or Page, the template is created for the parent's
			// runtime type as its TargetType.
			if (Parent is Control || Parent is Page)
			{
				Instance = new ControlTemplate(Parent.GetType());
			}
			else
			{
				Instance = new ControlTemplate();
			}
			return true;
		}

		protected override void SetContentProperty(Property property)
		{
			Element element = (property.Value as IList)[0] as Element;

			_builder = new FrameworkElementFactoryBuilder(element, Parent, this);
			FrameworkElementFactory builtInstance = _builder.BuildObject() as FrameworkElementFactory;
			
			if (builtInstance == null)
				return;

			(Instance as ControlTemplate).VisualTree = builtInstance;
		}

		protected override void BuildFinished(BuildingContext context)
		{
			if (Parent != null)
				base.AddToParent(context);
		}

		protected override void AddToParent(BuildingContext context)
		{
			// do not add to parent at this time, it is added once building has finished
		}
	}
}
