/*
 * Message classes whose Execute methods build a localized resource assembly and rewrite resource
 * files, each reporting back through a ServerMsgStatus. ServerMsgCreateAssembly.Execute runs
 * first: it loads the source assembly reflection-only, defines a savable dynamic assembly and
 * module for the target culture, copies assembly attributes and records a key file path. That same
 * in-process instance is then passed to ServerMsgAddResource, which adds resources to its module,
 * to ServerMsgGetKeyFile, and finally to ServerMsgCloseAssembly, which saves.
 * ServerMsgCreateTargetFile works on its own and re-emits one resource file in place. Most Execute
 * methods turn exceptions into an ExecuteError status instead of throwing.
 */
namespace ELNEMEX.DotNetSupport.InteropMessages
{
  using System;
  using System.IO;
  using System.Collections;
  using System.Collections.Specialized;
  using System.Globalization;
  using System.Resources;
  using System.Threading;
  using System.Reflection;
  using System.Reflection.Emit;

  using ELNEMEX.DotNetSupport.Tools;
  using ELNEMEX.DotNetSupport.ResourceStreams;

  /// <summary>A message class for managed-unmanaged interfaces</summary>
  [Serializable]
  public class ServerMsgCreateAssembly
  {
    /// <summary>Name of the source assembly file</summary>
    public string SourceFileName;

    /// <summary>Name of the target assembly file</summary>
    public string TargetFileName;

    /// <summary>The path's of the accompanying assemblies</summary>
    public StringCollection AssemblyPathes;

    /// <summary>The culture id of the target language</summary>
    public int TargetLanguage;

    /// <summary>true if the source assembly is a satellite assembly</summary>
    public bool SourceSatelliteAssembly;

    /// <summary>
    /// The builder state below is set by Execute and read by the add, close and key-file messages.
    /// It is not carried across serialization, so those messages need the very instance on which
    /// Execute succeeded.
    /// </summary>
    [NonSerialized]
    public AssemblyBuilder AssBuilder;
    [NonSerialized]
    public ModuleBuilder Module;
    [NonSerialized]
    public Assembly Ass;
    [NonSerialized]
    public AssemblyName AssName;
    [NonSerialized]
    public FileInfo FiTarget;
    /// <summary>
    /// Key file path found among the source attributes, or "" when none is found or attribute
    /// copying fails; it stays null if Execute fails before copying.
    /// </summary>
    internal String KeyFile;

    /// <summary>
    /// The steps depend on one another in order: load and name the source, define the assembly in
    /// the target directory, define its module, then copy attributes. A failure at any step leaves
    /// the fields set so far in place and returns ExecuteError.
    /// </summary>
    public ServerMsgStatus Execute()
    {
      ServerMsgStatus ErrStatus = new ServerMsgStatus();
      try
      {
        Ass = Assembly.ReflectionOnlyLoadFrom(SourceFileName);
        AssName = Ass.GetName();
        FiTarget = new FileInfo(TargetFileName);

        bool isSatAss = CSharpTools.IsSatelliteAssembly(Ass);
        // A satellite name already ends with ".resources", which IsSatelliteAssembly requires; any
        // other source is renamed, so "App" becomes "App.resources".
        if (!isSatAss)
          AssName.Name += ".resources";

        // An unknown culture id makes CultureInfo throw, and the catch below reports it as
        // ExecuteError.
        AssName.CultureInfo = new CultureInfo(TargetLanguage);

        //get the current application domain for the current thread 
        AppDomain currentDomain = Thread.GetDomain();
        AssemblyBuilderAccess aba = AssemblyBuilderAccess.Save;

        aba = aba | AssemblyBuilderAccess.ReflectionOnly;


        //define a dynamic assembly in the current domain
        AssBuilder = currentDomain.DefineDynamicAssembly(AssName, aba, FiTarget.DirectoryName);

        //define a dynamic module named after the target file
        string TargetModuleName = FiTarget.Name;

        // The module file name equals the target file name, the same name that
        // ServerMsgCloseAssembly later passes to Save.
        Module = AssBuilder.DefineDynamicModule(TargetModuleName, TargetModuleName);

        KeyFile = CopySourceAssemblyCustomAttributes(Ass, AssBuilder);

      }
      catch (Exception e)
      {
        // The first failing step's message is returned, and the inner message is added when one
        // exists.
        ErrStatus.Status = InteropStates.ExecuteError;
        ErrStatus.ExceptionMessage = e.Message;
        if (e.InnerException != null)
          ErrStatus.InnerExceptionMessage = e.InnerException.Message;
      }
      return ErrStatus;
    }

