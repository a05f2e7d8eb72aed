/*
 * Two-unit-wide edge handle with a left-right resize cursor; it draws itself as a 2-unit stroke
 * down its left edge, using its Background brush as the pen.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;

namespace Pass.BamlParser.Editor
{
    public class VerticalResizeLine : ResizeLine
    {
        public VerticalResizeLine()
            : base()
        {
            this.Width = 2;
            this.Cursor = Cursors.SizeWE;
        }

        protected override void OnRender(DrawingContext dc)
        {
            dc.DrawLine(new Pen(this.Background, 2), new Point(0, 0), new Point(0, this.ActualHeight));
        }
    }
}
