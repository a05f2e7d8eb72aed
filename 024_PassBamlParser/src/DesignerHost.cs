/*
 * Bundles the objects an editing session shares: the designed root element, the Grid that hosts
 * it, the DesignerSurface canvas of adorners and the root container, all fixed at construction,
 * plus settable frame and hierarchy properties. ResizeAdorner measures element positions relative
 * to ElementHost and offsets them by Surface.DesignerMargin, so both must belong to the same
 * designer view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using Pass.BamlParser.Editor;

namespace Pass.BamlParser
{
    class DesignerHost
    {
        FrameworkElement _designerRoot;
        Grid _elementHost;
        DesignerSurface _surface;
        public Grid InnerFrame { get; set; }
        public Grid OuterFrame { get; set; }
        public Tree<VisualHierarchyItem> HierarchyTree { get; set; }

        IRootContainer _rootContainer;
        internal DesignerHost(FrameworkElement root, Grid elementHost, DesignerSurface surface, IRootContainer rootContainer)
        {
            _designerRoot = root; _elementHost = elementHost; _surface = surface; _rootContainer = rootContainer;
        }

        public FrameworkElement DesignerRoot
        {
            get
            {
                return _designerRoot;
            }
        }

        public Grid ElementHost
        {
            get
            {
                return _elementHost;
            }
        }

        public IRootContainer RootContainer
        {
            get
            {
                return _rootContainer;
            }
        }

        public DesignerSurface Surface
        {
            get
            {
                return _surface;
            }
        }
    }
}
