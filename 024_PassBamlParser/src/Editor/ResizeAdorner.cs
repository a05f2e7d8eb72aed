/*
 * Draws a selection frame over a designer element: a translucent panel, four corner thumbs and
 * four edge lines, kept on a canvas at the element's host-relative position and size. Corner and
 * line drags resize the element by setting its Width and Height directly, and when a drag ends the
 * final values are reported through the ChangeProperty event for the caller to persist. Moves
 * arrive from DesignerSurface through DragDelta and DragFinished, which delegate to a move handler
 * chosen from the element's parent, whose property changes go out through the same ChangeProperty
 * event. Read-only adorners show their handles but attach no drag handlers, and every mouse press
 * raises the bubbling Clicked event.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Input;
using Pass.BamlParser.Editor.GrabHandler;
using System.Windows.Markup;
using System.Xaml;

namespace Pass.BamlParser.Editor
{
    class ResizeAdorner : Control
    {

        #region "Definitions"

        //Resizing adorner uses Thumbs for visual elements.  
        private Thumb topLeft;
        private Thumb topRight;
        private Thumb bottomLeft;
        private Thumb bottomRight;

        // Element that will be displayed when the
        // adorner is selected
        private DragPanel panel;

        //resize lines
        private HorizontalResizeLine hrlTop;
        private HorizontalResizeLine hrlBottom;
        private VerticalResizeLine vrlLeft;
        private VerticalResizeLine vrlRight;

        //To store and manage the adorners visual children.
        private VisualCollection _visualChildren;

        private bool _isLeftCtrlDown = false;

        #endregion

        #region "Constructors"

        //Initialize the ResizingAdorner.
        public ResizeAdorner(UIElement adornedElement, string uid, bool isReadOnly, DesignerHost host, IWpfDataExchange exchange)
        {

            // Kept as FrameworkElement because sizing and positioning read Width, Height,
            // ActualWidth and FlowDirection; every resize and position method works on this field.
            _adornedElement = adornedElement as FrameworkElement;
            _host = host;

            //Initialize the collection of the visual children  
            _visualChildren = new VisualCollection(this);

            // The parent is captured here and passed to the move handler factory, which picks its
            // handler from it.
            FrameworkElement parent = VisualTreeHelper.GetParent(adornedElement) as FrameworkElement;
            
            // Set before the children are built because BuildChilds and BuildAdornerCorner read it
            // to decide whether to attach drag handlers and resize cursors.
            this.IsAdornerReadOnly = isReadOnly;
            // Only creates the thumb, line and panel objects; BuildChilds later styles them and
            // adds them to _visualChildren, and ArrangeOverride needs them non-null.
            InstaniateChilds();

            //Needed to focus tab item when clicking on it.
            if (adornedElement is TabItem)
            {
                this.Focusable = true;
            }

            // Copies the element's transforms onto the adorner before MakeSameSizeAndPos, which
            // reads the adorner's RenderTransform to cancel its offset.
            RuntimeHelper.CloneTransformations(adornedElement, this);

            MakeSameSizeAndPos();

            this.FlowDirection = _adornedElement.FlowDirection;

            // Without a uid or an exchange no move handler is created and both enable flags stay
            // false, so every line and corner thumb is disabled and DragDelta does nothing.
            if (uid != null && exchange != null)
            {
                InitializeMoveHandler(exchange, uid, parent);

                // Only dimensions the exchange already holds a value for can be resized: a missing
                // Height disables both horizontal lines and all four corners.
                _heightEnabled = exchange.HasPropertyValue(uid, "Height");
                _widthEnabled = exchange.HasPropertyValue(uid, "Width");
            }



            // Must run after the enable flags are set, since it copies them onto the lines and
            // thumbs.
            BuildChilds();
        }

        #endregion
        /// <summary>
        /// Read from the base constructor through InstaniateChilds and BuildChilds, so an override
        /// must not depend on fields of the derived class; RootAdorner returns false to omit the
        /// panel.
        /// </summary>
        protected virtual bool CreatePanel
        {
            get
            {
                return true;
            }
        }
        private void InitializeMoveHandler(IWpfDataExchange exchange, string uid, FrameworkElement parent)
        {
            // The factory may return null; then DragDelta and DragFinished do nothing.
            _moveHandler = GrabHandler.MoveHandlerFactory.GetMoveHandlerByParent(_adornedElement, parent);
            if (_moveHandler != null)
            {
                _moveHandler.PropertyChanged += new EventHandler<ChangePropertyEventArgs>(_moveHandler_PropertyChanged);
                if (exchange != null)
                {
                    // Each layout property the exchange reports for this uid is registered with
                    // the handler; one the element does not set is not added.
                    if (exchange.HasLayoutProperty(uid, LayoutProperties.CanvasLeft))
                    {
                        _moveHandler.AddAvailableProperty(LayoutProperties.CanvasLeft);
                    }
                    if (exchange.HasLayoutProperty(uid, LayoutProperties.CanvasTop))
                    {
                        _moveHandler.AddAvailableProperty(LayoutProperties.CanvasTop);
                    }
                    if (exchange.HasLayoutProperty(uid, LayoutProperties.Margin))
                    {
                        _moveHandler.AddAvailableProperty(LayoutProperties.Margin);
                    }
                }
            }
        }

        /// <summary>
        /// Relays move-handler changes through OnChangeProperty, so listeners receive resize and
        /// move changes from the single ChangeProperty event.
        /// </summary>
        private void _moveHandler_PropertyChanged(object sender, ChangePropertyEventArgs e)
        {
            OnChangeProperty(e.Element, e.Property, e.Value);
        }

        /// <summary>
        /// Bubbling routed event, so a handler on any ancestor of the adorner receives the clicks
        /// raised in OnMouseDown.
        /// </summary>
        public static readonly RoutedEvent ClickedEvent = EventManager.RegisterRoutedEvent("Clicked",
            RoutingStrategy.Bubble, typeof(AdornerClickedHandler), typeof(ResizeAdorner));

        public event AdornerClickedHandler Clicked
        {
            add
            {
                this.AddHandler(ClickedEvent, value);
            }
            remove
            {
                this.RemoveHandler(ClickedEvent, value);
            }
        }

        /// <summary>
        /// Inherits is set, so elements below the adorner in the tree see the same value without
        /// setting it themselves.
        /// </summary>
        public static readonly DependencyProperty IsAdornerReadOnlyProperty =
            DependencyProperty.Register("IsAdornerReadOnly", typeof(bool), typeof(ResizeAdorner),
            new FrameworkPropertyMetadata { Inherits = true });

        public bool IsAdornerReadOnly
        {
            get { return (bool)GetValue(IsAdornerReadOnlyProperty); }
            set { SetValue(IsAdornerReadOnlyProperty, value); }
        }

        public void Update()
        {
            // Re-syncs the frame's position and size after the element has changed outside a drag.
            MakeSameSizeAndPos();
        }

        private void BuildChilds()
        {
            // Children are added in drawing order: the panel first, so the corner thumbs and lines
            // render above it.
            if (CreatePanel)
            {
                BuildPanel(ref panel);
            }
            //Corners
            BuildAdornerCorner(ref topLeft, Cursors.SizeNWSE);
            BuildAdornerCorner(ref topRight, Cursors.SizeNESW);
            BuildAdornerCorner(ref bottomLeft, Cursors.SizeNESW);
            BuildAdornerCorner(ref bottomRight, Cursors.SizeNWSE);
            

            //Lines
            BuildHrl(ref hrlTop);
            BuildHrl(ref hrlBottom);
            BuildVrl(ref vrlLeft);
            BuildVrl(ref vrlRight);
            // Read-only adorners keep their handles visible but attach no drag handlers, so
            // dragging them changes nothing.
            if (!this.IsAdornerReadOnly)
            {
                //ThumbsHandlers
                bottomLeft.DragDelta += new DragDeltaEventHandler(HandleBottomLeft);
                bottomRight.DragDelta += new DragDeltaEventHandler(HandleBottomRight);
                topLeft.DragDelta += new DragDeltaEventHandler(HandleTopLeft);
                topRight.DragDelta += new DragDeltaEventHandler(HandleTopRight);

                //React when we have finished resizing        
                bottomLeft.DragCompleted += new DragCompletedEventHandler(thumb_DragCompleted);
                bottomRight.DragCompleted += new DragCompletedEventHandler(thumb_DragCompleted);
                topLeft.DragCompleted += new DragCompletedEventHandler(thumb_DragCompleted);
                topRight.DragCompleted += new DragCompletedEventHandler(thumb_DragCompleted);

                //Handlers
                hrlTop.ResizeLineDragDelta += new ResizeLineDragDeltaHandler(hrl_ResizeLineDragDelta);
                hrlBottom.ResizeLineDragDelta += new ResizeLineDragDeltaHandler(hrl_ResizeLineDragDelta);
                vrlLeft.ResizeLineDragDelta += new ResizeLineDragDeltaHandler(vrl_ResizeLineDragDelta);
                vrlRight.ResizeLineDragDelta += new ResizeLineDragDeltaHandler(vrl_ResizeLineDragDelta);
                hrlTop.ResizeLineDragFinished += new ResizeLineDragFinishedHandler(hrl_ResizeLineDragFinished);
                hrlBottom.ResizeLineDragFinished += new ResizeLineDragFinishedHandler(hrl_ResizeLineDragFinished);
                vrlLeft.ResizeLineDragFinished += new ResizeLineDragFinishedHandler(vrl_ResizeLineDragFinished);
                vrlRight.ResizeLineDragFinished += new ResizeLineDragFinishedHandler(vrl_ResizeLineDragFinished);
            }

            // Edge lines follow the single dimension they change; corners change both, so they
            // need both flags. Example: Width set but Height unset enables only the left and right
            // lines.
            vrlLeft.IsEnabled = _widthEnabled;
            vrlRight.IsEnabled = _widthEnabled;
            hrlBottom.IsEnabled = _heightEnabled;
            hrlTop.IsEnabled = _heightEnabled;

            bool AllEnabled =  _heightEnabled && _widthEnabled;
            bottomLeft.IsEnabled = bottomRight.IsEnabled = topLeft.IsEnabled = topRight.IsEnabled = AllEnabled;
        }

        /// <summary>
        /// Runs once per corner drag and reports only the axes that moved; an axis still on Auto
        /// (NaN) is reported with its ActualWidth or ActualHeight. Example: HorizontalChange 0 and
        /// VerticalChange 15 sends Height alone.
        /// </summary>
        void thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            FrameworkElement f = _adornedElement;

            {
                if (Math.Abs(e.HorizontalChange) > 0)
                {
                    double width = f.Width;
                    if (width.Equals(double.NaN))
                    {
                        width = f.ActualWidth;
                    }
                    OnChangeProperty(f, LayoutProperties.Width, width);
                }
                if (Math.Abs(e.VerticalChange) > 0)
                {
                    double height = f.Height;
                    if (height.Equals(double.NaN))
                    {
                        height = f.ActualHeight;
                    }
                    OnChangeProperty(f, LayoutProperties.Height, height);
                }
            }
        }

        /// <summary>
        /// Reports the element's current Width after a vertical line drag; during the drag
        /// EnforceWidth has turned an Auto Width into an explicit number.
        /// </summary>
        void vrl_ResizeLineDragFinished(object sender, ResizeLineDragFinishedArgs e)
        {
            FrameworkElement f = _adornedElement;
            OnChangeProperty(f, LayoutProperties.Width, f.Width);
        }

        void hrl_ResizeLineDragFinished(object sender, ResizeLineDragFinishedArgs e)
        {
            FrameworkElement f = _adornedElement;
            OnChangeProperty(f, LayoutProperties.Height, f.Height);
        }


        /// <summary>
        /// The bottom line adds the vertical change to Height; the top line negates it, so dragging
        /// it up grows the element. Example: Height 100 and the top line moved by -12 gives 112,
        /// and since the difference is at least 8, HandleHeightChange applies it.
        /// </summary>
        void hrl_ResizeLineDragDelta(object sender, ResizeLineDragArgs e)
        {
            
                FrameworkElement f = _adornedElement;
                HorizontalResizeLine s = sender as HorizontalResizeLine;

                if (f == null|| s == null)
                {
                    return;
                }

                FrameworkElement p = f.Parent as FrameworkElement;
                // Turns an Auto (NaN) Height into its ActualHeight so the addition below works on
                // a number.
                EnforceHeight(f);

                double verticalChange = e.VerticalChange;

                if (sender == hrlTop)
                {
                    verticalChange = -verticalChange;
                }

                double height = f.Height + verticalChange;

                SetElementSize(f, f.Width, height);
        }

        void vrl_ResizeLineDragDelta(object sender, ResizeLineDragArgs e)
        {
                FrameworkElement f = _adornedElement;
                VerticalResizeLine s = sender as VerticalResizeLine;
                if (f == null || s == null)
                {
                    return;
                }

                FrameworkElement p = f.Parent as FrameworkElement;
                // An Auto Width becomes ActualWidth before the change is added.
                EnforceWidth(f);

                // The left edge flips its change's sign, as the top edge does.
                double width = (sender == vrlLeft ? -e.HorizontalChange : e.HorizontalChange)+f.Width;

                SetElementSize(f, width, f.Height);
        }

        /// <summary>
        /// Only constructs the objects; styling, adding to the visual collection and hooking events
        /// happen in BuildChilds.
        /// </summary>
        private void InstaniateChilds()
        {
            if (CreatePanel)
            {
                panel = new DragPanel();
            }
            hrlBottom = new HorizontalResizeLine();
            hrlTop = new HorizontalResizeLine();
            vrlLeft = new VerticalResizeLine();
            vrlRight = new VerticalResizeLine();

            //Initialize cornerthumbs
            topLeft = new Thumb();
            topRight = new Thumb();
            bottomLeft = new Thumb();
            bottomRight = new Thumb();
        }
        #region "Corner thumb handling"

        /// <summary>
        /// Grows rightward and downward with the drag; Math.Max keeps each side at least the
        /// thumb's measured size (10 by 10 once laid out), so the element is not shrunk below one
        /// handle.
        /// </summary>
        void HandleBottomRight(object sender, DragDeltaEventArgs args)
        {
            FrameworkElement f = _adornedElement;
            Thumb b = sender as Thumb;
            if (f == null || b == null)
            {
                return;
            }

            FrameworkElement p = f.Parent as FrameworkElement;
            // Auto sizes are replaced with DesiredSize first; NaN plus a change would stay NaN and
            // nothing would resize.
            EnforceSize(f);
            double width = Math.Max(f.Width + args.HorizontalChange, b.DesiredSize.Width);
            double height = Math.Max(args.VerticalChange + f.Height, b.DesiredSize.Height);

            SetElementSize(f, width, height);
        }

        /// <summary>
        /// Left-side drags subtract the horizontal change, so moving left (a negative change)
        /// widens the element. Example: Width 80 and change -10 gives 90.
        /// </summary>
        void HandleBottomLeft(object sender, DragDeltaEventArgs args)
        {
            FrameworkElement f = _adornedElement;
            Thumb b = sender as Thumb;
            if (f == null || b == null)
            {
                return;
            }

            EnforceSize(f);

            double width = Math.Max(f.Width - args.HorizontalChange, b.DesiredSize.Width);
            double height = Math.Max(args.VerticalChange + f.Height, b.DesiredSize.Height);

            SetElementSize(f, width, height);
        }

        /// <summary>
        /// Mirror of HandleBottomLeft on the vertical axis: dragging up (a negative VerticalChange)
        /// increases Height.
        /// </summary>
        void HandleTopRight(object sender, DragDeltaEventArgs args)
        {
            FrameworkElement f = _adornedElement;
            Thumb b = sender as Thumb;
            if (f == null || b == null)
            {
                return;
            }

            FrameworkElement p = f.Parent as FrameworkElement;
            EnforceSize(f);
            double width = Math.Max(f.Width + args.HorizontalChange, b.DesiredSize.Width);
            double height = Math.Max(f.Height - args.VerticalChange, b.DesiredSize.Height);

            SetElementSize(f, width, height);
        }

        /// <summary>
        /// Both changes are subtracted, so dragging up and to the left enlarges both dimensions.
        /// </summary>
        void HandleTopLeft(object sender, DragDeltaEventArgs args)
        {
            FrameworkElement f = _adornedElement;
            Thumb b = sender as Thumb;
            if (f == null || b == null)
            {
                return;
            }

            EnforceSize(f);

            double width = Math.Max(f.Width - args.HorizontalChange, b.DesiredSize.Width);
            double height = Math.Max(f.Height - args.VerticalChange, b.DesiredSize.Height);

            SetElementSize(f, width, height);
        }

        /// <summary>
        /// Applies each dimension independently, and only when it lies within MinHeight..MaxHeight
        /// or MinWidth..MaxWidth; a value outside is dropped for that axis alone. Example:
        /// MinHeight 20, height 15 and width 120 leaves Height unchanged but still passes width on.
        /// A NaN value fails both comparisons and is ignored.
        /// </summary>
        protected virtual void SetElementSize(FrameworkElement adornedElement, double width, double height)
        {
            if (adornedElement.MaxHeight >= height)
            {
                if (adornedElement.MinHeight <= height)
                {
                    HandleHeightChange(height);
                }
            }

            if (adornedElement.MaxWidth >= width)
            {
                if ( adornedElement.MinWidth <= width)
                {
                    HandleWidthChange(width);
                }
            }
        }

        /// <summary>
        /// Calls MakeSameSizeAndPos first so each layout pass resyncs with the element. Corner
        /// thumbs are 10 by 10 centred on each corner (offset -5); lines are 2 units thick, with
        /// the bottom and right ones starting at the full height or width so they sit on the outer
        /// edge.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            //Arrange for the thumb 
            MakeSameSizeAndPos();
            if (panel != null)
            {
                panel.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            }
            topLeft.Arrange(new Rect(-5, -5, 10, 10));
            topRight.Arrange(new Rect(finalSize.Width - 5, -5, 10, 10));
            bottomLeft.Arrange(new Rect(-5, finalSize.Height - 5, 10, 10));
            bottomRight.Arrange(new Rect(finalSize.Width - 5, finalSize.Height - 5, 10, 10));
            hrlTop.Arrange(new Rect(0, 0, finalSize.Width, 2));
            hrlBottom.Arrange(new Rect(0, finalSize.Height, finalSize.Width, 2));
            vrlLeft.Arrange(new Rect(0, 0, 2, finalSize.Height));
            vrlRight.Arrange(new Rect(finalSize.Width, 0, 2, finalSize.Height));

            return finalSize;
        }

        #endregion

        #region "Render methods"

        private void BuildAdornerCorner(ref Thumb cornerThumb, Cursor customizedCursor)
        {
            // Cursors are set only when editable, so read-only handles keep the default cursor.
            if (!this.IsAdornerReadOnly)
            {
                cornerThumb.Cursor = customizedCursor;
            }
            cornerThumb.Height = cornerThumb.Width = 10;
            cornerThumb.Opacity = 0.40;
            cornerThumb.Background = new SolidColorBrush(Colors.MediumBlue);
            _visualChildren.Add(cornerThumb);
        }

        void BuildPanel(ref DragPanel panel)
        {
            // Low-opacity fill; this DragPanel is what DesignerSurface hit-tests to start moving
            // the element.
            panel.Background = Brushes.Blue;
            panel.Opacity = 0.10;
            panel.ClipToBounds = true;
            _visualChildren.Add(panel);
        }

        void BuildHrl(ref HorizontalResizeLine hrl)
        {
            hrl.Background = new SolidColorBrush(borderColor);
            _visualChildren.Add(hrl);
        }

        void BuildVrl(ref VerticalResizeLine vrl)
        {
            vrl.Background = new SolidColorBrush(borderColor);
            _visualChildren.Add(vrl);
        }
        #endregion
        private void EnforceSize(FrameworkElement adornedElement)
        {
            // Uses DesiredSize for Auto dimensions and assigns it, so after the first corner drag
            // the element keeps an explicit Width and Height.
            double width = adornedElement.Width;
            if (width.Equals(double.NaN))
            {
                adornedElement.Width = adornedElement.DesiredSize.Width;
            }
            double height = adornedElement.Height;
            if (height.Equals(double.NaN))
            {
                adornedElement.Height = adornedElement.DesiredSize.Height;
            }
        }
        private void EnforceHeight(FrameworkElement element)
        {
            double height = element.Height;
            if (height.Equals(double.NaN))
            {
                element.Height = element.ActualHeight;
            }
        }
        private void EnforceWidth(FrameworkElement element)
        {
            double width = element.Width;
            if (width.Equals(double.NaN))
            {
                element.Width = element.ActualWidth;
            }
        }


        #region "Events and Methods"

        //Event delegate for changing a property.
        internal event EventHandler<ChangePropertyEventArgs> ChangeProperty;

        /// <summary>
        /// Field initializers run before the constructor body, so this colour is ready when
        /// BuildChilds calls BuildHrl and BuildVrl.
        /// </summary>
        Color borderColor = Color.FromRgb(115, 139, 166);

        //Get Visual children count.  
        protected override int VisualChildrenCount
        {
            get
            {
                // These overrides expose _visualChildren so WPF renders and hit-tests the panel,
                // thumbs and lines added in BuildChilds.
                return _visualChildren.Count;
            }
        }

        //Get Visual children.  
        protected override Visual GetVisualChild(int index)
        {
            return _visualChildren[index];
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            _isLeftCtrlDown = e.Key == Key.LeftCtrl;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            _isLeftCtrlDown = e.Key != Key.LeftCtrl;
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Called by DesignerSurface with per-event pointer deltas. Each axis moves only when its
        /// delta is at least 1 unit; the surface still advances its last point, so smaller steps
        /// are dropped rather than accumulated. Example: deltas of (0.5, 3) move only Y by 3.
        /// </summary>
        public void DragDelta(double deltaX, double deltaY)
        {
            if (_moveHandler == null)
            {
                return;
            }

            if (Math.Abs(deltaX) >= 1)
            {
                _moveHandler.MoveX(deltaX);
            }

            if (Math.Abs(deltaY) >= 1)
            {
                _moveHandler.MoveY(deltaY);
            }

            // Re-syncs after moving so the frame follows the element.
            MakeSameSizeAndPos();
        }

        public void DragFinished()
        {
            if (_moveHandler != null)
            {
                _moveHandler.MoveFinished();
            }
        }

        protected override void OnMouseDown(MouseButtonEventArgs mbe)
        {

            // Ctrl or a left double-click is passed on to some elements: a TabItem gets the mouse
            // event re-raised on it and the click is flagged as a transform event, an Expander is
            // toggled. Clicked is raised for every press either way.
            bool isTransformEvent = false;
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || (mbe.LeftButton == MouseButtonState.Pressed && mbe.ClickCount == 2))
            {
                if (_adornedElement is TabItem)
                {
                    _adornedElement.RaiseEvent(mbe);
                    isTransformEvent = true;
                }
                else if (_adornedElement is Expander)
                {
                    Expander exp = (Expander)_adornedElement;
                    exp.IsExpanded = !exp.IsExpanded;
                }
            }

            AdornerClickedEventArgs clickedEvent = new AdornerClickedEventArgs(isTransformEvent, mbe);

            this.RaiseEvent(clickedEvent);
        }

        /// <summary>
        /// Handles the changes in height.  
        /// </summary>
        protected virtual void HandleHeightChange(double newHeight)
        {
            FrameworkElement f = _adornedElement;
            // Changes smaller than 8 units are ignored. Example: Height 100 and newHeight 105
            // keeps 100, while 110 sets 110. The frame is re-synced in both cases.
            if (Math.Abs(newHeight - f.Height) >= 8)
            {
                f.Height = newHeight;
            }
            MakeSameSizeAndPos();
        }

        /// <summary>
        /// Handles the changes in width.  
        /// </summary>
        protected virtual void HandleWidthChange(double newWidth)
        {
            FrameworkElement f = _adornedElement;
            // Same 8-unit threshold as HandleHeightChange, applied to Width.
            if (Math.Abs(newWidth - f.Width) >= 8)
            {
                f.Width = newWidth;
            }
            MakeSameSizeAndPos();
        }

        /// <summary>
        /// Calls the delegate that changes the property.
        /// </summary>
        /// <param name="element">The WPF parent element to which the property is attached to.</param>
        /// <param name="property">The property that needs to be changed.</param>
        /// <param name="value">The new value of the property.</param>
        protected virtual void OnChangeProperty(FrameworkElement element, ILayoutProperty property, object value)
        {
            // With no subscribers the change is not reported anywhere.
            if (ChangeProperty != null)
            {
                ChangePropertyEventArgs e = new ChangePropertyEventArgs(element, property, value);

                ChangeProperty(this, e);
            }
        }

        /// <summary>
        /// Set in the constructor before BuildChilds; both stay false when no uid or exchange was
        /// given.
        /// </summary>
        bool _heightEnabled;
        bool _widthEnabled;

        protected void MakeSameSizeAndPos()
        {
            // Places the adorner over the element in ElementHost coordinates and copies its size.
            FrameworkElement f = _adornedElement;
            // UpdateLayout runs first so the transform and Actual sizes read below reflect pending
            // changes.
            f.UpdateLayout();
            // TransformToVisual needs a common ancestor, so for an element outside ElementHost the
            // adorner is left where it is.
            if (!f.IsDescendantOf(_host.ElementHost))
            {
                return;
            }

            // The adorner carries the element's cloned transform, which is applied again after
            // Canvas placement, so its origin offset is subtracted to avoid counting it twice.
            // Example: both translated by (10,0) and the element mapping to (60,20) places the
            // adorner at 50, and its own transform brings it to 60.
            Transform currentTransform = RenderTransform;
            Point currentTransformOffset = new Point();
            if (currentTransform != null)
            {
                currentTransformOffset = currentTransform.Transform(new Point(0, 0));
            }
            GeneralTransform gt = f.TransformToVisual(_host.ElementHost);
            Point topLeft = gt.Transform(new Point(0, 0));

            double posX = topLeft.X - currentTransformOffset.X;
            double posY = topLeft.Y - currentTransformOffset.Y;

            if (f.FlowDirection == FlowDirection.RightToLeft)
            {
                posX -= f.RenderSize.Width;
            }

            // Offsets by the surface's DesignerMargin, using its Right value horizontally and its
            // Top value vertically.
            Canvas.SetLeft(this, posX + _host.Surface.DesignerMargin.Right);
            Canvas.SetTop(this, posY + _host.Surface.DesignerMargin.Top);

            {
                double height = f.Height;
                // Auto (NaN) dimensions fall back to the rendered Actual size so the frame matches
                // what is drawn.
                height = height.Equals(double.NaN) ? f.ActualHeight : f.Height;

                double width = f.Width.Equals(double.NaN) ? f.ActualWidth : f.Width;
                this.Height = height;
                this.Width = width;
            }
        }

        DesignerHost _host;
        /// <summary>
        /// Null when the factory has no handler for the element's parent.
        /// </summary>
        GrabHandler.MoveHandlerBase _moveHandler;

        #endregion
        private FrameworkElement _adornedElement;
    }
}
