/*
 * Routed event data for a click on a ResizeAdorner, carrying the mouse button details and whether
 * the click was forwarded. The constructor binds the arguments to ResizeAdorner.ClickedEvent, so a
 * caller can raise them without setting the routed event.
 */
using System.Windows;
using System.Windows.Input;

namespace Pass.BamlParser.Editor
{
    public class AdornerClickedEventArgs : RoutedEventArgs
    {
        private bool _isForewarded = false;
        private MouseButtonEventArgs _button = null;

        public bool IsForewarded
        {
            get { return _isForewarded; }
        }

        public MouseButtonEventArgs MouseButtonInfo
        {
            get { return _button; }
        }

        public AdornerClickedEventArgs(bool isForewarded, MouseButtonEventArgs e)
        {
            _isForewarded = isForewarded;
            _button = e;
            base.RoutedEvent = ResizeAdorner.ClickedEvent;
        }
    }
}
