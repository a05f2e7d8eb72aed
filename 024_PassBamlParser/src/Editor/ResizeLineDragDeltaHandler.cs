using System.Windows.Controls;
using System.Windows;

namespace Pass.BamlParser.Editor
{
    /// <summary>
    /// Represents delegate for ResizeLine Drag events.
    /// </summary>
	/// <param name="sender">sender of the event</param>
	/// <param name="e">Arguments used this event</param>
    public delegate void ResizeLineDragDeltaHandler(object sender, ResizeLineDragArgs e);
}
