/*
 * Event data and delegate types for the resize lines: ResizeLineDragArgs carries a drag's
 * horizontal and vertical change, and ResizeLineDragFinishedArgs marks the drag's end. Each
 * constructor assigns its RoutedEvent from ResizeLine, so an instance can be raised without
 * setting the event separately.
 */
using System.Windows.Controls;
using System.Windows;

namespace Pass.BamlParser.Editor
{
    public delegate void ResizeLineDragDeltaHandler(object sender, ResizeLineDragArgs e);
    public delegate void ResizeLineDragFinishedHandler(object sender, ResizeLineDragFinishedArgs e);

    public class ResizeLineDragArgs : RoutedEventArgs
    {
        double h;
        double v;

        public ResizeLineDragArgs(double hChange, double vChange)
        {
            this.h = hChange;
            this.v = vChange;
            this.RoutedEvent = ResizeLine.ResizeLineDragDeltaEvent;
        }

        public double HorizontalChange
        {
            get
            {
                return h;
            }
        }
        public double VerticalChange
        {
            get
            {
                return v;
            }
        }
    }

    public class ResizeLineDragFinishedArgs : RoutedEventArgs
    {
        public ResizeLineDragFinishedArgs()
        {
            this.RoutedEvent = ResizeLine.ResizeLineDragFinishedEvent;
        }
    }
}
