using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace TelneRo.ReflectionHelper
{
  /// <summary>
  /// Type and assembly lookups of the assembly manager. Names are the ones the resource and
  /// metadata readers give: "Type, Assembly, Version=..., Culture=..., PublicKeyToken=..." or an
  /// assembly's and a type's full name apart (nested types with '/' or '+').
  /// </summary>
  public partial class ReflectionAssemblyManager
  {
    const string CompactFrameworkPublicKeyToken = "PublicKeyToken=969db8053d3322ac";

    Dictionary<string, Mono.Cecil.AssemblyDefinition> _AssemblyDefinitions = new Dictionary<string, Mono.Cecil.AssemblyDefinition> ();

    /// <summary>
    /// The search folders; callers add the folders of the assemblies they parse.
    /// </summary>
    public StringCollection GetAssemblyPathes ()
    {
      return _AssemblyPaths;
    }

    /// <summary>
    /// Loads by display name; assemblies the runtime does not find come through the resolver
    /// from the search folders and the project. Null when none is found.
    /// </summary>
    public Assembly LoadAssembly (string assemblyFullName)
    {
      if (string.IsNullOrEmpty (assemblyFullName))
        return null;
      try {
        return Assembly.Load (assemblyFullName);
      }
      catch {
      }
      return null;
    }

    public Type GetType (string assemblyFullName, string typeFullName)
    {
      if (typeFullName == null)
        return null;
      Assembly a = LoadAssembly (assemblyFullName);
      if (a == null)
        return null;
      try {
        return a.GetType (typeFullName.Replace ('/', '+'));
      }
      catch {
      }
      return null;
    }

    /// <summary>
    /// An assembly-qualified name, or a bare type name of the core library.
    /// </summary>
    public Type GetType (string typeName)
    {
      if (string.IsNullOrEmpty (typeName))
        return null;
      try {
        Type tp = Type.GetType (typeName, false);
        if (tp != null)
          return tp;
        if (typeName.IndexOf (',') > 0)
          return GetType (ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName (typeName), ResNameMapper.FullQualifiedAssmblyNameToFullName (typeName));
      }
      catch {
      }
      return null;
    }

    public TypeInfo GetTypeInfo (string assemblyFullName, string typeFullName)
    {
      TypeInfo ti = new TypeInfo (assemblyFullName, typeFullName);
      if (assemblyFullName != null && assemblyFullName.Contains (CompactFrameworkPublicKeyToken))
        ti.ResolvingFlags |= TypeInfoResolvingFlags.CompactFramework;
      Type tp = GetType (assemblyFullName, typeFullName);
      if (tp != null) {
        ti.FullAssemblyName = tp.Assembly.FullName;
        ti.FullTypeName = tp.FullName;
      }
      return ti;
    }

    /// <summary>
    /// The metadata of an assembly, read from the file the runtime loads for the name; cached by
    /// name, failures included.
    /// </summary>
    public Mono.Cecil.AssemblyDefinition FindAndLoadAssembly (string qualifiedAssemblyName)
    {
      Mono.Cecil.AssemblyDefinition ad;
      if (_AssemblyDefinitions.TryGetValue (qualifiedAssemblyName, out ad))
        return ad;
      ad = null;
      Assembly a = LoadAssembly (qualifiedAssemblyName);
      try {
        if (a != null && !a.IsDynamic && System.IO.File.Exists (a.Location))
          ad = Mono.Cecil.AssemblyDefinition.ReadAssembly (a.Location);
      }
      catch {
      }
      _AssemblyDefinitions [qualifiedAssemblyName] = ad;
      return ad;
    }

    /// <summary>
    /// The kind of control whose menu, tab or ordered-collection handling the type inherits.
    /// </summary>
    public ControlType InheritedFrom (Type tp)
    {
      for (; tp != null; tp = tp.BaseType) {
        switch (tp.FullName) {
        case "System.Windows.Forms.MainMenu":
          return ControlType.MainMenu;
        case "System.Windows.Forms.ContextMenu":
          return ControlType.PopupMenu;
        case "System.Windows.Forms.MenuItem":
          return ControlType.MenuItem;
        case "System.Windows.Forms.TabControl":
          return ControlType.TabControl;
        case "System.Windows.Forms.TabPage":
          return ControlType.TabPage;
        case "System.Windows.Forms.DataGridColumnStyle":
          return ControlType.GridColumnStyles;
        case "System.Windows.Forms.NumericUpDown":
          return ControlType.NumericUpDown;
        case "System.Windows.Forms.StatusBarPanel":
          return ControlType.StatusBarPanel;
        }
      }
      return ControlType.Normal;
    }

    public bool IsInheritedFromComponent (Type tp)
    {
      return tp != null && typeof (Component).IsAssignableFrom (tp);
    }

    /// <summary>
    /// For a property of a type known by its metadata; a type that does not load is reported
    /// through ex.
    /// </summary>
    public bool IsLocalizableProperty (Mono.Cecil.TypeReference tr, String propertyname, out UnresolvedTypeException ex)
    {
      Type tp = GetType (ResNameMapper.SafeTypeReferenceToFullQualfiedAssemblyName (tr));
      if (tp == null) {
        ex = new UnresolvedTypeException ("Could not load type " + tr.FullName);
        return false;
      }
      return IsLocalizableProperty (tp, propertyname, out ex);
    }

    /// <summary>
    /// The DefaultValue the type declares for its property, null when there is none.
    /// </summary>
    public object GetDefaultPropertyValue (Mono.Cecil.TypeReference tr, String propertyname)
    {
      Type tp = GetType (ResNameMapper.SafeTypeReferenceToFullQualfiedAssemblyName (tr));
      if (tp == null)
        return null;
      try {
        PropertyInfo pi = tp.GetProperty (propertyname, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
        if (pi == null)
          return null;
        foreach (object attr in pi.GetCustomAttributes (typeof (DefaultValueAttribute), true))
          return ((DefaultValueAttribute)attr).Value;
      }
      catch {
      }
      return null;
    }
  }
}
