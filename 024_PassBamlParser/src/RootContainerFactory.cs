/*
 * Picks the root container builder from the root element's resolved type, tested in order: Window,
 * StackPanel, Page, then any Visual, with the first match winning. Page and StackPanel are
 * Visuals, so they must be tested before the last branch. The result is null when there is no type
 * declaration or no branch matches.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Reflection;

namespace Pass.BamlParser
{
	class RootContainerFactory
	{
		public static ClrObjectBuilder CreateByTree(Element tree)
		{
			if (tree.TypeDeclaration == null)
				return null;

			Type type = RuntimeHelper.GetTypeFromTypeDeclaration(tree.TypeDeclaration);
			return CreateByType(type, tree);
		}

		public static ClrObjectBuilder CreateByType(Type type, Element tree)
		{
			ClrObjectBuilder rootContainer = null;
			if (typeof(Window).IsAssignableFrom(type))
			{
				rootContainer = new WindowContainer(tree);
			}
			else if (typeof(StackPanel).IsAssignableFrom(type))
			{
				rootContainer = new StackPanelRootContainer(tree);
			}
			else if (typeof(Page).IsAssignableFrom(type))
			{
				rootContainer = new PageRootContainer(tree);
			}
			else if (typeof(Visual).IsAssignableFrom(type))
			{
				rootContainer = new UserControlContainer(tree);
			}
			return rootContainer;
		}
	}
}
