/*
 * ResizeAdorner variant without a DragPanel: CreatePanel is read during the base constructor and
 * returns false, so this frame offers no body from which DesignerSurface could start a move.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace Pass.BamlParser.Editor
{
    class RootAdorner : ResizeAdorner
    {
        public RootAdorner(UIElement adornedElement, string uid, bool isReadOnly, IWpfDataExchange exchange, DesignerHost host)
            : base(adornedElement, uid, isReadOnly, host, exchange)
        {
            
        }

        protected override bool CreatePanel
        {
            get
            {
                return false;
            }
        }
    }
}
