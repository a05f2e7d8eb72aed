/*
 * Turns drag deltas into layout property changes on a FrameworkElement. AddAvailableProperty
 * declares which layout properties a handler may change. MoveX and MoveY adjust the element while
 * the drag runs and set a changes flag, then MoveFinished raises PropertyChanged with the final
 * value and clears the flag. The margin handler works on a copy of the element's starting Margin
 * and changes sides according to the element's alignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Pass.BamlParser.Editor.GrabHandler
{
    abstract class MoveHandlerBase
    {
        private FrameworkElement _element;
        private FrameworkElement _parent;
        private bool _hasChanges;
        /// <summary>
        /// Checked with List.Contains. AbstractLayoutProperty does not override Equals, so for
        /// those types the added instance must be the same object the handler tests for.
        /// </summary>
        private List<ILayoutProperty> _availableProperties = new List<ILayoutProperty>();

        public MoveHandlerBase(FrameworkElement element, FrameworkElement parentElement)
        {
            _element = element;
            _parent = parentElement;
        }

        public void AddAvailableProperty(ILayoutProperty property)
        {
            _availableProperties.Add(property);
        }

        public abstract void MoveX(double deltaX);
        public abstract void MoveY(double deltaY);
        public abstract void MoveFinished();

        public event EventHandler<ChangePropertyEventArgs> PropertyChanged;

        /// <summary>
        /// Raises nothing when no move has changed anything, so a click without a drag produces no
        /// event.
        /// </summary>
        protected virtual void OnPropertyChanged(object sender, ChangePropertyEventArgs e)
        {
            if (!_hasChanges)
                return;

            if (PropertyChanged != null)
                PropertyChanged(sender, e);
        }

        protected bool HasLayoutProperty(ILayoutProperty property)
        {
            return _availableProperties.Contains(property);
        }

        protected bool HasChanges
        {
            get { return _hasChanges; }
            set { _hasChanges = value; }
        }
    }

    class MarginMoveHandler : MoveHandlerBase
    {
        internal enum MarginMode
        {
            TopLeft,
            BottomRight
        }

        private FrameworkElement _parent;
        private FrameworkElement _element;
        /// <summary>
        /// Working copy taken at construction. Each delta is added on top of earlier ones, so
        /// callers pass the change since the previous call, not since the start of the drag.
        /// </summary>
        private Thickness _margin;
        private Rect _bounds;

        public MarginMoveHandler(FrameworkElement element, FrameworkElement parent)
            : base(element, parent)
        {
            _parent = parent;
            _element = element;
            _margin = _element.Margin;
            _bounds = LayoutInformation.GetLayoutSlot(_element);
        }

        public override void MoveX(double deltaX)
        {
            if (HasLayoutProperty(LayoutProperties.Margin))
            {
                // Centered elements do not move horizontally. Left alignment moves through Left
                // and zeroes Right. Right alignment subtracts the delta from Right, because moving
                // right shrinks the right margin: Right 10 with deltaX 4 gives Right 6 and Left 0.
                if (_element.HorizontalAlignment == HorizontalAlignment.Center)
                    return;
                else
                    if (_element.HorizontalAlignment == HorizontalAlignment.Left)
                    {
                        _margin.Left += deltaX;
                        _margin.Right = 0d;
                    }

                if (_element.HorizontalAlignment == HorizontalAlignment.Right)
                {
                    _margin.Right -= deltaX;
                    _margin.Left = 0d;
                }

                // Stretched elements grow one side and shrink the other by the same amount, so
                // their width is kept: Left 5, Right 5 and deltaX 3 give Left 8, Right 2.
                if (_element.HorizontalAlignment == HorizontalAlignment.Stretch)
                {
                    _margin.Left += deltaX;
                    _margin.Right -= deltaX;
                }


                // Thickness is a value type, so the changed copy must be assigned back for the
                // element to change.
                _element.Margin = _margin;
                HasChanges = true;
            }
        }

        public override void MoveY(double deltaY)
        {
            if (HasLayoutProperty(LayoutProperties.Margin))
            {
                // Vertical counterpart of MoveX: Top and Bottom take the roles of Left and Right,
                // and Bottom alignment zeroes Top and subtracts the delta from Bottom.
                if (_element.VerticalAlignment == VerticalAlignment.Center)
                    return;
                else
                    if (_element.VerticalAlignment == VerticalAlignment.Bottom)
                    {
                        _margin.Top = 0d;
                        _margin.Bottom -= deltaY;
                    }

                if (_element.VerticalAlignment == VerticalAlignment.Top)
                {
                    _margin.Bottom = 0d;
                    _margin.Top += deltaY;
                }

                if (_element.VerticalAlignment == VerticalAlignment.Stretch)
                {
                    _margin.Top += deltaY;
                    _margin.Bottom -= deltaY;
                }


                _element.Margin = _margin;
                HasChanges = true;
            }
        }

        public override void MoveFinished()
        {
            if (HasLayoutProperty(LayoutProperties.Margin))
            {
                // Reports the accumulated margin once per drag. HasChanges is cleared only after
                // the event, because OnPropertyChanged checks the flag first.
                OnPropertyChanged(this, new ChangePropertyEventArgs(_element, LayoutProperties.Margin, _margin));
                HasChanges = false;
            }
        }
    }
}
