using System.Linq;
using System.Windows.Media;
using Pass.BamlParser;

namespace Pass.BamlParser
{
    //Just to have friendly names/strings, instead of the print of the entire object
    internal class VisualHierarchyItem
    {
        public Visual Visual { get; set; }
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    //Creates a tree structure from visual objects by first added
    //the first visual, successing visuals are childs --> until scope ends
    //and first visual object took as first node + tree!
    internal class VisualTreeBuilder
    {
        private TreeNode<VisualHierarchyItem> _currentNode;

        public Tree<VisualHierarchyItem> Tree { get; private set; }

        public VisualTreeBuilder()
        {
            this.Tree = new Tree<VisualHierarchyItem>();
        }

        /// <summary>
        /// Adds the visual as a child of the current node and descends into it; the first call
        /// creates the root.
        /// </summary>
        public void AddVisualToTree(Visual visual, string text)
        {
            VisualHierarchyItem item = new VisualHierarchyItem();
            item.Visual = visual;
            item.Text = text;

            if (_currentNode == null)
            {
                this.Tree.RootNode = new TreeNode<VisualHierarchyItem>(item);
                _currentNode = this.Tree.RootNode;
            }
            else
            {
                TreeNode<VisualHierarchyItem> newNode = new TreeNode<VisualHierarchyItem>(item, _currentNode);
                _currentNode.Nodes.Add(newNode);
                _currentNode = newNode;
            }
        }

        /// <summary>
        /// Steps back to the parent; calls must pair with AddVisualToTree, and closing the root
        /// leaves no current node, so the next add replaces the root.
        /// </summary>
        public void CloseVisualScope()
        {
            if (_currentNode != null)
            {
                _currentNode = _currentNode.Parent;
            }
        }
    }
}
