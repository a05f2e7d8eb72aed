/*
 * Builds a framed preview element in place of a Window root: a gray-bordered grid with a title row
 * and a bordered inner grid that receives the window's content. CreateInstance hands this frame
 * out as the built instance. Dependency properties set on the window are routed to SetProperty,
 * which maps only Height, Width and Title onto the frame, and content elements are built into the
 * inner grid. When building finishes, a background on the frame moves to the inner grid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Pass.BamlParser;

namespace Pass.BamlParser
{
    internal class WindowContainer : ClrObjectBuilder, IRootContainer
    {
        public WindowContainer(Element element)
            : base (element, null, null)
        {
            // CreateDesigner immediately replaces this Grid with the outer Border, and the casts
            // to Border elsewhere rely on that.
            _designer = new Grid();
            CreateDesigner();
        }

        #region  ContainerBuilderOverrides
        /// <summary>
        /// List properties of the window are dropped.
        /// </summary>
        protected override void SetListProperty(Property property)
        {
        }

        protected override void SetDictionaryProperty(Property property)
        {
            // Only Resources is forwarded to the base builder; other dictionaries are skipped.
            if (property.PropertyDeclaration != null && property.PropertyDeclaration.Name == "Resources")
            {
                base.SetDictionaryProperty(property);
            }
        }

        protected override bool CreateInstance()
        {
            // The outer Border becomes the instance, and creation always reports success.
            Instance = _designer;
            return true;
        }

        protected override void SetValueProperty(Property property)
        {
            RuntimeProperty rp = new RuntimeProperty(property, Instance);
            // Properties that are not dependency properties are ignored. The string value is
            // converted, and SetProperty decides whether the name is mapped; its result is
            // discarded.
            if (rp.IsDependencyProperty)
            {
                object value = rp.ConvertFromString(property.Value.ToString());
                SetProperty(rp.Dp, value);
            }
        }

        protected override void BuildFinished(ClrObjectBuilder.BuildingContext context)
        {
            var designerBorder = _designer as Border;
            Brush background = designerBorder.Background;
            if (background != null)
            {
                // The window background ends up behind the content only, and the frame's own
                // background is cleared.
                _instanceGrid.Background = background.Clone();
                designerBorder.Background = new SolidColorBrush(Colors.Transparent);
            }
            base.BuildFinished(context);
        }

        protected override void SetComplexProperty(Property property)
        {
            try
            {
                // Exceptions from the base builder are discarded, so a failing complex property
                // lets the rest of the window build.
                base.SetComplexProperty(property);
            }

            catch { };
        }

        protected override void SetContentProperty(Property property)
        {
            // Only list content is handled; a single content value that is not a list is ignored.
            if (property.Value is System.Collections.IList)
            {
                System.Collections.IList list = property.Value as System.Collections.IList;

                foreach (object child in list)
                {
                    Element element = child as Element;
                    if (element != null)
                    {
                        // Element children get their own builder, parented to the inner grid.
                        ClrObjectBuilder builder = RequestObjectBuilder(element, _instanceGrid, true);
                        builder.BuildObject();
                    }
                    else
                    {
                        UIElement uiElement = (child as UIElement);

                        if (uiElement == null)
                        {
                            // A child that is neither an Element nor a UIElement ends the loop, so
                            // later children are not added.
                            return;
                        }
                        _instanceGrid.Children.Add(uiElement);
                    }
                }
            }
        }

        protected override void SetUidMapping(Property property)
        {
            if (Endpoint == null)
            {
                return;
            }

            // The uid is registered against the outer frame, so the endpoint sees the whole
            // designer under the window's uid.
            string uid = property.Value.ToString();
            Endpoint.ObjectWithUidCreated(uid, _designer);
        }
        #region Designer
        private Grid _instanceGrid;
        private UIElement _designer;
        private TextBlock _titleBlock;

        private void CreateDesigner()
        {
            var outerBorder = new Border();
            var innerGrid = new Grid();
            var titleBlock = new TextBlock();
            var topGrid = new Grid();
            var topDecoratorBorder = new Border();
            var predecessorGrid = new Grid();
            SolidColorBrush grayBrush = new SolidColorBrush(Colors.Gray);
            SolidColorBrush whiteBrush = new SolidColorBrush(Colors.White);
            outerBorder.Margin = new Thickness(1);
            outerBorder.BorderThickness = new Thickness(1);
            outerBorder.BorderBrush = grayBrush;
            innerGrid.Background = whiteBrush;
            innerGrid.Name = "InnerGrid";
            RowDefinition RowTitle = new RowDefinition();
            RowDefinition RowMain = new RowDefinition();
            // Row 0 is a fixed 15 units for the title text; row 1 takes the remaining space.
            RowTitle.Height = new GridLength(15);
            RowMain.Height = new GridLength(0.893238434163702, GridUnitType.Star);
            innerGrid.RowDefinitions.Add(RowTitle);
            innerGrid.RowDefinitions.Add(RowMain);

            titleBlock.Foreground = grayBrush;
            titleBlock.FontSize = 12;
            titleBlock.Margin = new Thickness(10, 0, 0, 0);
            titleBlock.SetValue(Grid.RowProperty, 0);

            topGrid.SetValue(Grid.RowProperty, 1);

            topDecoratorBorder.Margin = new Thickness(8);
            topDecoratorBorder.BorderThickness = new Thickness(1);
            topDecoratorBorder.BorderBrush = new SolidColorBrush(Color.FromRgb((byte)0, (byte)84, (byte)227));

            outerBorder.Child = innerGrid;
            innerGrid.Children.Add(titleBlock);
            innerGrid.Children.Add(topGrid);
            topGrid.Children.Add(topDecoratorBorder);
            topDecoratorBorder.Child = predecessorGrid;

            _designer = outerBorder;
            // Content goes into this innermost grid, inside the border with the 8-unit margin; the
            // title block is kept for SetProperty.
            _instanceGrid = predecessorGrid;
            _titleBlock = titleBlock;
        }
        #endregion
        #endregion

        #region IPropertySetter Implementations
        public bool SetProperty(DependencyProperty dp, object value)
        {
            if (dp == null)
            {
                return false;
            }

            var designerBorder = _designer as Border;

            switch (dp.Name)
            {
                case "Height":
                    // The value must be a double. The frame adds 38 to the requested size, e.g. a
                    // Height of 300 gives a frame 338 high.
                    designerBorder.Height = (double)value + 38;
                    break;
        
                case "Width":
                    designerBorder.Width = (double)value + 38;
                    break;

                case "Title":
                    _titleBlock.Text = value.ToString();
                    break;

                default:
                    // Any other dependency property is not applied, and false is returned.
                    return false;
            }

            return true;
        }

        public UIElement OuterContainerElement
        {
            get { return _designer; }
        }
        #endregion
    }
}