    /// <summary>
    /// Copies every source assembly attribute from its CustomAttributeData, except
    /// CommandClassAttribute. Returns the AssemblyKeyFileAttribute value, or null. Exceptions reach
    /// the caller, which then falls back to copying by type.
    /// </summary>
    private string CopyAssemblyAttributes(Assembly sourceAssembly, 
      System.Reflection.Emit.AssemblyBuilder target)
    {
      string s = null;
      System.Collections.Generic.IList<CustomAttributeData> 
        attr = CustomAttributeData.GetCustomAttributes(sourceAssembly);
      foreach(CustomAttributeData cad in attr)
      {
        object[] fps = new object[cad.ConstructorArguments.Count];
        PropertyInfo[] pps = new PropertyInfo[cad.NamedArguments.Count];
        object[] pvs = new object[cad.NamedArguments.Count];
        string str = cad.ToString();
        if (str.Contains("CommandClassAttribute"))
          continue;
        for (int i = 0; i < cad.ConstructorArguments.Count; i++)
          fps[i] = cad.ConstructorArguments[i].Value;
        // The first constructor argument of AssemblyKeyFileAttribute is the key file path.
        if (cad.Constructor.DeclaringType == typeof(AssemblyKeyFileAttribute))
          s = fps[0].ToString();
        for (int i = 0; i < cad.NamedArguments.Count; i++)
        {
          CustomAttributeNamedArgument c = cad.NamedArguments[i];;
          PropertyInfo p = c.MemberInfo as PropertyInfo;
          object o = cad.NamedArguments[i].TypedValue.Value;
          // Any named-argument value on AssemblyDelaySignAttribute is written as true whatever the
          // source held.
          if (cad.Constructor.DeclaringType == typeof(AssemblyDelaySignAttribute))
            o = true;
          else if (cad.Constructor.DeclaringType == typeof(AssemblyKeyFileAttribute))
            s = o.ToString();
          pps[i] = p;
          pvs[i] = o;
        }
        CustomAttributeBuilder cab = null;
        // With no named arguments, the constructor-only overload is used, so empty property arrays
        // are never passed.
        if (cad.NamedArguments.Count == 0)
          cab = new CustomAttributeBuilder(cad.Constructor, fps);
        else
          cab = new CustomAttributeBuilder(cad.Constructor, fps, pps, pvs);
        target.SetCustomAttribute(cab);
      }
      return s;
    }

    /// <summary>
    /// Rebuilds each attribute instance from its public declared properties and returns a string
    /// tied to the last element handled: the key file path, "false" when a source delay-sign value
    /// was True, or "" otherwise. An element is skipped when its type has more than one
    /// constructor, when its constructor parameter count differs from its property count, or when
    /// any step throws. For example, AssemblyTitleAttribute has one string constructor and one
    /// Title property, so it is rebuilt as AssemblyTitleAttribute(title).
    /// </summary>
    private string CopySourceAssemblyCustomAttribute(
      AssemblyBuilder AssBuilder, object[] assemblyAttributes)
    {
      string s = "";
      for (int i = 0; i < assemblyAttributes.Length; i++)
      {
        try
        {
          Type t = assemblyAttributes[i].GetType();
          PropertyInfo[] pis;

          if (t == typeof(AssemblyKeyFileAttribute))
          {
            pis = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            s = pis[0].GetValue(assemblyAttributes[i], null).ToString();
          }

          if (t == typeof(AssemblyDelaySignAttribute))
          {
            pis = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            string ss = pis[0].GetValue(assemblyAttributes[i], null).ToString();
            // A True delay-sign value is reported as "false" so that the caller drops the key
            // file.
            if (ss == "True")
              s = "false";
            // The element is replaced before the generic copy below, so the rebuilt attribute
            // always carries true.
            assemblyAttributes[i] = new AssemblyDelaySignAttribute(true);
          }

          ConstructorInfo[] cis = t.GetConstructors();
          //not able to handle this arguments
          if (cis.Length > 1)
            continue;
          ParameterInfo[] pas = cis[0].GetParameters();
          pis = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
          if (pas.Length == pis.Length)
          {
            object[] args = new object[pis.Length];
            for (int j = 0; j < pis.Length; j++)
              args[j] = pis[j].GetValue(assemblyAttributes[i], null);
            CustomAttributeBuilder b = new CustomAttributeBuilder(cis[0], args);
            AssBuilder.SetCustomAttribute(b);
          }
        }
        catch
        {
        }
      }
      return s;
    }

