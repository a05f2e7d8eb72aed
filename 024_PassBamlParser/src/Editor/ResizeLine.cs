using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace Pass.BamlParser.Editor
{
	// Built from ResizeLine.2.cs, whose copy sets its routed event and has the changes the adorner reads.
#if false
	/// <summary>
	/// Arguments to be passed along with ResizeLine on drag.
	/// </summary>
	public class ResizeLineDragArgs : RoutedEventArgs
	{
		double _deltaX;
		double _deltaY;
		
		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="deltaX">Amount moved in X axis.</param>
		/// <param name="deltaY">Amount moved in Y axis.</param>
		public ResizeLineDragArgs(double deltaX, double deltaY)
			: base(ResizeLine.ResizeLineDragDeltaEvent)
		{
			_deltaX = deltaX;
			_deltaY = deltaY;
		}

		/// <summary>
		/// Amoukt moved in y axis.
		/// </summary>
		public double DeltaY
		{
			get { return _deltaY; }
		}

		/// <summary>
		/// Amount moved in x axis.
		/// </summary>
		public double DeltaX
		{
			get { return _deltaX; }
		}
	}
#endif

    /// <summary>
    /// Base class for d&d lines on the adorners.
    /// </summary>
    public abstract class ResizeLine : System.Windows.Controls.Control
    {
		bool _isDragging;
		Point _startPoint;
		
		#region events
		public static readonly RoutedEvent ResizeLineDragDeltaEvent = EventManager.RegisterRoutedEvent(
			"ResizeLineDragDelta", RoutingStrategy.Bubble, typeof(ResizeLineDragDeltaHandler), typeof(ResizeLine));

		public static readonly RoutedEvent ResizeLineDragFinishedEvent = EventManager.RegisterRoutedEvent(
			"ResizeLineDragFinished", RoutingStrategy.Bubble, typeof(ResizeLineDragFinishedHandler), typeof(ResizeLine));

		#endregion

		public static readonly DependencyProperty IsAdornerReadOnlyProperty =
            ResizeAdorner.IsAdornerReadOnlyProperty.AddOwner(typeof(ResizeLine));

		/// <summary>
		/// Static constructor, registers dependency properties and routed events.
		/// </summary>
        static ResizeLine()
        {
            // Inherits lets the read-only flag flow from the owning adorner down to its lines.
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata();
            metadata.Inherits = true;
            ResizeLine.IsAdornerReadOnlyProperty.OverrideMetadata(typeof(ResizeLine), metadata);
        }

		/// <summary>
		/// Checks wether the adorner is still in edit mode.
		/// </summary>
        protected bool IsAdornerReadOnly
		{
			get{ return (bool)GetValue(IsAdornerReadOnlyProperty);   }
		}

		/// <summary>
		/// Fires on initialization, in here we set the right cursor depends on edit/readonly mode.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Checked here as well as in constructors, since the inherited value is known only
            // once the line is in the tree.
            if (IsAdornerReadOnly)
                this.Cursor = Cursors.Arrow;
        }

		#region properties
		public event ResizeLineDragDeltaHandler ResizeLineDragDelta
		{
			add { AddHandler(ResizeLineDragDeltaEvent, value); }
			remove { RemoveHandler(ResizeLineDragDeltaEvent, value); }
		}

		public event ResizeLineDragFinishedHandler ResizeLineDragFinished
		{
			add { AddHandler(ResizeLineDragFinishedEvent, value); }
			remove { RemoveHandler(ResizeLineDragFinishedEvent, value); }
		}
		#endregion

		/// <summary>
		/// Handles left mouse button down, starts d&d process.
		/// </summary>
		/// <param name="e">the underly mouse info.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (e.ButtonState != MouseButtonState.Pressed)
                return;

            _isDragging = true;            
            e.Handled = true;
            this.Focus();
            this.CaptureMouse();            
            _startPoint = e.GetPosition(this);
        }

		/// <summary>
		/// Handles the mouse move.
		/// </summary>
		/// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
                return;

            if (!_isDragging)
                return;

            Point p = e.GetPosition(this);
            // Offsets are measured from the press point, not the last move, so each delta is
            // cumulative.
            double xDiff = p.X - _startPoint.X,
                   yDiff = p.Y - _startPoint.Y;

			// arbitiary value.
            if (Math.Abs(xDiff) < 8 && Math.Abs(yDiff) < 8)
                return;
            else
				OnDragDelta(new ResizeLineDragArgs(xDiff, yDiff));
        }

		/// <summary>
		/// Handles the mouse left button release, notify about it.
		/// </summary>
		/// <param name="e">The underly mouse info.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // The start point is reset so a later move without a new press cannot compute a delta
            // from it.
            _isDragging = false;
            _startPoint.X = 0;
            _startPoint.Y = 0;
            ReleaseMouseCapture();
            RaiseEvent(new ResizeLineDragFinishedArgs());            
        }
		/// <summary></summary>
		/// <param name="e"></param>
		protected virtual void OnDragDelta(ResizeLineDragArgs e)
		{
			RaiseEvent(e);
		}

    }
}
