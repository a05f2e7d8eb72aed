/*
 * A DockPanel subclass that adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser.Editor
{
    public class DragPanel : DockPanel
    {
        public DragPanel()
        {
        }
    }
}