    /// <summary>
    /// Attributes are first copied in one pass from CustomAttributeData. If that pass throws, the
    /// fallback copies eleven fixed attribute types one at a time, each through
    /// CopySourceAssemblyCustomAttribute. Every failure path returns "".
    /// </summary>
    private string CopySourceAssemblyCustomAttributes(Assembly Ass, AssemblyBuilder AssBuilder)
    {
      object[] o;
      string ss = "";
      try
      {
        try
        {
          // A null result (no key file attribute found) becomes "".
          ss = CopyAssemblyAttributes(Ass, AssBuilder) ?? "";
        }
        catch
        {
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyVersionAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyCopyrightAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyTitleAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);

          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyKeyFileAttribute), false);
          // The key file path comes from this call only; the other calls' results are ignored
          // except the delay-sign one.
          ss = CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyKeyNameAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyTrademarkAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyProductAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);

          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyCompanyAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);


          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyConfigurationAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyDescriptionAttribute), false);
          CopySourceAssemblyCustomAttribute(AssBuilder, o);
          o = CSharpTools.GetCustomAttributes(
            Ass, typeof(AssemblyDelaySignAttribute), false);
          // When the source was delay-signed, the key file path from above is cleared.
          if (CopySourceAssemblyCustomAttribute(AssBuilder, o) == "false")
            ss = "";
        }
      }
      catch
      {
        ss = "";
      }
      return ss;
    }

  }

  /// <summary>A message class for managed-unmanaged interfaces</summary>
  [Serializable]
  public class ServerMsgAddResource
  {
    /// <summary>
    /// Manifest resource name under which the data is added to the module.
    /// </summary>
    public string ResourceName;
    /// <summary>
    /// When true, ResData is embedded byte for byte without being parsed.
    /// </summary>
    public bool TunnelStream;
    /// <summary>
    /// Bytes of a resource stream, parsed by ResourceStream unless TunnelStream is set.
    /// </summary>
    public byte[] ResData;



    /// <summary>
    /// Uses one of two paths. If the reader returns blob data, meaning entries kept as a type name
    /// plus serialized bytes, a new resource stream is built in a MemoryStream that is registered
    /// as a manifest resource. The blob entries are written first, then every readable entry.
    /// Otherwise the module's own resource writer receives the readable entries, and
    /// ImageListStreamer values are skipped.
    /// </summary>
    private void CopyResources(ResourceStream rr, ServerMsgCreateAssembly ca)
    {

      Hashtable ht = null;
      ht = rr.GetBlobData();

      if (ht != null && ht.Count > 0)
      {
        MemoryStream ms = new MemoryStream();
        ca.Module.DefineManifestResource(ResourceName, ms, ResourceAttributes.Public);
        ResourceWriter rw = new ResourceWriter(ms);
        IDictionaryEnumerator blobEnum = ht.GetEnumerator();
        while (blobEnum.MoveNext())
          rw.AddResourceData(
            (string)blobEnum.Key,
            ((ResBlobContainer)(blobEnum.Value)).TypeName,
            ((ResBlobContainer)(blobEnum.Value)).SerializedData);

        IDictionaryEnumerator en = rr.GetEnumerator();
        while (en.MoveNext())
        {
          try
          { 
            // Reading Value can throw for entries that cannot be materialized; such entries are
            // skipped, and Value is read again below.
            object probe = en.Value;
          }
          catch
          { 
            continue;
          }
          object value = en.Value;
          if (value != null)
          {
            string vType = value.GetType().ToString();
            // Unmanaged and pinned memory stream values are copied into a MemoryStream through
            // MakeSerializableMemoryStream before they are added.
            if (vType.StartsWith("System.IO.UnmanagedMemoryStream") ||
              vType.StartsWith("System.IO.PinnedBufferMemoryStream"))
              value = CSharpTools.MakeSerializableMemoryStream((System.IO.Stream)value);
          }
          // ResourceWriter throws ArgumentException for a name already added, so a key already
          // written from the blob table keeps its blob version. Any other per-entry failure is
          // also dropped.
          try
          {
            rw.AddResource(en.Key.ToString(), value);
          }
          catch
          {
          }
        }
        // Generate writes the collected entries into ms, the stream registered above, and the
        // return skips the second path.
        rw.Generate();
        return;

      }
      // Here, unlike the blob path, an AddResource failure is not caught and aborts the message
      // through Execute's catch.
      IResourceWriter writer = ca.Module.DefineResource(ResourceName, "");
      IDictionaryEnumerator enum1 = rr.GetEnumerator();
      while (enum1.MoveNext())
      {
        try
        {
          object probe = enum1.Value;
        }
        catch
        {
          continue;
        }
        object value = enum1.Value;
        if (value != null)
        {
          string vType = value.GetType().ToString();
          if (vType.StartsWith("System.IO.UnmanagedMemoryStream") ||
            vType.StartsWith("System.IO.PinnedBufferMemoryStream"))
            value = CSharpTools.MakeSerializableMemoryStream((System.IO.Stream)value);
          if (vType.StartsWith("System.Windows.Forms.ImageListStreamer"))
            continue;
        }
        writer.AddResource(enum1.Key.ToString(), value);
      }

    }

    /// <summary>
    /// Parameter ca must be the instance whose Execute succeeded, since its Module receives the
    /// resource. Reader errors reach ExceptionMessage through GetErrors while Status stays NoError.
    /// Only a thrown exception sets ExecuteError.
    /// </summary>
    public ServerMsgStatus Execute(ServerMsgCreateAssembly ca)
    {
      ServerMsgStatus ErrStatus = new ServerMsgStatus();
      try
      {
        if (!TunnelStream)
        {
          MemoryStream ms = new MemoryStream(this.ResData);
          ResourceStream rr = new ResourceStream(ms, true);
          CopyResources(rr, ca);
          rr.GetErrors(ref ErrStatus.ExceptionMessage);
        }
        else
        {
          MemoryStream ms = new MemoryStream(this.ResData);
          ca.Module.DefineManifestResource(this.ResourceName, ms, ResourceAttributes.Public);
        }


        return ErrStatus;
      }
      catch (Exception e)
      {
        ErrStatus.Status = InteropStates.ExecuteError;
        ErrStatus.ExceptionMessage = e.Message;
        if (e.InnerException != null)
          ErrStatus.InnerExceptionMessage = e.InnerException.Message;
      }
      return ErrStatus;
    }

  }

  /// <summary>A message class for managed-unmanaged interfaces</summary>
  [Serializable]
  public class ServerMsgCloseAssembly
  {
    /// <summary>
    /// Must run after all resources are added, because it saves the assembly. The public key, key
    /// token and version are taken from the source name; each is copied only when present.
    /// </summary>
    public ServerMsgStatus Execute(ServerMsgCreateAssembly ca)
    {
      ServerMsgStatus ErrStatus = new ServerMsgStatus();
      try
      {
        AssemblyName an = ca.AssBuilder.GetName();
        byte[] b = ca.AssName.GetPublicKey();
        if (b != null)
          an.SetPublicKey(b);
        b = ca.AssName.GetPublicKeyToken();
        if (b != null)
          an.SetPublicKeyToken(b);
        Version v = ca.AssName.Version;
        if (v != null)
        {
          an.Version = v;
          ca.AssBuilder.DefineVersionInfoResource("", v.ToString(), "", "", "");

        }
        // Saves under the target file name in the directory given when the assembly was defined.
        ca.AssBuilder.Save(ca.FiTarget.Name);
      }
      catch (Exception e)
      {
        ErrStatus.Status = InteropStates.ExecuteError;
        ErrStatus.ExceptionMessage = e.Message;
        if (e.InnerException != null)
          ErrStatus.InnerExceptionMessage = e.InnerException.Message;
      }
      return ErrStatus;
    }
  }

  /// <summary>A message class for managed-unmanaged interfaces</summary>
  [Serializable]
  public class ServerMsgGetKeyFile
  {
    /// <summary>
    /// Returns the key file path in ExceptionMessage with Status NoError. It has no exception
    /// handling, so ca must be non-null.
    /// </summary>
    public ServerMsgStatus Execute(ServerMsgCreateAssembly ca)
    {
      ServerMsgStatus ErrStatus = new ServerMsgStatus();

      ErrStatus.ExceptionMessage = ca.KeyFile;

      return ErrStatus;
    }

  }

  /// <summary>A simple message class for check feedback from a server</summary>
  [Serializable]
  public class ServerMsgStatus
  {
    /// <summary>
    /// NoError unless an Execute method caught an exception.
    /// </summary>
    public InteropStates Status;
    public string ExceptionMessage;
    public string InnerExceptionMessage;

    /// <summary>Creates a new instance</summary>
    public ServerMsgStatus()
    {
      Status = InteropStates.NoError;
      ExceptionMessage = null;
      InnerExceptionMessage = null;
    }
  }

  /// <summary>
  /// A message class for text file editing
  /// </summary>
  [Serializable]
  public class ServerMsgCreateTargetFile
  {
    public string TargetFileName;
    public StringCollection AssemblyPathes;
    /// <summary>
    /// When true, a .resx target goes through the ResourceStream path instead of ResourceStreamX.
    /// </summary>
    public bool IsResCFX;

    public ServerMsgCreateTargetFile()
    {
      IsResCFX = false;
    }

    /// <summary>
    /// Copies each readable entry of the input file into target and returns the reader's error
    /// text.
    /// </summary>
    private string CopyResources(FileStream instream, BaseResourceStream target)
    {
      string s = null;
      ResourceStream rr = new ResourceStream(instream);
      IDictionaryEnumerator en = rr.GetEnumerator();
      while (en.MoveNext())
      {
        try
        {
          object probe = en.Value;
        }
        catch
        {
          continue;
        }
        target.AddResource(en.Key, en.Value);
      }
      rr.GetErrors(ref s);
      return s;
    }

    /// <summary>
    /// The stream is built in Execute over the input file and the output buffer, so entries read
    /// from it are added back to be written to the output.
    /// </summary>
    private string CopyResources(BaseResourceStream resstream)
    {
      string s = null;
      IDictionaryEnumerator en = resstream.GetEnumerator();
      while (en.MoveNext())
      {
        try
        {
          object probe = en.Value;
        }
        catch
        {
          continue;
        }
        resstream.AddResource(en.Key.ToString(), en.Value);
      }
      resstream.GetErrors(ref s);
      return s;
    }

    /// <summary>
    /// Same copy over a caller-supplied enumerator; it returns null because it gathers no error
    /// text.
    /// </summary>
    private string CopyResources(
      System.Collections.IDictionaryEnumerator en, BaseResourceStream resstream)
    {
      string s = null;
      while (en.MoveNext())
      {
        try
        {
          object probe = en.Value;
        }
        catch
        {
          continue;
        }
        resstream.AddResource(en.Key.ToString(), en.Value);
      }
      return s;
    }



    /// <summary>
    /// Rewrites the file in place. The whole file is re-emitted into the memory buffer fx, the
    /// input is closed, and the file is recreated and filled from the buffer.
    /// </summary>
    public ServerMsgStatus Execute()
    {
      ServerMsgStatus ErrStatus = new ServerMsgStatus();
      try
      {
        FileStream fi = File.Open(TargetFileName, FileMode.Open);

        MemoryStream fx = new MemoryStream();
        int len = 0;
        BaseResourceStream rs = null;

        // The extension check ignores case, so "Form1.RESX" also takes the ResourceStreamX path.
        if (TargetFileName.ToLower().EndsWith(".resx") && !IsResCFX)
        {
          ResourceStreamX rsx = new ResourceStreamX(null, fx, false);
          ErrStatus.ExceptionMessage = CopyResources(fi, rsx);
          rsx.Close();
          // BytesWritten is read after Close, so it counts the finished output.
          len = rsx.BytesWritten;
        }
        else
        {
          rs = new ResourceStream(fi, fx);
          ErrStatus.ExceptionMessage = CopyResources(rs);
          rs.Close();
          len = rs.BytesWritten;
        }

        fi.Close();
        // FileMode.Create truncates the file, which is why reading has to finish and the input has
        // to close first.
        fi = File.Open(TargetFileName, FileMode.Create);
        byte[] buffer = fx.GetBuffer();
        // GetBuffer can return more bytes than were written, so only len bytes are written. For
        // example, with a 256-byte buffer and 180 bytes written, only 180 are written.
        fi.Write(buffer, 0, len);
        fi.Close();
        return ErrStatus;
      }
      catch (Exception ex)
      {
        ErrStatus.Status = InteropStates.ExecuteError;
        ErrStatus.ExceptionMessage = ex.Message;
        if (ex.InnerException != null)
          ErrStatus.InnerExceptionMessage = ex.InnerException.Message;
      }

      return ErrStatus;
    }



  }

}
