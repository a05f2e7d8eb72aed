/*
 * Hooks an AssemblyResolve handler into the current AppDomain as soon as an instance is built.
 * From then on, failed loads fall through to this class, which tries a retargeting table, then
 * .exe and .dll files in each search folder, then files known to the project. Failed names are
 * cached so later requests fail fast, and successful file loads are recorded for reporting. The
 * same instance also caches reflection answers on whether a type or property is localizable. Reset
 * clears these caches and lists but leaves the event handler attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Pass.AddIn.Core;
using System.Collections.Specialized;
using System.Threading;
using System.Reflection;

namespace TelneRo.ReflectionHelper
{
  /// <summary>
  /// Resolves referenced assemblies from search folders, retargeting tables and the Elnemex
  /// project, and caches per-type and per-property localizability.
  /// </summary>
  public partial class ReflectionAssemblyManager
  {
    StringCollection _AssemblyPaths;
    Dictionary <string, string> _RetargetableAssemblies;
    /// <summary>
    /// Maps each failed assembly display name to whether a FileLoadException occurred while it was
    /// being probed.
    /// </summary>
    Dictionary<string, bool> _FailedAssemblyList;
    List<string> _LoadedAssemblyList;
    /// <summary>
    /// Shared cache for two kinds of key: a type's FullName for HasLocalizableProperties, and
    /// AssemblyQualifiedName plus "::" plus the property name for IsLocalizableProperty.
    /// </summary>
    Dictionary<string, bool> _PropertyLocalizableInfo;
    CPAIProject _Project;
    CPAIAddIn _AddIn;
    /// <summary>
    /// Set by FlagTypeOfExpressionOnly and cleared after the next resolve, so it affects exactly
    /// one AssemblyResolver call.
    /// </summary>
    bool _FlagTypeOfExpressionOnly;
    bool _FileLoadError;
    /// <summary>
    /// When false, AssemblyResolver neither consults nor extends the failed list. CreateInstance
    /// relies on this to retry assemblies that failed earlier.
    /// </summary>
    bool _checkFailedAssembly = true;

    public ReflectionAssemblyManager(StringCollection assemblyPaths, Dictionary <string, string> retargetableAssemblies, CPAIAddIn addin)
    {
      _RetargetableAssemblies = retargetableAssemblies;
      _AssemblyPaths = assemblyPaths;
      _FailedAssemblyList = new Dictionary<string, bool>();
      _LoadedAssemblyList = new List<string>();
      _PropertyLocalizableInfo = new Dictionary<string, bool>();
      _AddIn = addin;

      AddResolvingHandler ((ResolveEventHandler)this.AssemblyResolver);
    }

    public void SetProject(CPAIProject project)
    {
      _Project = project;
    }

    public static void AddResolvingHandler(ResolveEventHandler resolver)
    {
      AppDomain MyDomain = Thread.GetDomain();
      MyDomain.AssemblyResolve += resolver;
    }
    public static void RemoveResolvingHandler (ResolveEventHandler resolver)
    {
      AppDomain MyDomain = Thread.GetDomain ();
      MyDomain.AssemblyResolve -= resolver;
    }
    public void Reset ()
    {
      _FailedAssemblyList.Clear();
      _LoadedAssemblyList.Clear();
      _PropertyLocalizableInfo.Clear ();
    }
    /// <summary>
    /// Returns null when the file at CodeBase is absent, so probing moves to the next folder. A
    /// FileLoadException only sets _FileLoadError. Any other exception is kept in _loadException
    /// for CreateInstance.
    /// </summary>
    private Assembly AssemblyLoad(AssemblyName assemblyName)
    {
      try {
        if (!System.IO.File.Exists (assemblyName.CodeBase))
          return null;
        return Thread.GetDomain().Load(assemblyName);
      }
      catch (System.IO.FileLoadException) {
        _FileLoadError = true;
      }
      catch (System.Exception ex) {
        _loadException = ex;
      }
      return null;
    }

    private Exception _loadException;
    /// <summary>
    /// While the activator runs, failed-list checks are off, so the resolver re-probes every name.
    /// If a probe stored a load exception, that exception is rethrown in place of the activator's
    /// own, so the caller sees the underlying cause. The finally block turns the checks back on
    /// even when an exception is thrown.
    /// </summary>
    public object CreateInstance (string assemblyName, string typeFullName)
    {
      _checkFailedAssembly = false;
      _loadException = null;
      try {
        return Activator.CreateInstance (assemblyName, typeFullName);
      }
      catch (System.Exception ex) {
        if (_loadException != null)
          throw _loadException;
        throw ex;
      }
      finally {
        _checkFailedAssembly = true;
      }
    }

    /// <summary>
    /// Runs in this order: failed-list check, retargeting table, every search path for .exe, every
    /// search path for .dll, and then the project files. The first successful load returns at once.
    /// </summary>
    public Assembly AssemblyResolver(object sender, ResolveEventArgs args)
    {
      try {
        string fullname = args.Name;
        if (_checkFailedAssembly && _FailedAssemblyList.ContainsKey (args.Name))
          return null;

        string retargeted_assembly;

        if (this._RetargetableAssemblies.TryGetValue (fullname, out retargeted_assembly)) {
          Assembly retargeted = Assembly.Load (retargeted_assembly);
          if (retargeted != null)
            return retargeted;
        }

        AssemblyName assemblyName = new AssemblyName();
        Assembly a = null;
        // A name without a comma, which has no version or culture part, returns null without being
        // recorded as failed.
        int commaIndex = args.Name.IndexOf(',');
        if (commaIndex < 0)
            return null;

        string candidate = args.Name.Substring (0, commaIndex) + ".exe";
        string candidateDLL = args.Name.Substring(0, commaIndex) + ".dll";

        // Cleared here so the flag recorded below reflects only this call's probes.
        _FileLoadError = false;

        int idx;
        for (idx = 0; idx < _AssemblyPaths.Count; idx++)
        {
          assemblyName.CodeBase = _AssemblyPaths[idx] + @"\" + candidate;
          if ((a = AssemblyLoad(assemblyName)) != null)
          {
            // Loads triggered in type-of-expression-only mode are not added to the loaded-file
            // list.
            if (!_FlagTypeOfExpressionOnly)
              _LoadedAssemblyList.Add (assemblyName.CodeBase);
            return a;
          }
        }

        for (idx = 0; idx < _AssemblyPaths.Count; idx++)
        {
          assemblyName.CodeBase = _AssemblyPaths[idx] + @"\" + candidateDLL;
          if ((a = AssemblyLoad(assemblyName)) != null)
          {
            if (!_FlagTypeOfExpressionOnly)
              _LoadedAssemblyList.Add (assemblyName.CodeBase);
            return a;
          }
        }
        // Assemblies found in the project are returned without being added to the loaded-file
        // list.
        if (_Project != null && _AddIn != null) {
          a = FindAssemblyInProject (candidate);
          if (a != null)
            return a;
          a = FindAssemblyInProject (candidateDLL);
          if (a != null)
            return a;
        }
        // Records whether the failure was a load error.
        if (_checkFailedAssembly)
          _FailedAssemblyList.Add (args.Name, _FileLoadError);
        return null;
      } finally {
        // The finally block clears the one-shot flag on every exit path, including the early
        // returns.
        _FlagTypeOfExpressionOnly = false;
      }
    }

    /// <summary>
    /// Asks the project to map the file name to a path. Any exception is swallowed, and a missing
    /// file or failure simply returns null.
    /// </summary>
    private Assembly FindAssemblyInProject(string filename)
    {
      AssemblyName assemblyName = new AssemblyName();
      try {
        string assemblypath = _Project.GetResFile (_AddIn, filename);
        if (assemblypath != null && System.IO.File.Exists (assemblypath)) {
          assemblyName.CodeBase = assemblypath;
          return Thread.GetDomain().Load (assemblyName);
        }
      }
      catch {
      }
      return null;
    }
    /// <summary>
    /// Returns true when any public property carries LocalizableAttribute(true). The answer is
    /// cached per type full name, including false after a reflection exception. A null type is not
    /// cached and sets ex instead.
    /// </summary>
    public bool HasLocalizableProperties (Type tp, out UnresolvedTypeException ex)
    {
      ex = null;
      LocalizableAttribute loc;
      ex = null;
      if (tp == null) {
        ex = new UnresolvedTypeException ("Could not load type");
        return false;
      }
      string tpfn = tp.FullName;
      if (_PropertyLocalizableInfo.ContainsKey (tpfn))
        return _PropertyLocalizableInfo[tpfn];
      try {
        tp.GetProperties ();
        foreach (PropertyInfo pi in tp.GetProperties ()) {
          foreach (System.Attribute attr in pi.GetCustomAttributes(true)) {
            string atypename = attr.GetType().FullName;
            if (atypename.Equals ("System.ComponentModel.LocalizableAttribute")) {
              loc = (LocalizableAttribute)attr;
              if (loc.IsLocalizable) {
                _PropertyLocalizableInfo [tpfn] = true;
                return true;
              }
            }
          }
        }
      }
      catch {
      }
      _PropertyLocalizableInfo [tpfn] = false;
      return false;
    }
    /// <summary>
    /// Returns true only when the type has no property of that name and the name is "Nodes", or is
    /// "Items" on a nested type whose name ends in "+ObjectCollection".
    /// </summary>
    public static bool IsItemObjectCollection(Type tp, String propertyname)
    {
      PropertyInfo ctlitemsprop = tp.GetProperty(propertyname);
      if (ctlitemsprop != null)
        return false;
      if (propertyname.Equals("Items") && tp.FullName.EndsWith("+ObjectCollection"))
        return true;
      if (propertyname.Equals("Nodes"))
        return true;
      return false;
    }
    /// <summary>
    /// Results are cached per assembly-qualified type and property, with ClientSize always
    /// localizable. A failure inside GetProperty, for example an ambiguous match, sets ex and
    /// returns false without caching. Other reflection failures are swallowed and cached as false.
    /// </summary>
    public bool IsLocalizableProperty(Type tp, String propertyname, out UnresolvedTypeException ex)
    {
      ex = null;
      string pixName = tp.AssemblyQualifiedName + "::" + propertyname;
      if (_PropertyLocalizableInfo.ContainsKey(pixName))
        return _PropertyLocalizableInfo[pixName];
      if (propertyname.Equals ("ClientSize")) {
        this._PropertyLocalizableInfo [pixName] = true;
        return true;
      }
      try {
        PropertyInfo pi;
        try {
          pi = tp.GetProperty (propertyname);
        }
        catch (System.Exception ex2) {
          ex = new UnresolvedTypeException (ex2.Message);
          return false;
        }
        if (pi == null) {
          // A missing property can still count as localizable when it is an item collection, as
          // decided by IsItemObjectCollection.
          if (IsItemObjectCollection (tp, propertyname)) {
            _PropertyLocalizableInfo [pixName] = true;
            return true;
          }
          _PropertyLocalizableInfo [pixName] = false;
          return false;
        }
        // Attributes are checked in the order reflection returns them. A Hidden serialization
        // visibility met before a Localizable(true) attribute makes the answer false.
        foreach (System.Attribute attr in pi.GetCustomAttributes(true)) {
          string atypename = attr.GetType().FullName;
          if (atypename.Equals ("System.ComponentModel.DesignerSerializationVisibilityAttribute")
              && ((DesignerSerializationVisibilityAttribute)attr).Visibility == DesignerSerializationVisibility.Hidden) {
            _PropertyLocalizableInfo [pixName] = false;
            return false;
          }
          if (atypename.Equals ("System.ComponentModel.LocalizableAttribute")) {
            LocalizableAttribute loc = (LocalizableAttribute)attr;
            if (loc.IsLocalizable) {
              _PropertyLocalizableInfo [pixName] = true;
              return true;
            }
          }
        }
      }
      catch {
      }
      _PropertyLocalizableInfo [pixName] = false;
      return false;
    }
    public void FlagTypeOfExpressionOnly()
    {
      _FlagTypeOfExpressionOnly = true;
    }
    public Dictionary <string, bool> GetFailedAssemblyList()
    {
      return _FailedAssemblyList;
    }
    public List<string> GetLoadedAssemblyFileList()
    {
      return _LoadedAssemblyList;
    }
    public bool isFileLoadError {
      get;
      set;
    }
  }
}
