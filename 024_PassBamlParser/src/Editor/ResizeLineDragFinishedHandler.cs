using System.Windows.Controls;
using System.Windows;

namespace Pass.BamlParser.Editor
{
	/// <summary>
	/// Represents ResizeLine Drag finished events.
	/// </summary>
	public delegate void ResizeLineDragFinishedHandler(object sender, ResizeLineDragFinishedArgs e);
	
	/// <summary>
	/// Empty class, mainly for generic ResizeLine-event handling architecture.
	/// </summary>
    public class ResizeLineDragFinishedArgs : RoutedEventArgs
    {
		/// <summary></summary>
		public ResizeLineDragFinishedArgs()
		{
		}
    }
}
