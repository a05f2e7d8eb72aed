/*
 * Event arguments carrying the visual hierarchy item picked in the browser; its setter is private,
 * so the item is fixed at construction.
 */
using System;

namespace Pass.BamlParser
{
	internal class ObjectBrowserItemSelectedEventArgs : EventArgs
	{
		public VisualHierarchyItem SelectedItem { get; private set; }
		public ObjectBrowserItemSelectedEventArgs(VisualHierarchyItem item)
		{
			this.SelectedItem = item;
		}
	}
}
