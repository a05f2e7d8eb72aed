/*
 * Models a generic tree whose nodes hold an item, a parent link and a list of children. CreateNode
 * sets the new node's parent but does not add it to that parent's Nodes, so the caller must do
 * that. RootNode starts out null.
 */
using System.Collections.Generic;

namespace Pass.BamlParser
{
    internal class Tree<T>
    {
        public TreeNode<T> RootNode
        {
            get;
            set;
        }

        public TreeNode<T> CreateNode(T item, TreeNode<T> parent)
        {
            return new TreeNode<T>(item, parent);
        }
    }

    internal class TreeNode<T>
    {
        public TreeNode(T item)
        {
            Nodes = new TreeNodeCollection<T>();
            Item = item;
        }

        public TreeNode(T item, TreeNode<T> parent)
        {
            Nodes = new TreeNodeCollection<T>();
            Item = item;
            Parent = parent;
        }

        public TreeNodeCollection<T> Nodes
        {
            get;
            set;
        }

        public T Item
        {
            get;
            // Item and Parent are fixed once the node is constructed.
            private set;
        }

        public TreeNode<T> Parent
        {
            get;
            private set;
        }
    }

    internal class TreeNodeCollection<T> : List<TreeNode<T>>
    {
    }
}
