/*
 * Hosts a loaded BAML document in a scrollable designer and lets the user select its elements with
 * the mouse or by uid. LoadData builds the designer surface through Loader and maps each created
 * instance back to its uid. A press on the surface hit-tests for the smallest created visual,
 * raises BeforeElementSelect and adorns that visual. Layout changes made on adorners go out
 * through the data provider, while BeginUpdateUid, SetPropertyData and EndUpdate, called in that
 * order, apply incoming values to one instance. Passing a target culture switches the editor to
 * target display and sets the thread's UI culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Globalization;
using System.Threading;

namespace Pass.BamlParser.Editor
{
	[UIPermissionAttribute(SecurityAction.Assert, Unrestricted = true)] 
	public class WpfEditor
	{
		/// <summary>
		/// Scroll viewer that removes an application-level ScrollBar resource before applying its
		/// own template.
		/// </summary>
		class InternalScrollViwer : System.Windows.Controls.ScrollViewer
		{
            public InternalScrollViwer()
            {
                // hack: wpf is buggy when it comes to bind ScrollBar control in design-view.
                if (System.Windows.Application.Current != null)
                {
                    // When a resource keyed by the ScrollBar type is found, it is removed from the
                    // application resources before ApplyTemplate. That removal affects the whole
                    // application, not just this viewer.
                    object scrollbarResource = System.Windows.Application.Current.TryFindResource(typeof(System.Windows.Controls.Primitives.ScrollBar));
                    if (scrollbarResource != null)
                    {
                        System.Windows.Application.Current.Resources.Remove(typeof(System.Windows.Controls.Primitives.ScrollBar));
                    }

                    this.ApplyTemplate();
                }
            }
		}

		/// <summary>
		/// Content of the scroll viewer; after LoadData it holds the inner grid and, added later,
		/// the designer surface on top of it.
		/// </summary>
		Grid _designerOuterGrid;	
		/// <summary>
		/// Holds the document root, offset by a 10-unit margin that is also handed to the surface
		/// as DesignerMargin.
		/// </summary>
		Grid _designerInnerGrid;
		Loader	_loader;
		/// <summary>
		/// True only when a target culture was given; it decides whether the data provider is kept
		/// and feeds the read-only flag given to adorners.
		/// </summary>
		bool _isTargetDisplay;

		DesignerHost	_designerHost;
		/// <summary>
		/// Instance chosen by BeginUpdateUid for SetPropertyData; null means no update is pending.
		/// </summary>
		object			_updateInstance;

		/// <summary>
		/// Recreated on each surface press, so the smallest-visual search starts fresh every time.
		/// </summary>
		HitTestManager _hitTestManager;

		IWpfDataExchange _dataProvider;
		ScrollViewer _viewer;
		/// <summary>
		/// Element that currently carries the adorner, used to skip adorning the same element
		/// twice.
		/// </summary>
		UIElement _adorned;

		Dictionary<Visual, ResizeAdorner> _adornerMap = new Dictionary<Visual, ResizeAdorner>();
		/// <summary>
		/// Reverse of the loader's instance map, from instance to uid, filled by MapVisualsToUid.
		/// </summary>
		Dictionary<object, string> _uidMap = new Dictionary<object, string>();

		public WpfEditor(IWpfDataExchange dataProvider, CultureInfo targetLanguage)
		{
			_isTargetDisplay = targetLanguage != null;

			_designerOuterGrid = new Grid();
			_viewer = new InternalScrollViwer();
			_viewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
			_viewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;

			_viewer.Content = _designerOuterGrid;

		    if (_isTargetDisplay)
			{
				// The provider is kept only in target display; otherwise it stays null and adorner
				// changes are not written back.
				_dataProvider = dataProvider;
				// Sets the UI culture of the calling thread, which then applies to
				// culture-dependent resource lookup on that thread.
				Thread.CurrentThread.CurrentUICulture = targetLanguage;		
			}
		}

        /// <summary>
        /// hack for loading user controls, creating instance of application and set it as default.
        /// </summary>
        static WpfEditor()
        {
            // Constructing an Application makes it Application.Current for the process; this runs
            // once, before the first WpfEditor is used.
            new System.Windows.Application();
        }

		/// <summary>
		/// Builds the designer for one BAML stream. The inner grid is placed first, the loader
		/// creates the surface, uids are mapped, layout is updated, and only then is the surface
		/// added to the outer grid over the document. On any failure the inner grid is emptied, a
		/// pending BeginInit is matched with EndInit, and the exception is rethrown.
		/// </summary>
		public void LoadData(Stream data, string resourceName, ElementRootType rootType)
		{
			bool initPending = false;
			try
			{
				_designerInnerGrid = new Grid();
				_designerInnerGrid.Margin = new Thickness(10);
				_designerInnerGrid.HorizontalAlignment = HorizontalAlignment.Left;
				_designerInnerGrid.VerticalAlignment = VerticalAlignment.Top;
				
				_designerOuterGrid.Background = Brushes.White;
				_designerOuterGrid.Children.Add(_designerInnerGrid);
				

				this._loader = new Loader(data, ApplicationContext.ResourceLocation, resourceName, SupportedFormats.Baml, rootType);

				this._viewer.BeginInit();
				// Records that EndInit is owed, so the catch block calls EndInit only after a
				// matching BeginInit.
				initPending = true;

				this._loader.CreateDesignerSurface();

				_designerHost = this._loader.Host;
				
				_designerInnerGrid.Children.Add(_designerHost.DesignerRoot);

				// Presses on the surface drive selection through Surface_MouseDown.
				_designerHost.Surface.MouseDown += new MouseButtonEventHandler(Surface_MouseDown);

				_designerHost.InnerFrame = _designerInnerGrid;
				_designerHost.OuterFrame = _designerOuterGrid;

				// Must run after CreateDesignerSurface, since it reads the loader's instance map.
				MapVisualsToUid();
				
				_designerHost.OuterFrame.UpdateLayout();

				_designerOuterGrid.Children.Add(_designerHost.Surface);
				_designerHost.Surface.DesignerMargin = _designerInnerGrid.Margin;


				this._viewer.EndInit();
			}
			catch
			{
				if (_designerInnerGrid != null)
					_designerInnerGrid.Children.Clear();

				if (initPending)
					this._viewer.EndInit();

				throw;
			}
		}

		/// <summary>
		/// Shows the host's hierarchy tree in a separate window 200 units wide.
		/// </summary>
		private void InitObjectBrowser()
		{
			Window objectBrowserWin = new Window();
			ObjectBrowser browser = new ObjectBrowser();
			browser.LoadFromVisualTree(this._designerHost.HierarchyTree);

			objectBrowserWin.Content = browser;
			objectBrowserWin.Title = "Object Browser";
			objectBrowserWin.Width = 200;
			objectBrowserWin.Show();

		}

		/// <summary>
		/// Hit-tests the press point in inner-grid coordinates. The filter passes each created
		/// visual it is called for to HitTestManager, which keeps the one with the smallest area.
		/// For example, an 80×20 button (area 1600) inside a 400×300 panel (area 120000) wins. If
		/// no created visual is found, nothing changes.
		/// </summary>
		void Surface_MouseDown(object sender, MouseButtonEventArgs mbe)
		{
			_hitTestManager = new HitTestManager(_designerInnerGrid);
            Point mousePoint = mbe.GetPosition(_designerInnerGrid);
            VisualTreeHelper.HitTest(_designerInnerGrid, new HitTestFilterCallback(HitTestFilter), new HitTestResultCallback(TestResult),
                      new PointHitTestParameters(mousePoint));

            if (_hitTestManager.VisualHit != null)
            {
                // A visual with no uid is still selected, with a null uid in BeforeElementSelect
                // and hasUid false.
                bool hasUid = _uidMap.ContainsKey(_hitTestManager.VisualHit);
                string uid = null;
                if (hasUid)
                    uid = _uidMap[_hitTestManager.VisualHit];

                // Listeners hear of the selection before the adorner is replaced.
                OnBeforeElementSelect(new BeforeElementSelectArgs(uid));
                this.SelectVisual(_hitTestManager.VisualHit, VisualSelectedType.Surface, hasUid);
            }
        }

        public event EventHandler<BeforeElementSelectArgs> BeforeElementSelect;

        protected virtual void OnBeforeElementSelect(BeforeElementSelectArgs e)
        {
            if (this.BeforeElementSelect != null)
                this.BeforeElementSelect(this, e);
        }

        /// <summary>
        /// Selects an element by uid from outside the surface. It does nothing before LoadData. An
        /// unknown uid clears the adorners and the selection, and an instance that is not a Visual,
        /// or is already adorned, changes nothing.
        /// </summary>
        public void SelectElement(string uid)
        {
            if (_loader == null)
                return;

            if (this._loader.InstanceMap.ContainsKey(uid))
            {
                Visual v = this._loader.InstanceMap[uid] as Visual;
                
				if (v != null && (_adorned == null || !_adorned.Equals(v)))
                {
                    this.SelectVisual(v, VisualSelectedType.StringList, true);
                }
            }
            else
            {
                this._loader.Host.Surface.ClearAdorners();
                this._adorned = null;
            }
        }

        public System.Windows.FrameworkElement DesignerVisual
        {
            get { return this._viewer; }
        }

        /// <summary>
        /// Empty means the loader mapped no uids and created exactly one visual.
        /// </summary>
        public bool IsEmptyEditor
        {
            get { return this._loader.InstanceMap.Count == 0 && _loader.CreatedVisuals.Count == 1; }
        }

        /// <summary>
        /// Exposes the live instance-to-uid map, not a copy.
        /// </summary>
        public Dictionary<object, string> Visuals
        {
            get { return _uidMap; }
        }

        /// <summary>
        /// Drops the editor's maps and references. Afterwards, SelectElement and BeginUpdateUid
        /// return early because _loader is null.
        /// </summary>
        public void Close()
        {
            try
            {
				_uidMap.Clear();
				_adornerMap.Clear();
				this._dataProvider = null;
				this._designerHost = null;
				this._designerInnerGrid = null;
				this._designerOuterGrid = null;
				this._loader = null;
            }
            catch
            { }
        }

        /// <summary>
        /// Keeps a single adorner on the surface. The root's outer container element gets a
        /// RootAdorner and any other element a ResizeAdorner. The third argument is true when the
        /// element has no uid or no target culture was given. Note that RootAdorner takes the data
        /// provider before the host, while ResizeAdorner takes it after.
        /// </summary>
        private void Adorn(UIElement element, bool hasUid)
        {
            if (element.Equals(_adorned))
                return;

            this._designerHost.Surface.ClearAdorners();            
            ResizeAdorner adorner = null;
            // hasUid must be true only for keys of _uidMap; otherwise the indexer throws
            // KeyNotFoundException.
            string uid = hasUid ? _uidMap[element] : null;

            // if the element is the outerContainer
            if (element.Equals(this._designerHost.RootContainer.OuterContainerElement))
            {
                // no uid (never defined)
                // or in edit mode
                adorner = new RootAdorner(element, uid, !hasUid || !this._isTargetDisplay, _dataProvider, this._designerHost);
                
            }
            else
            {
                adorner = new ResizeAdorner(element, uid, !hasUid || !this._isTargetDisplay, this._designerHost, _dataProvider);
            }

            // Layout changes on the new adorner come back through adorner_ChangeProperty.
            adorner.ChangeProperty += new EventHandler<ChangePropertyEventArgs>(adorner_ChangeProperty);
            this._designerHost.Surface.AddAdorner(adorner);

            this._adorned = element;
        }

        /// <summary>
        /// Writes an adorner's change to the data provider, but only for elements with a uid and
        /// only when the provider reports a value for that property name under the uid.
        /// </summary>
        void adorner_ChangeProperty(object sender, ChangePropertyEventArgs e)
        {
            if (_uidMap.ContainsKey(e.Element))
            {
                string uid = _uidMap[e.Element];

                if (this._dataProvider != null && this._dataProvider.HasPropertyValue(uid, e.Property.Name))
                    this._dataProvider.SetLayoutProperty(uid, e.Property, e.Value);
            }
        }

        /// <summary>
        /// Inverts the loader's uid-to-instance map and skips null instances. Add throws
        /// ArgumentException if an instance is already a key, e.g. when two uids share one
        /// instance.
        /// </summary>
        private void MapVisualsToUid()
        {
            Dictionary<string, object> instanceMap = this._loader.InstanceMap;

            foreach (KeyValuePair<string, object> pair in instanceMap)
                if(pair.Value != null)
                    _uidMap.Add(pair.Value, pair.Key);   
        }

        /// <summary>
        /// Returns Continue for every object, so no branch is pruned; membership in CreatedVisuals
        /// alone decides what HitTestManager sees.
        /// </summary>
        private HitTestFilterBehavior HitTestFilter(DependencyObject dpO)
        {

            // we are filtering, so everything that we perform visualtree action on
            // must be drawn. we will first check the creating, including noneditables and adorners.
            // any other thing shouldn't and will be not hit-tested.
            
            // we check for hit test as it may contain another elements, but our element is the 
            // most internal one.
            if (!(dpO is Visual))
                return HitTestFilterBehavior.Continue;

            Visual v = dpO as Visual;

            if (this._loader.CreatedVisuals.Contains(v))
                this._hitTestManager.FoundVisual(v);

            return HitTestFilterBehavior.Continue;

        }

        /// <summary>
        /// Results are ignored and the walk goes on; the choice is made entirely in the filter.
        /// </summary>
        private HitTestResultBehavior TestResult(HitTestResult result)
        {
            return HitTestResultBehavior.Continue;
        }

        /// <summary>
        /// Non-UIElement visuals are ignored, and only selections from the string list scroll the
        /// element into view; surface clicks do not.
        /// </summary>
        private void SelectVisual(Visual visual, VisualSelectedType selectedFrom, bool hasUid)
        {
            UIElement elm = visual as UIElement;

            if (elm != null)
            {
                this.Adorn(elm, hasUid);

                if (selectedFrom == VisualSelectedType.StringList)
                    this.EnsureVisible(elm);
            }
        }

        private void EnsureVisible(Visual visual)
        {
            FrameworkElement elm = visual as FrameworkElement;

            if (elm == null)
                return;
            
            // Asks the enclosing scroll viewer to scroll the element into sight.
            elm.BringIntoView();
        }

        /// <summary>
        /// Remembers the instance for uid. An unknown uid sets it to null, so later SetPropertyData
        /// calls return false. The method does nothing before LoadData.
        /// </summary>
        public void BeginUpdateUid(string uid)
        {
            if (_loader == null)
                return;

            if (this._loader.InstanceMap.ContainsKey(uid))
            {
                this._updateInstance = this._loader.InstanceMap[uid];
            }
            else
            {
                this._updateInstance = null;
            }
        }

        /// <summary>
        /// Applies one string value to the instance chosen by BeginUpdateUid, then refreshes the
        /// adorners. The root's outer container takes the value through the root container as a
        /// dependency property, converted by the property's TypeConverter, or by a StringConverter
        /// if it has none. Other instances go through RuntimeProperty.SetValue with the optional
        /// list index. Returns false when no update is pending, when SetValue declines or when any
        /// step throws.
        /// </summary>
        public bool SetPropertyData(Property property, string data, int? listIndex)
        {
            if (this._updateInstance == null)
                return false;

            try
            {
                RuntimeProperty runtimeProp = new RuntimeProperty(property, this._updateInstance);

                TypeConverter converter = runtimeProp.TypeConverter;

                if (converter == null)
                {
                    converter = new StringConverter();
                }

                // if the instance is the outer container element
                if (this._updateInstance.Equals(this._designerHost.RootContainer.OuterContainerElement))
                {
                    this._loader.RootContainer.SetProperty(runtimeProp.Dp, converter.ConvertFromInvariantString(data));
                }
                else if (!runtimeProp.SetValue(data, listIndex))
                    return false;

                // Layout is updated before UpdateAdorners, so the refresh runs against the new
                // layout.
                if (this._updateInstance is UIElement)
                    ((UIElement)this._updateInstance).UpdateLayout();

                this.UpdateAdorners();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ends the update; SetPropertyData returns false until the next BeginUpdateUid.
        /// </summary>
        public void EndUpdate()
        {
            this._updateInstance = null;
        }

		/// <summary>
		/// Removes every child of the surface, which is where the adorners are added.
		/// </summary>
		private void UnselectAll()
		{
			this._designerHost.Surface.Children.Clear();
		}

        /// <summary>
        /// Refreshes each ResizeAdorner on the surface, including a RootAdorner, since Adorn stores
        /// one in a ResizeAdorner variable.
        /// </summary>
        private void UpdateAdorners()
        {
            foreach (FrameworkElement fe in _designerHost.Surface.Children)
            {
                if (fe is ResizeAdorner)
                    (fe as ResizeAdorner).Update();
            }
        }
    }
}
