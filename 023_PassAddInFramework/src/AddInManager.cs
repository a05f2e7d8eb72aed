/*
 * Finds add-ins through their configuration files and maps each declared component to a class in
 * an add-in assembly. It then hands out component instances by add-in index, creating each one
 * only when first requested. DetermineAddIns scans a folder tree and builds one AddInDescriptor
 * for each enabled config file. It appends each descriptor to a static list, and the list
 * positions are the add-in indexes that every other AddInManager call takes. A descriptor loads
 * assemblies into the current AppDomain, or into a private AppDomain when the addin element sets
 * isolate, and keeps one ComponentLoader per component base type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Permissions;
using System.Security.Policy;
using System.Reflection;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
  /// <summary>
  /// Holds one component element from a config file: the tag name as written, the class to create
  /// and an optional assembly path. A null assembly means the addin element's assembly is used, as
  /// GetImplementedComponentType resolves it.
  /// </summary>
  class ComponentDefinition
  {
    private string _name = null;
    private string _className = null;
    private string _assembly = null;

    public string Assembly
    {
      get
      { return _assembly; }
    }

    public string ClassName
    {
      get
      { return _className; }
    }

    public string Name
    {
      get
      { return _name; }
    }

    public ComponentDefinition(string name, string className, string assembly)
    {
      _name = name;
      _className = className;
      _assembly = assembly;
    }

    public override string ToString()
    {
      // Assembly is left out of the text when null, e.g. Name='parser', Class='MyParser'.
      if (_assembly != null)
	return string.Format("Name='{0}', Class='{1}', Assembly='{2}'", _name, _className, _assembly);

      return string.Format("Name='{0}', Class='{1}'", _name, _className);
    }

  }

  /// <summary>
  /// Definition of the root addin element, the only one carrying the isolate and enabled flags that
  /// AddInDescriptor reads.
  /// </summary>
  class AddInComponentDefinition : ComponentDefinition
  {
    private bool _isolate;
    private bool _enabled;

    public bool Isolate { get { return _isolate; } }
    public bool Enabled { get { return _enabled; } }

    public AddInComponentDefinition(string name, string className, string assembly, bool isolate, bool enabled)
      : base(name, className, assembly)
    {
      _isolate = isolate;
      _enabled = enabled;
    }
  }

  /// <summary>
  /// The class-level demand requires callers to hold permission to control AppDomains, since
  /// descriptors create and unload domains.
  /// </summary>
  [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
  class AddInDescriptor
  {
    private ComponentDefinition _addinDef;
    private ConfigFileInfo _addInConfigFile;
    /// <summary>
    /// Position of this descriptor in AddInManager's list; it names the private domain and is
    /// copied onto every component returned.
    /// </summary>
    private int _index = -1;
    private ComponentCollection _managedComponents = new ComponentCollection();
    private List<string> _implementationList = new List<string>();
    /// <summary>
    /// Starts as the host domain and is replaced only for isolated add-ins; comparing it with
    /// AppDomain.CurrentDomain decides how assemblies and instances are loaded.
    /// </summary>
    private AppDomain _addinDomain = AppDomain.CurrentDomain;
    private bool _addinEnabled = true;
    private CPAIAddIn _paiAddIn;
    /// <summary>
    /// Set false by Unload, so RequestComponent rebuilds the domain and loaders before serving the
    /// next request.
    /// </summary>
    private bool _isValidState;
    private CPAIApplicationTools _apptools;

    public bool IsEnabled { get { return _addinEnabled; } }
    public CPAIAddIn PAIAddIn { get { return _paiAddIn; } }
    public CPAIApplicationTools AppTools { get { return _apptools; } }

    public List<string> ImplementationList { get { return _implementationList; } }

    /// <summary>
    /// These values are copied onto each component at every RequestComponent call, so components
    /// requested before this call get null tools and add-in.
    /// </summary>
    public void Initialize(CPAIApplicationTools appTools, CPAIAddIn addin)
    {
      _apptools = appTools;
      _paiAddIn = addin;
    }

    /// <summary>
    /// Reflection runs in the constructor, so a bad config, missing assembly or unknown class
    /// throws here, and DetermineAddIns logs it and skips the file.
    /// </summary>
    public AddInDescriptor(ConfigFileInfo configFile, int addInIndex)
    {
      _index = addInIndex;
      _addInConfigFile = configFile;

      ReflectComponents();
      _isValidState = true;
    }

    private void ReflectComponents()
    {
      // Cleared so a reload after Unload does not add method names twice.
      _implementationList.Clear();

      foreach (ComponentDefinition definition in _addInConfigFile.Components)
      {
	Type componentType = MarkupMapping.GetComponentTypeByTagName(definition.Name);

	// The first definition mapping to AddIn becomes the add-in's own definition; ConfigFileInfo
	// puts the root element first, so its flags are known before any component assembly is loaded.
	if (_addinDef == null && componentType == typeof(AddIn))
	{
	  _addinDef = definition;

	  AddInComponentDefinition def = definition as AddInComponentDefinition;
	  if (!def.Enabled)
	  {
	    _addinEnabled = false;
	    // A disabled add-in stops here without loading any assembly; DetermineAddIns then drops it
	    // through IsEnabled.
	    break;
	  }
	  if (def.Isolate)
	  {
	    // The domain must exist before GetImplementedComponentType below, because LoadAssembly
	    // picks the target domain from _addinDomain.
	    CreateAppDomain(AddInManager.FrameworkLocation, _addInConfigFile.AddInPath);
	  }
	}

	Type implType = GetImplementedComponentType(definition);
	if (implType == null)
	  throw new Exception("Could not find component type: " + definition.ToString());

	// A tag unknown to MarkupMapping gives a null componentType, which the ComponentLoader
	// constructor rejects with ArgumentException.
	ComponentLoader loader = new ComponentLoader(implType, componentType, _index);
	_implementationList.AddRange(loader.ImplementationList);
	// Keyed by the component base type, so RequestComponent<T> finds the loader with typeof(T).
	_managedComponents.Add(componentType, loader);
      }
    } 

    /// <summary>
    /// The new domain resolves from the framework directory and probes the add-in directory through
    /// PrivateBinPath.
    /// </summary>
    private void CreateAppDomain(string basePath, string addinPath)
    {
      string domainName = "ElnemexAddIn_" + _index.ToString();

      AppDomainSetup setup = new AppDomainSetup();
      setup.ApplicationBase = basePath;
      setup.PrivateBinPath = addinPath;

      _addinDomain = AppDomain.CreateDomain(domainName, null, setup);
    }

    /// <summary>
    /// Created inside the add-in domain, so Assembly.LoadFrom in Load runs in that domain; the
    /// caller holds a MarshalByRefObject proxy and runs Load through DoCallBack.
    /// </summary>
    [Serializable]
    private class AddInLoader : MarshalByRefObject
    {
      private string _path;
      private Assembly _asm;
      public Assembly Assembly { get { return _asm; } }

      public AddInLoader(string path)
      {
	_path = path;
      }

      public void Load()
      {
	try
	{
	  _asm = Assembly.LoadFrom(_path);
	}
	catch
	{
	  // The caught exception's details are dropped; only the failing path is reported.
	  throw new Exception(string.Format("Failed loading assembly '{0}'", _path));
	}
      }
    }

    private Assembly LoadAssembly(string path)
    {
      // Non-isolated add-ins load straight into the host domain.
      if (_addinDomain == AppDomain.CurrentDomain)
      {
	return Assembly.LoadFrom(path);
      }
      else
      {
	AddInLoader loader = (AddInLoader)_addinDomain.CreateInstanceAndUnwrap(typeof(AddInLoader).Assembly.FullName,
	    typeof(AddInLoader).FullName, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
	    null, new object[] { path }, null, null);
	_addinDomain.DoCallBack(loader.Load);

	return loader.Assembly;
      }
    }

    private Type GetImplementedComponentType(ComponentDefinition definition)
    {
      // A component without its own assembly attribute uses the addin element's assembly. The path
      // is tried as given, which resolves a relative path against the working directory, then
      // inside the add-in directory; e.g. 'My.dll' becomes '<addin dir>\My.dll'.
      string asmPath = (definition.Assembly == null ? _addinDef.Assembly : definition.Assembly);

      if (!File.Exists(asmPath))
      {
	asmPath = Path.Combine(_addInConfigFile.AddInPath, asmPath);
      }

      if (!File.Exists(asmPath))
	return null;

      Assembly asm = LoadAssembly(asmPath);
      // GetType gives null for an unknown class name, with the same effect.
      return asm.GetType(definition.ClassName);
    }

    /// <summary>
    /// Reached only after Unload, which acts only on isolated add-ins, so a new private domain is
    /// always created here.
    /// </summary>
    private void ReloadAddIn()
    {
      CreateAppDomain(AddInManager.FrameworkLocation, _addInConfigFile.AddInPath);
      ReflectComponents();

      _isValidState = true;
    }

    /// <summary>
    /// The path is combined with the add-in directory only; unlike component loading, the working
    /// directory is not tried, and a missing file gives null.
    /// </summary>
    public AddInToken ToToken()
    {
      string assemblyPath = Path.Combine(_addInConfigFile.AddInPath, _addinDef.Assembly);

      if (!File.Exists(assemblyPath))
	return null;

      return new AddInToken(_index, assemblyPath);
    }

    public T RequestComponent<T>() where T : AddInComponent
    {
      if (!_isValidState)
      {
	ReloadAddIn();
      }

      Type type = typeof(T);
      ComponentLoader loader;
      // TryGetValue leaves loader null when this add-in declared no component of type T, so
      // default(T) is returned.
      _managedComponents.TryGetValue(type, out loader);

      if (loader == null)
	return default(T);

      bool justCreated = false;
      // The loader keeps one instance, so every request returns the same object; justCreated is
      // true only on the first one.
      AddInComponent component = loader.GetInstance(_addinDomain, out justCreated);

      AddInComponentWithInstance compInstance = component as AddInComponentWithInstance;
      if (compInstance != null)
      {
	// The add-in object comes through AddInManager with this descriptor's index, i.e. a nested
	// RequestComponent<AddIn> on this same descriptor.
	compInstance.AddInInstance = AddInManager.RequestAddInComponent<AddIn>(_index);
      }
      
      // Reassigned on every request, so values from a later Initialize also reach instances that
      // already exist.
      component.ApplicationTools = _apptools;
      component.PAIAddIn = _paiAddIn;
      component.AddInIndex = _index;
      if (component.DefaultDomain == null) component.DefaultDomain = AppDomain.CurrentDomain;

      if (justCreated)
      {
	// The creation hook runs after the host properties are set, so it can use them.
	component.OnComponentCreated();
      }

      return component as T;
    }

    public void Unload()
    {
      // Add-ins living in the host domain cannot be unloaded; the call does nothing for them.
      if (_addinDomain != AppDomain.CurrentDomain)
      {
	AppDomain.Unload(_addinDomain);
	_isValidState = false;
	// Cached instances lived in the unloaded domain, so the loaders are dropped and rebuilt on the
	// next request.
	_managedComponents.Clear();
	_addinDomain = null;
      }
    }

  }

  class ComponentCollection : Dictionary<Type, ComponentLoader>
  {
  }

  static class AddInManager
  {
    /// <summary>
    /// Base directory of every isolated add-in domain.
    /// </summary>
    internal static readonly string FrameworkLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

    /// <summary>
    /// List position is the add-in index; entries are only ever appended.
    /// </summary>
    static List<AddInDescriptor> _descriptors;
    static CPAIApplicationTools _collectorAppTools;

    public static void DetermineAddIns(string rootPath, CPAIApplicationTools collectorAppTools)
    {
      _collectorAppTools = collectorAppTools;

      string[] files = Directory.GetFiles(rootPath, "*.paiconfig", SearchOption.AllDirectories);

      if (_descriptors == null) _descriptors = new List<AddInDescriptor>();
      // Indexes continue from the current count, so a second scan appends without renumbering;
      // e.g. with 3 add-ins loaded, the next enabled file gets index 3.
      int addInIndex = _descriptors.Count;

      foreach (string file in files)
      {
	if (Path.GetDirectoryName(file).EndsWith("$"))
	  continue;     // files in directory ending with '$' are ignored

	try
	{
	  ConfigFileInfo configFile = new ConfigFileInfo(file);
	  AddInDescriptor descriptor = new AddInDescriptor(configFile, addInIndex);
	  // A disabled add-in neither joins the list nor uses up an index.
	  if (!descriptor.IsEnabled)
	    continue;

	  _descriptors.Add(descriptor);
	  ++addInIndex;
	}
	catch (Exception ex)
	{
	  string msg = string.Format("Error while detecting Add-Ins. {0}",
	    ex.Message + Environment.NewLine + ex.StackTrace);

	  collectorAppTools.WriteLog(msg, ATLogType.ERROR);
	}
      }
    }

    public static AddInToken GetAddInToken(int index)
    {
      if (index < 0 || index >= _descriptors.Count) return null;
      return _descriptors[index].ToToken();
    }

    public static T RequestAddInComponent<T>(int index) where T : AddInComponent
    {
      // Only negative indexes are checked up front; an index past the end throws inside the try,
      // is logged, and also gives default(T).
      if (index < 0)
	return default(T);
      try
      {
	return _descriptors[index].RequestComponent<T>();
      }
      catch (Exception ex)
      {
	if (_collectorAppTools != null)
	{
	  string msg = string.Format("Error while requesting Add-In Component. {0}", ex.Message);
	  _collectorAppTools.WriteLog(msg, ATLogType.ERROR);
	}
      }
      return default(T);
    }


    /// <summary>
    /// True means the host can skip the call: the add-in's components do not override the method,
    /// or the index is past the end. A negative index answers false. E.g. if only ParseFile is
    /// overridden, 'ParseFile' gives false and 'QueryTargetPath' gives true.
    /// </summary>
    public static bool DisregardMethod(int index, string method)
    {
      if (index < 0) return false;
      if (index >= _descriptors.Count) return true;
      return !(_descriptors[index].ImplementationList.Contains(method));
    }

    public static void InitializeAddIn(int index, CPAIApplicationTools apptools, CPAIAddIn addin)
    {
      if (index < 0 || index >= _descriptors.Count) return;
      _descriptors[index].Initialize(apptools, addin);
    }

    public static void UnloadAddIn(int index)
    {
      if (index < 0 || index >= _descriptors.Count) return;
      _descriptors[index].Unload();
    }

  }

  /// <summary>
  /// Pairs an add-in index with the resolved path of its addin assembly, as built by ToToken.
  /// </summary>
  class AddInToken
  {

    private int _index;
    private string _path;

    public string Path
    {
      get
      { return _path; }
    }

    public int Index
    {
      get
      { return _index; }
    }

    public AddInToken(int index, string path)
    {
      _index = index;
      _path = path;
    }
  }

  /// <summary>
  /// Holds the resolved class for one component type, the names of base-class methods it overrides,
  /// and one instance created on first request.
  /// </summary>
  class ComponentLoader
  {
    private Type _customComponentType;
    private Type _targetComponentBase;
    private List<string> _implementationList = new List<string>();
    private int _addInIndex = -1;

    public List<string> ImplementationList { get { return _implementationList; } }

    public ComponentLoader(Type customComponentType, Type targetComponentBase, int addInIndex)
    {
      if (customComponentType == null || targetComponentBase == null)
	throw new ArgumentException();

      _addInIndex = addInIndex;

      _customComponentType = customComponentType;
      _targetComponentBase = targetComponentBase;

      // A class not derived from the expected base gets an empty implementation list, and
      // OverridesMethod is false for every name.
      _implementsBaseComponent = _targetComponentBase.IsAssignableFrom(_customComponentType);
      DetectImplementedMethods();
    }

    private void DetectImplementedMethods()
    {
      // Public instance methods of the base type are checked, including those inherited from
      // object such as ToString.
      MethodInfo[] methods = _targetComponentBase.GetMethods(BindingFlags.Public | BindingFlags.Instance);

      foreach (MethodInfo md in methods)
      {
	if (OverridesMethod(md.Name))
	{
	  _implementationList.Add(md.Name);
	}
      }
    }

    private AddInComponent _componentInstance;
    private bool _implementsBaseComponent;

    public bool ImplementsBaseComponent
    {
      get
      { return _implementsBaseComponent; }
    }

    public bool OverridesMethod(string methodName)
    {
      if (!_implementsBaseComponent) return false;

      MethodInfo method = _customComponentType.GetMethod(methodName);
      // A method counts only when declared on the custom class itself; an override in an
      // intermediate base class does not count.
      return method.DeclaringType == _customComponentType;
    }

    public AddInComponent GetInstance(AppDomain addinDomain, out bool instanceCreated)
    {
      instanceCreated = false;

      if (_componentInstance == null)
      {
	// For an isolated add-in the instance is created in its domain; a failed cast leaves null and
	// instanceCreated false.
	if (addinDomain != AppDomain.CurrentDomain)
	{
	  _componentInstance = addinDomain.CreateInstanceAndUnwrap(_customComponentType.Assembly.FullName,
	      _customComponentType.FullName) as AddInComponent;
	}
	else
	{
	  _componentInstance = Activator.CreateInstance(_customComponentType) as AddInComponent;
	}

	// A null result is not cached, so the next call tries creation again.
	if (_componentInstance != null) instanceCreated = true;
      }
      return _componentInstance;
    }
  }
}
