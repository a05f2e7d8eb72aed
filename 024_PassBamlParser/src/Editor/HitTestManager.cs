using System;
using System.Windows.Media;
using System.Windows;

namespace Pass.BamlParser.Editor
{
	/// <summary>
	/// Determines the smallest visual the was hit.
	/// Used mainly for deciding the appropriate visual to adorn.
	/// </summary>
	public class HitTestManager
	{

		/// <summary>
		/// Visuals hit-tested are transformed into this visual's coordinates when their size is
		/// measured.
		/// </summary>
		Visual _parent;
		Visual _lastVisual;
		/// <summary>
		/// -1 marks that nothing has been found yet.
		/// </summary>
		double _lastSize = -1;
		
		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="parent">Parent of the hit-tested visuals</param>
		public HitTestManager(Visual parent)
		{
			_parent = parent;
		}

		/// <summary>
		/// Notify the hit test manager that a visual was hit.
		/// </summary>
		/// <param name="v"></param>
		public void FoundVisual(Visual v)
		{
			double size = _lastSize;

			if (v is FrameworkElement)
            {    
				// desiredsize is used in ucs, which cannot measured.
                FrameworkElement fe = v as FrameworkElement;
                double h = fe.ActualHeight;
                double w = fe.ActualWidth;

                // Equals is used because NaN == NaN is false; the DesiredSize fallback covers
                // unmeasured controls.
                if (h.Equals(double.NaN))
                {
                    Size measureSize = fe.DesiredSize;
                    h = measureSize.Height;
                }

                if (w.Equals(double.NaN))
                {
                    w = fe.DesiredSize.Width;
                }

				// Area decides the pick. Example: 100x20 = 2000 beats 50x50 = 2500.
				size = h * w;
 			}
			else
			{
				Rect bounds = VisualTreeHelper.GetDescendantBounds(v);
                bounds = v.TransformToAncestor(this._parent).TransformBounds(bounds);

				size = bounds.Width * bounds.Height;
			}

			// Ties keep the earlier visual, because only a strictly smaller area replaces it.
			if (_lastSize == -1d || size < _lastSize)
			{
				_lastSize = size;
				_lastVisual = v;
			}
		}

		/// <summary>
		/// Gets the found visual (the smallest one).
		/// </summary>
		public Visual VisualHit
		{
			get{ return this._lastVisual; }
		}
	}
}
