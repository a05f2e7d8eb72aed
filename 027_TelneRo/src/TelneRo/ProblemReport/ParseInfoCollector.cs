using System;
using System.Collections.Generic;
using System.Linq;
using ReflectionHelper;
using System.Reflection;

namespace TelneRo.ProblemReport
{
  public class ParseInfoCollector
  {
    internal TelneRo.ReflectionHelper.ObfuscationLevel _ObfuscationLevel;
    internal global::ReflectionHelper.EnmAssemblySignature _AssemblySignature;
    bool _IsCompactFramework;
    bool _IsSatelliteAssembly;
    /// <summary>
    /// Maps a type's full name to the resolving flags recorded for it within one assembly.
    /// </summary>
    internal class MissingReferenceInfo : Dictionary <string, TelneRo.ReflectionHelper.ResolvingFlags>
    {
      public MissingReferenceInfo()
      {
      }
    }
    /// <summary>
    /// The outer key is the qualified assembly name and the inner key is the type's full name. Both
    /// are derived from the same fully qualified type string.
    /// </summary>
    internal class MissingReferences : Dictionary<string, MissingReferenceInfo>
    {
      public void AddMissingReference(string mr, ReflectionHelper.ResolvingFlags ri)
      {
        string str = TelneRo.ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName (mr);
        string s = TelneRo.ResNameMapper.FullQualifiedAssmblyNameToFullName (mr);
        if (!this.ContainsKey (str))
          this [str] = new MissingReferenceInfo ();
        // Repeating a type in the same assembly overwrites its earlier flags, so only the latest
        // result is kept.
        this[str] [s] = ri;
      }
    }
    internal class ExceptionLogEntry
    {
      public String Reason;
      public String InnerReason;
      public String Target;
      public String Operation;

      public ExceptionLogEntry (System.Exception ex, String target, String operation)
      {
        this.Reason = ex.Message;
        this.InnerReason = ex.InnerException != null ? ex.InnerException.Message : null;
        this.Target = target;
        this.Operation = operation;
      }
      public ExceptionLogEntry (String reason, String target, String operation)
      {
        this.Reason = reason;
        this.InnerReason = null;
        this.Target = target;
        this.Operation = operation;
      }

