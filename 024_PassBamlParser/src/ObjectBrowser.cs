/*
 * User control that shows a Tree<VisualHierarchyItem> in a WPF TreeView and raises
 * VisualItemSelected when the selection changes. Each TreeViewItem holds its source TreeNode in
 * Tag, which is how the selection handler maps back to a hierarchy item.
 */
using System;
using System.Windows.Controls;

namespace Pass.BamlParser
{
	internal class ObjectBrowser : UserControl
	{
		private TreeView _treeView;

		public event EventHandler<ObjectBrowserItemSelectedEventArgs> VisualItemSelected;

		public ObjectBrowser()
		{
			this._treeView = new TreeView();
			this._treeView.SelectedItemChanged += new System.Windows.RoutedPropertyChangedEventHandler<object>(this._treeView_SelectedItemChanged);
			this.Content = this._treeView;
		}
		/// <summary>
		/// Relies on every item having been built by PopulateTreeView, so Tag always holds a
		/// TreeNode&lt;VisualHierarchyItem&gt;.
		/// </summary>
		private void _treeView_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
		{
			TreeViewItem treeNode = _treeView.SelectedItem as TreeViewItem;
			VisualHierarchyItem item = ((TreeNode<VisualHierarchyItem>)treeNode.Tag).Item;
			OnVisualItemSelected(this, new ObjectBrowserItemSelectedEventArgs(item));
		}

		/// <summary>
		/// Adds a new root item on each call without clearing the view, so loading twice shows two
		/// trees side by side.
		/// </summary>
		public void LoadFromVisualTree(Tree<VisualHierarchyItem> tree)
		{
			TreeViewItem rootNode = new TreeViewItem();
			_treeView.Items.Add(rootNode);
			PopulateTreeView(rootNode, tree.RootNode);
		}

		protected virtual void OnVisualItemSelected(object sender, ObjectBrowserItemSelectedEventArgs e)
		{
			if (VisualItemSelected != null)
				VisualItemSelected(sender, e);
		}

		/// <summary>
		/// Recursive: copies Text into Header and the node into Tag, then expands the item, so
		/// every level is open; recursion depth equals tree depth.
		/// </summary>
		private void PopulateTreeView(TreeViewItem treeNode, TreeNode<VisualHierarchyItem> hierarchyNode)
		{
			treeNode.Header = hierarchyNode.Item.Text;
			treeNode.Tag = hierarchyNode;
			treeNode.IsExpanded = true;
			foreach (TreeNode<VisualHierarchyItem> item in hierarchyNode.Nodes)
			{
				TreeViewItem childNode = new TreeViewItem();
				treeNode.Items.Add(childNode);
				PopulateTreeView(childNode, item);
			}
		}
	}
}
