/*
 * Describes FrameworkElement.Height for the layout editor: it is not attached, has no
 * DependencyProperty object and is converted as a double. For the parser it maps to a Value
 * property named Height on FrameworkElement in System.Windows. Each ParserProperty or Converter
 * read builds new objects.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace Pass.BamlParser.Editor
{
	public class HeightProperty : AbstractLayoutProperty
	{
		public override string Name
		{
			get
			{
				return "Height";
			}
		}

		public override bool IsAttachedProperty
		{
			get { return false; }
		}

		public override Pass.BamlParser.Property ParserProperty
		{
			get 
			{
				TypeDeclaration type = new TypeDeclaration("FrameworkElement", "System.Windows", PresentationFrameworkAsm);
				Property p = new Property(PropertyType.Value);
				PropertyDeclaration decl = new PropertyDeclaration("Height", type);
				p.PropertyDeclaration = decl;
				return p;
			}
		}

		public override DependencyProperty Dp
		{
			get { return null; }
		}

		public override TypeConverter Converter
		{
			get { return new DoubleConverter(); }
		}
	}
}
