/*
 * Moves a child of a Canvas by shifting its Canvas.Left and Canvas.Top values while a drag runs,
 * then reports the final values once the drag ends. MoveX and MoveY apply each delta to the
 * element at once and remember the result. MoveFinished raises one property-change event per axis
 * that moved, then clears that state, so it must follow the moves of a drag. An axis is touched
 * only when the handler has that layout property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Pass.BamlParser.Editor.GrabHandler
{
	/// <summary>
	/// Handles moving of canvas' child. can move both in done in X,Y axis.
	/// </summary>
	class CanvasMoveHandler : MoveHandlerBase
	{
		Canvas _canvas;
		FrameworkElement _element;
		/// <summary>
		/// Null until that axis is moved in the current drag, so MoveFinished reports only axes
		/// that changed.
		/// </summary>
		double? _left = null, _top = null;

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="element">element that will be moved by this handler</param>
		/// <param name="parentCanvas">canvase which holds the element</param>
		public CanvasMoveHandler(FrameworkElement element, Canvas parentCanvas)
			: base(element, parentCanvas)
		{
			_canvas = parentCanvas;
			_element = element;
		}

		public override void MoveX(double deltaX)
		{
			if (HasLayoutProperty(LayoutProperties.CanvasLeft))
			{
				// The delta is added to the current value, e.g. Left 40 with deltaX 8 gives 48.
				double oldLeft = Canvas.GetLeft(_element);
                _left = oldLeft + deltaX;
                Canvas.SetLeft(_element, _left.Value);
				HasChanges = true;
			}
		}

		public override void MoveY(double deltaY)
		{
            if (HasLayoutProperty(LayoutProperties.CanvasTop))
            {
				double oldTop = Canvas.GetTop(_element);
                _top = oldTop + deltaY;
                Canvas.SetTop(_element, _top.Value);
				HasChanges = true;
			};
		}

        public override void MoveFinished()
        {
            if (_top.HasValue && HasLayoutProperty(LayoutProperties.CanvasTop))
                base.OnPropertyChanged(this, new ChangePropertyEventArgs(_element, LayoutProperties.CanvasTop, _top.Value));

            if (_left.HasValue && HasLayoutProperty(LayoutProperties.CanvasLeft))
                base.OnPropertyChanged(this, new ChangePropertyEventArgs(_element, LayoutProperties.CanvasLeft, _left.Value));

            HasChanges = false;        
            _left = null;
            _top = null;
        }
	}
}
