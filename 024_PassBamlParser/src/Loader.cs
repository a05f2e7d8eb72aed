/*
 * Parses a BAML or XAML stream with the parser chosen for its format, keeps the resulting element
 * tree, and later turns that tree into a designer view. CreateDesignerSurface first makes sure an
 * Application exists. When the application context holds cached application resources flagged for
 * a global update, it rebuilds them into Application.Resources. It then picks the root CLR type,
 * asks RootContainerFactory for a root builder, registers this loader as the builder's endpoint
 * and builds the object graph inside a DesignerHost. While building, builders report through the
 * IBuilderEndPoint methods, which fill the created-visual list and the uid-to-instance map that
 * callers read afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.ComponentModel.Design;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Documents;
using System.Resources;
namespace Pass.BamlParser
{
    /// <summary>
    /// Loads and parses a BAML file and returns an xaml tree.
    /// </summary>
    internal class Loader : IBuilderEndPoint
    {
        /// <summary>
        /// Parsing happens here, so the element tree is fixed from construction on. Location and
        /// resource name are only stored now and handed to the root builder in
        /// CreateDesignerSurface.
        /// </summary>
        public Loader(Stream stream, System.Uri location, string resourceName, SupportedFormats format, ElementRootType rootType)
        {
            IWpfParser parser  = ParserFactory.GetParser(stream,format);
            _tree = parser.RootElement;
            _stream = stream;
            _location = location;
            _resourceName = resourceName;
            _rootType = rootType;
        }

        #region Public Methods

        public DesignerHost Host
        {
            // Stays null until CreateDesignerSurface gets a builder from the factory, unless a
            // caller assigns it.
            get { return _host; }
            set { _host = value; }
        }

        public IRootContainer RootContainer
        {
            // Null until CreateDesignerSurface has built a root, because only that method assigns
            // it.
            get { return _rootContainer; }
        }

        public List<Visual> CreatedVisuals
        {
            get { return _createdVisuals; }
        }

        public Dictionary<string, object> InstanceMap
        {
            get { return _instanceMap; }
        }

        /// <summary>
        /// Takes the root element from an element tree and returns it's CLR type.
        /// </summary>
        /// <param name="rootElement">Root element of the element tree.</param>
        /// <returns>CLR Type of the root. Window or Page.</returns>
        public static Type GetRootType(Element rootElement)
        {
            // Any exception while resolving the declaration becomes null, so callers must treat
            // null as an unknown root type.
            try
            {
                return RuntimeHelper.GetTypeFromTypeDeclaration(rootElement.TypeDeclaration);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Used in a recursive method to call the object builders.
        /// </summary>
        private void BuildChild(Element child, Grid elementHost)
        {
            // The endpoint is set before BuildObject, so objects created during the build can be
            // reported back to this loader.
            ClrObjectBuilder builder = ObjectBuilderFactory.RequestBuilder(child,elementHost,null);
            builder.DefineEndpoint(this);
            builder.BuildObject();
        }

        public static bool IsSupportedRootType(Type rootType)
        {
            // True for Visual and any subclass, such as Window or Grid; Type.IsAssignableFrom
            // returns false for a null type.
            return typeof(Visual).IsAssignableFrom(rootType);
        }

        public void CreateDesignerSurface()
        {
            // The container holds outerGrid, and outerGrid later receives the root's outer
            // container element; both grids and the surface are handed to the DesignerHost.
            Grid container = new Grid();
            Grid outerGrid = new Grid();
            DesignerSurface designerSurface = new DesignerSurface();
            ClrObjectBuilder builder = null;
            try
            {
                Application app = Application.Current;
                // Application.Current is null when no WPF application exists in the domain; a
                // failed attempt to create one is ignored and app stays as it was.
                if (app == null)
                {
                    try
                    {
                        app = new System.Windows.Application();
                    }
                    catch { }
                }
                // Application model type loading
                if (ApplicationContext.Cache.HasApplicationResources && ApplicationContext.NeedsGlobalUpdate)
                {
                    IWpfParser cachedParser = ApplicationContext.Cache.GetParserForAppResources();
                    Element elem            = cachedParser.RootElement;
                    Element resources       = null;
                    // Finds the first Dictionary-typed property named Resources. An Element value
                    // is used directly and a list contributes its first item; any other value ends
                    // the search with resources left null.
                    foreach (Property prop in elem.Properties)
                    {
                        if (prop.PropertyType == PropertyType.Dictionary)
                        {
                            if (prop.PropertyDeclaration.Name == "Resources")
                            {
                                if (prop.Value is Element)
                                {
                                    resources = prop.Value as Element;
                                    break;
                                }
                                else if (prop.Value is System.Collections.IList)
                                {
                                    resources = ((System.Collections.IList)prop.Value)[0] as Element;
                                    break;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (resources != null)
                    {
                        // Existing application resources are cleared before the rebuilt entries
                        // are copied in, so entries from an earlier load do not stay behind.
                        app.Resources.Clear();
                        ClrObjectBuilder rdb  = new ResourceDictionaryBuilder(resources,null,null);
                        ResourceDictionary dictionary = null;
                        try
                        {
                            // A build failure is reported as an error message and leaves
                            // dictionary null, so NeedsGlobalUpdate stays set and a later load
                            // tries again.
                            dictionary = rdb.BuildObject() as ResourceDictionary;
                        }
                        catch (Exception e)
                        {
                            MessageAllocator.Instance.SetMessage(string.Format(Strings.LoadAppResourcesFailed, e.Message),MessageType.Error);
                        }
                        if (dictionary != null)
                        {
                            System.Collections.IDictionaryEnumerator enumer = dictionary.GetEnumerator();
                            while (enumer.MoveNext())
                            {
                                try
                                {
                                    // Entries are copied one by one, and an entry that Add rejects
                                    // is skipped, so the rest are still copied.
                                    app.Resources.Add(enumer.Key, enumer.Value);   
                                }
                                catch 
                                {}
                            }

                            // The flag is cleared only after a dictionary was built, so later
                            // loads reuse the application resources without rebuilding them.
                            ApplicationContext.NeedsGlobalUpdate = false;
                        }
                    }
                }
                // An explicit root type wins. Unknown or unmapped values give null here, and the
                // type then comes from the tree's root declaration, which may itself be null.
                Type type = RuntimeHelper.GetElementRootTypeClrType(_rootType);
                if (type == null)
                {
                    type = GetRootType(_tree);
                }

                container.Children.Add(outerGrid);
                // With no builder for the type, nothing is built and Host and RootContainer stay
                // unset without any error.
                builder = RootContainerFactory.CreateByType(type, _tree);
                if (builder != null)
                {
                    builder.DefineEndpoint(this);
                    builder.Location     = _location;
                    builder.ResourceName = _resourceName;
                    builder.BuildObject();
                    // Builders returned by RootContainerFactory are cast to IRootContainer here to
                    // reach the element that outerGrid hosts.
                    outerGrid.Children.Add(((IRootContainer)builder).OuterContainerElement);
                    _rootContainer       = builder as IRootContainer;
                    _host = new DesignerHost(container, outerGrid, designerSurface, builder as IRootContainer);
                    _host.HierarchyTree  = this._visualTreeBuilder.Tree;
                }
            }
            catch
            {
                // The container is emptied and the exception rethrown with throw;, which keeps its
                // original stack trace.
                container.Children.Clear();
                throw ;
            }
        }

        #endregion

        #region IBuilderEndPoint Members
        
        // The uid can also be a resource key, not only a name.
        public void ObjectWithUidCreated(string uid, object instance)
        {
            // The first instance reported for a uid is kept; later reports under the same uid are
            // ignored.
            if(!_instanceMap.ContainsKey(uid))
                _instanceMap.Add(uid,instance);
        }

        public void OpenVisualScope(string text,Visual visual)
        {
            // The text is not stored; visuals are recorded in creation order.
            _createdVisuals.Add(visual);
        }

        /// <summary>
        /// Scopes are not tracked, so CreatedVisuals is a flat list with no nesting.
        /// </summary>
        public void CloseVisualScope()
        {
            
        }
        
        public void DependencyObjectCreated(String uid, DependencyObject dpo)
        {
            // Shares the map with ObjectWithUidCreated, so whichever method reports a uid first
            // decides the stored object.
            if(!_instanceMap.ContainsKey(uid))
               _instanceMap.Add(uid,dpo);
        }

        #endregion

        #region Members

        private Element                     _tree;
        private Stream                      _stream;
        private Uri                         _location;
        private string                      _resourceName;
        private ElementRootType             _rootType;
        private DesignerHost                _host;
        private IRootContainer              _rootContainer;
        private List<Visual>                _createdVisuals         = new List<Visual>();
        /// <summary>
        /// Keyed by uid or resource key, and filled only through the endpoint methods.
        /// </summary>
        private Dictionary<string,object>   _instanceMap            = new Dictionary<string,object>();
        private VisualTreeBuilder           _visualTreeBuilder      = new VisualTreeBuilder();

        #endregion
    }
}
