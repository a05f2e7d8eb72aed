using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.ComponentModel;

namespace Pass.BamlParser.Editor
{
	/// <summary>
	/// Line to drag in order to resize an element.
	/// </summary>
    public class HorizontalResizeLine : ResizeLine
    {
		/// <summary>
		/// Ctor
		/// </summary>
		public HorizontalResizeLine()
		{
            // At construction the line is not yet in the tree, so this reads the default value of
            // the flag.
            if (!IsAdornerReadOnly)
                this.Cursor = Cursors.SizeNS; 
            
            this.Height = 2;

		}

        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            // Draws a 2-unit line along the top edge in the background brush, across the full
            // width.
            dc.DrawLine(new Pen(this.Background, 2), new Point(0, 0), new Point(this.ActualWidth, 0));
        }

    }
}
