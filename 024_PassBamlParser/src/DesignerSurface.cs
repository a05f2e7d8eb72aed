/*
 * Transparent canvas that hosts ResizeAdorner frames and turns left-button drags that start on an
 * adorner's DragPanel into move calls on that adorner. A press records the adorner and pointer
 * position, each move while the button is held passes the change since the previous event to
 * ResizeAdorner.DragDelta, and a release calls DragFinished. DesignerMargin is read by adorners
 * when they compute their canvas position.
 */
using System.Windows;
using System.Windows.Controls;
using Pass.BamlParser.Editor;
using System.Windows.Input;
using System.Windows.Media;

namespace Pass.BamlParser
{
    class DesignerSurface : Canvas
    {
        public DesignerSurface()
        {
            // A non-null Transparent brush makes the whole canvas hit-testable, so presses over
            // its empty areas still reach the overrides below.
            this.Background = Brushes.Transparent;
        }

        public void AddAdorner(ResizeAdorner adorner)
        {
            this.Children.Add(adorner);
        }

        public void ClearAdorners()
        {
            this.Children.Clear();
        }

        bool _isDragging;
        double _lastX;
        double _lastY;
        ResizeAdorner _draggingAdorner;

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Only a press on a DragPanel starts a move; walking up the visual parents finds the
            // adorner that owns it, matched on exact type ResizeAdorner, and a chain that runs out
            // of parents ends without dragging. The event is not marked handled, so the adorner
            // still receives the press.
            HitTestResult htr = VisualTreeHelper.HitTest(this, e.GetPosition(this));
            if (htr.VisualHit is DragPanel)
            {
                DependencyObject hit = htr.VisualHit;
                while (hit.GetType() != typeof(ResizeAdorner))
                {
                    hit = VisualTreeHelper.GetParent(hit);

                    if (hit == null)
                        return;
                }

                _draggingAdorner = hit as ResizeAdorner;
                Point testPoint = e.GetPosition(this);
                _lastX = testPoint.X;
                _lastY = testPoint.Y;

                _isDragging = true;
            }
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (_isDragging)
                {
                    // Deltas are relative to the previous move event, not the press. Example: last
                    // point (100,50) and current (104,49) sends (4,-1) and stores (104,49).
                    Point pt = e.GetPosition(this);
                    double deltaX = pt.X - _lastX;
                    double deltaY = pt.Y - _lastY;

                    _draggingAdorner.DragDelta(deltaX, deltaY);

                    _lastX = pt.X;
                    _lastY = pt.Y;
                }
            }
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Any left-button release ends the drag and resets the stored point.
            _isDragging = false;
            _lastX = 0;
            _lastY = 0;

            if (_draggingAdorner != null)
            {
                _draggingAdorner.DragFinished();
            }
        }

        Thickness _designerMargin;
        public Thickness DesignerMargin
        {
            get { return _designerMargin; }
            set { _designerMargin = value; }
        }
    }
}