      /// <summary>
      /// The key combines target and the inner message, or the outer message when there is no inner
      /// one. A second failure with the same target and reason therefore replaces the first entry
      /// in the log.
      /// </summary>
      public String Key { get { return this.Target + (this.InnerReason != null ? this.InnerReason : this.Reason); }}
    }
    internal class ExceptionLog : Dictionary <String, ExceptionLogEntry>
    {
      public void AddExceptionLogEntry (System.Exception ex, String target, String operation)
      {
        ExceptionLogEntry ele = new ExceptionLogEntry (ex, target, operation);
        this[ele.Key] = ele;
      }
      public void AddExceptionLogEntry (String reason, String target, String operation)
      {
        ExceptionLogEntry ele = new ExceptionLogEntry (reason, target, operation);
        this[ele.Key] = ele;
      }
      public void DumpExceptionLog (ReportStreamWriter stream)
      {
        if (this.Count > 0) {
          // The section is written only when the log has entries, so an empty log adds nothing to
          // the report.
          stream.WriteHeader (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.Reference, global::ReflectionHelper.HTMLHelper.MakeLink (3417), "Exception Log"));
          stream.Indent();
          foreach (KeyValuePair<string, ExceptionLogEntry> e in this) {
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Reason:    " + e.Value.Reason));
            if (e.Value.InnerReason != null)
              stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "             " + e.Value.InnerReason));
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Target:    " + e.Value.Target));
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Operation: " + e.Value.Operation));
            stream.WriteLine ("");
          }
          stream.Undent();
        }
      }
    };

    /// <summary>
    /// Setting these flags to false is ignored. Once set to true, a flag stays true until Reset.
    /// </summary>
    public bool IsCompactFramework { 
      get { return this._IsCompactFramework; } 
      set { if (value) this._IsCompactFramework = value; } }

    public bool IsSatelliteAssembly { 
      get { return this._IsSatelliteAssembly; } 
      set { if (value) this._IsSatelliteAssembly = value; }
    }
    public string DotNetFramework { get; set; }
    public string KeyFileName { get; set; }
    public string SatelliteContractVersion { get; set; }
    /// <summary>
    /// Keys are the resource names passed to NewResource.
    /// </summary>
    ResourceInfos _ResourceInfos;
    ResourceInfo _CurrentResource;
    internal MissingReferences _GlobalMissingReferences;
    internal System.Collections.Generic.Dictionary <string, TelneRo.ReflectionHelper.AssemblyResolvingFlags> _AssemblyResolvingInfo;
    internal ExceptionLog _GlobalExceptionLog;
    public System.Reflection.PortableExecutableKinds PEKinds { get; set; }
    public System.Reflection.ImageFileMachine Machine { get; set; }

    public class ResourceInfo
    {
      /// <summary>
      /// Holds one resource's diagnostics. The constructor creates every collection, so callers
      /// never meet null members.
      /// </summary>
      internal bool _UninitializedControls;
      internal MissingReferences _MissingReferences;
      internal HashSet <string> _MissingFonts;
      internal TelneRo.ReflectionHelper.ResourceReaderScheme _ResourceReaderScheme;
      internal ExceptionLog _ExceptionLog;
      
      public ResourceInfo ()
      {
        this._MissingReferences = new MissingReferences();
        this._MissingFonts = new HashSet<string>();
        this._ExceptionLog = new ExceptionLog ();
        this._ResourceReaderScheme = TelneRo.ReflectionHelper.ResourceReaderScheme.None;
        this._UninitializedControls = false;
      }
    };
    public class ResourceInfos : Dictionary <string, ResourceInfo>
    {
      public ResourceInfos ()
      {
      }
    };
    public ParseInfoCollector ()
    {
      Reset ();
    }
    /// <summary>
    /// Reset leaves DotNetFramework, KeyFileName, PEKinds and Machine untouched. Only the collected
    /// diagnostics and the flags set here are cleared.
    /// </summary>
    public void Reset ()
    {
      this._ResourceInfos = new ResourceInfos ();
      this._AssemblyResolvingInfo = new Dictionary<string, TelneRo.ReflectionHelper.AssemblyResolvingFlags> ();
      this._GlobalMissingReferences = new MissingReferences ();
      this._GlobalExceptionLog = new ExceptionLog ();
      this._CurrentResource = null;
      this._ObfuscationLevel = TelneRo.ReflectionHelper.ObfuscationLevel.None;
      this._IsCompactFramework = false;
      this._IsSatelliteAssembly = false;
      this._AssemblySignature = global::ReflectionHelper.EnmAssemblySignature.Unknown;
      this.SatelliteContractVersion = null;
    }
    /// <summary>
    /// Selecting a name that was seen before reuses its ResourceInfo, so further data is appended
    /// to it rather than starting over.
    /// </summary>
    public void NewResource (String resource)
    {
      if (this._ResourceInfos.ContainsKey (resource)) {
        this._CurrentResource = this._ResourceInfos [resource];
      } else {
        this._CurrentResource = new ResourceInfo ();
        this._ResourceInfos [resource] = this._CurrentResource;
      }
    }
    /// <summary>
    /// Entries go to the global log only while no resource is current. After the first NewResource
    /// they always go to a resource log.
    /// </summary>
    public void AddExceptionLogEntry (System.Exception ex, String target, String operation)
    {
      if (this._CurrentResource != null)
        this._CurrentResource._ExceptionLog.AddExceptionLogEntry (ex, target, operation);
      else
        this._GlobalExceptionLog.AddExceptionLogEntry (ex, target, operation);
    }
    public void AddExceptionLogEntry (String reason, String target, String operation)
    {
      if (this._CurrentResource != null)
        this._CurrentResource._ExceptionLog.AddExceptionLogEntry (reason, target, operation);
      else
        this._GlobalExceptionLog.AddExceptionLogEntry (reason, target, operation);
    }
    public void AddMissingReference(string mr, TelneRo.ReflectionHelper.ResolvingFlags ri)
    {
      if (this._CurrentResource != null)
        this._CurrentResource._MissingReferences.AddMissingReference (mr, ri);
      else
        this._GlobalMissingReferences.AddMissingReference (mr, ri);
      // Only a result exactly equal to Unresolved marks the assembly itself as unresolved in the
      // per-run assembly table.
      if (ri == TelneRo.ReflectionHelper.ResolvingFlags.Unresolved) {
        string mrassm = TelneRo.ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName (mr);
        this.AddAssemblyResolvingInfo (mrassm, TelneRo.ReflectionHelper.AssemblyResolvingFlags.Unresolved);
      }
    }
    /// <summary>
    /// A known assembly accumulates flags by OR, and a zero value leaves it unchanged. A new
    /// assembly is stored with the given flags, even zero, so it still appears in DumpAssemblies.
    /// </summary>
    public void AddAssemblyResolvingInfo (string assemblyName, TelneRo.ReflectionHelper.AssemblyResolvingFlags flags)
    {
      if (this._AssemblyResolvingInfo.ContainsKey (assemblyName)) {
        if (flags != 0) {
          this._AssemblyResolvingInfo [assemblyName] = this._AssemblyResolvingInfo [assemblyName] | flags;
        }
      } else {
        this._AssemblyResolvingInfo [assemblyName] = flags;
      }
    }
    /// <summary>
    /// Fonts and reader schemes are kept only per resource. Calls made before any NewResource are
    /// dropped.
    /// </summary>
    public void AddMissingFont (string fontname)
    {
      if (this._CurrentResource != null)
        this._CurrentResource._MissingFonts.Add (fontname);
    }
    public void SetResourceReaderScheme (TelneRo.ReflectionHelper.ResourceReaderScheme rrs)
    {
      if (this._CurrentResource != null)
        this._CurrentResource._ResourceReaderScheme |= rrs;
    }
    /// <summary>
    /// Combines the schemes of all resources by OR and returns the enum's text form. With no
    /// resources this is the text of None.
    /// </summary>
    public string GetResourceReaderScheme ()
    {
      TelneRo.ReflectionHelper.ResourceReaderScheme result = TelneRo.ReflectionHelper.ResourceReaderScheme.None;
      foreach (ResourceInfo ri in this._ResourceInfos.Values) {
        result |= ri._ResourceReaderScheme;
      }
      return result.ToString ();
    }
    public void SetObfuscationLevel (TelneRo.ReflectionHelper.ObfuscationLevel ol)
    {
      // ControlFlow is recorded only after Symbols has been recorded. If ControlFlow arrives first
      // it is ignored and is not remembered for later.
      if (ol == TelneRo.ReflectionHelper.ObfuscationLevel.ControlFlow && (this._ObfuscationLevel & TelneRo.ReflectionHelper.ObfuscationLevel.Symbols) == 0)
        return;
      this._ObfuscationLevel |= ol;
    }
    public string GetObfuscationLevel ()
    {
      return this._ObfuscationLevel.ToString ();
    }
    public void SetAssemblySignature (global::ReflectionHelper.EnmAssemblySignature signature)
    {
      this._AssemblySignature = signature;
    }
    public global::ReflectionHelper.EnmAssemblySignature GetAssemblySignature ()
    {
      return this._AssemblySignature;
    }
    /// <summary>
    /// Returns the union of assembly keys from the global references and from every resource, with
    /// each assembly listed once.
    /// </summary>
    public HashSet<string> GetMissingAssemblies ()
    {
      HashSet<string> ra = new HashSet<string> ();
      foreach (string rri in this._GlobalMissingReferences.Keys) {
        if (!ra.Contains (rri))
          ra.Add (rri);
      }
      foreach (ResourceInfo ri in this._ResourceInfos.Values) {
        foreach (string rri in ri._MissingReferences.Keys) {
          if (!ra.Contains (rri))
            ra.Add (rri);
        }
      }
      return ra;
    }
    public HashSet <string> GetMissingTypes ()
    {
      HashSet<string> mtypes = new HashSet<string> ();
      
      foreach (var v in this._GlobalMissingReferences) {
        foreach (String mr in v.Value.Keys) {
          // Rebuilds a type-plus-assembly string from the two dictionary levels. For example, type
          // "A.B" in assembly key "Lib" gives "A.B, Lib".
          string rr = mr + ", " + v.Key;
          if (!mtypes.Contains (rr))
            mtypes.Add (rr);
        }
      }
      foreach (ResourceInfo ri in this._ResourceInfos.Values) {
        foreach (var v in ri._MissingReferences) {
          foreach (String mr in v.Value.Keys) {
            string rr = mr + ", " + v.Key;
            if (!mtypes.Contains (rr))
              mtypes.Add (rr);
          }
        }
      }
      return mtypes;
    }
    /// <summary>
    /// Marks only the current resource, and does nothing when no resource is selected.
    /// </summary>
    public void SetUnIntializedControls ()
    {
      if (this._CurrentResource != null)
        this._CurrentResource._UninitializedControls = true;
    }
    /// <summary>
    /// Writes every assembly with its resolving flags and highlights the entry equal to
    /// mainassembly. It returns true only if mainassembly is among the recorded assemblies. Nothing
    /// is written when the table is empty.
    /// </summary>
    public bool DumpAssemblies (ReportStreamWriter stream, string mainassembly)
    {
      bool result = false;
      if (this._AssemblyResolvingInfo.Count > 0) {
        stream.WriteLine ("");
        stream.WriteHeader ("Referenced Assemblies");
        stream.Indent ();
        foreach (var v in this._AssemblyResolvingInfo) {
          // Zero flags print nothing after the name, so an assembly with no flags is shown by name
          // alone.
          string arf = v.Key + " " + (v.Value == 0 ? "" : v.Value.ToString ());
          if (v.Key.Equals (mainassembly)) {
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.Comment, global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.Reference, global::ReflectionHelper.HTMLHelper.MakeLink (3418), "// Main assembly is referenced and will be added to Elnemex project if embedding of assemblies is enabled")));
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, arf));
            result = true;
          } else
            stream.WriteLine (arf);
        }
        stream.Undent ();
        stream.WriteLine ("");
      }

      return result;
    }
    /// <summary>
    /// Writes only the global log, which holds exceptions raised before any resource was selected.
    /// Per-resource logs are written by GenerateReport.
    /// </summary>
    public void DumpExceptions (ReportStreamWriter stream)
    {
      if (this._GlobalExceptionLog.Count > 0) {
        stream.WriteLine ("");
        stream.WriteHeader ("Exceptions");
        stream.Indent();
        foreach (KeyValuePair<string, ParseInfoCollector.ExceptionLogEntry> e in this._GlobalExceptionLog) {
          stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Reason:    " + e.Value.Reason));
          if (e.Value.InnerReason != null)
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "             " + e.Value.InnerReason));
          stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Target:    " + e.Value.Target));
          stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair (global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, "Operation: " + e.Value.Operation));
          stream.WriteLine ("");
        }
        stream.Undent();
      }
    }
    /// <summary>
    /// Checks for exact equality, so an assembly whose Retargetable flag is combined with other
    /// flags does not count.
    /// </summary>
    public bool HasRetargetableAssemblyReferences ()
    {
      foreach (var v in this._AssemblyResolvingInfo) {
        if (v.Value == TelneRo.ReflectionHelper.AssemblyResolvingFlags.Retargetable)
          return true;
      }
      return false;
    }
    /// <summary>
    /// Writes nothing for a resource name never passed to NewResource. Otherwise it writes the
    /// reader scheme, missing references grouped by assembly with each type's flags, and then that
    /// resource's exception log.
    /// </summary>
    public void GenerateReport (String resource, ReportStreamWriter stream)
    {
      if (this._ResourceInfos.ContainsKey (resource)) {
        ResourceInfo ri = this._ResourceInfos [resource];
        stream.WriteLine ("Resource Reader Scheme: " + ri._ResourceReaderScheme.ToString ());
        stream.WriteLine ("");
        if (ri._MissingReferences.Count > 0) {
          stream.WriteHeader (global::ReflectionHelper.HTMLHelper.TagPair(global::ReflectionHelper.HTMLHelper.HTMLTag.Reference, global::ReflectionHelper.HTMLHelper.MakeLink (3411), "Missing or Erroneous References:"));
          stream.Indent();
          foreach (KeyValuePair<string, MissingReferenceInfo> e in ri._MissingReferences) {
            stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair(global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight,  e.Key));
            stream.Indent();
            foreach (KeyValuePair<string, TelneRo.ReflectionHelper.ResolvingFlags> mr in e.Value) {
              stream.WriteLine (global::ReflectionHelper.HTMLHelper.TagPair(global::ReflectionHelper.HTMLHelper.HTMLTag.HightLight, mr.Key + " (" + mr.Value.ToString() + ")"));
            }
            stream.Undent ();
            stream.WriteLine ("");
          }
          stream.Undent ();
          stream.WriteLine ("");
        }
        ri._ExceptionLog.DumpExceptionLog (stream);
      }
    }
  }
}
