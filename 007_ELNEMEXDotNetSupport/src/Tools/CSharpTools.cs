#region Using Directives
using System;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;
using ELNEMEX.DotNetSupport.ResourceStreams;


using Microsoft.Win32;

#endregion

namespace ELNEMEX.DotNetSupport.Tools
{
  /// <summary>
  /// A collection of helper routines common to C#
  /// </summary>
  public class CSharpTools
  {
    /// <summary>
    /// Transform a standard memory stream into a serializable mem. stream
    /// </summary>
    /// <param name="ums">source memory stream</param>
    /// <returns>a serializable memory stream</returns>
    public static MemoryStream MakeSerializableMemoryStream(Stream ums)
    {
      // Copies the bytes from the source's current position to its end. The returned stream is left
      // positioned at its end.
      MemoryStream ret = new MemoryStream();
      ums.CopyTo(ret);
      ret.Flush();
      return ret;
    }

    /// <summary>
    /// s is appended as given, so it must start with a separator, e.g. "\sub" gives "C:\App\sub".
    /// </summary>
    public static string ExtendWithBinaryPath(string s)
    {
      //get the path of the running process and add the subfolder name
      string pathname = Path.GetDirectoryName(
        Process.GetCurrentProcess().MainModule.FileName) + s;
      return pathname;
    }


    /// <summary>
    /// Looks for the framework ver. dependency of this assembly
    /// </summary>
    /// <param name="assemblies">the referenced assemblies to check</param>
    /// <returns>a framework version number</returns>
    public static string GetFrameworkDependency(AssemblyName[] assemblies)
    {

      // Get all referenced Assemblies
      string s = "";
      for (int i = 0; i < assemblies.Length; i++)
      {
        // The referenced mscorlib version is taken as the framework version. The result is empty
        // if none is referenced.
        if (assemblies[i].Name.ToLower().Equals("mscorlib"))
        {
          s = assemblies[i].Version.ToString();
          return s;
        }
      }
      return s;
    }

    /// <summary>
    /// Looks for the framework ver. dependency of this assembly
    /// </summary>
    /// <param name="ass">the assembly to check</param>
    /// <returns>a framework version number</returns>
    public static string GetFrameworkDependency(Assembly ass)
    {

      // Get all referenced Assemblies
      string s = "";
      AssemblyName[] assemblies = ass.GetReferencedAssemblies();
      int i;
      for (i = 0; i < assemblies.Length; i++)
      {
        if (assemblies[i].Name.ToLower().Equals("mscorlib"))
        {
          s = assemblies[i].Version.ToString();
          return s;
        }
      }
      // manual lookup using the resources
      string[] resnames = ass.GetManifestResourceNames();
      for (i = 0; i < resnames.Length; i++)
      {
        if (Path.GetExtension(resnames[i]).ToLower().Equals(".resources"))
        {
          s = GetFrameworkDependency(
            new ResourceStream(ass.GetManifestResourceStream(resnames[i]), null, true));
          if (s.Length > 0)
            return s;
        }
      }

      return s;
    }

    /// <summary>
    /// Looks for the framework ver dependency of this resource stream
    /// </summary>
    /// <param name="rs">the resource stream to check</param>
    /// <returns>a framework version number</returns>
    public static string GetFrameworkDependency(BaseResourceStream rs)
    {
      string s = "";
      IDictionaryEnumerator en = rs.GetEnumerator();
      if (en == null)
        return s;
      while (en.MoveNext())
      {
        if (en.Value != null)
        {
          string name = en.Value.GetType().AssemblyQualifiedName;
          if (name.StartsWith("System.Drawing") || name.StartsWith("System.Windows.Forms"))
          {
            string s1 = "Version=";
            int i = name.IndexOf(s1);
            if (i < 0)
              return s;
            s = name.Substring(i + s1.Length);
            i = s.IndexOf(',');
            if (i > 0)
              s = s.Substring(0, i);
            return s;
          }
        }
      }

      return s;
    }

    /// <summary>
    /// Looks for the framework ver dependency of this resx file
    /// </summary>
    /// <param name="filepath">the file to check</param>
    /// <returns>a framework version number</returns>
    public static string GetFrameworkDependency(string filepath)
    {
      TextReader tr = new StreamReader(filepath);
      string search = "<value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=";
      string rl = tr.ReadLine();
      string ret = "";
      int l = search.Length;
      try
      {
        while (rl != null)
        {
          int i = rl.IndexOf(search);
          if (i < 0)
            rl = tr.ReadLine();
          else
          {
            rl = rl.Substring(i + l);
            i = rl.IndexOf(',');
            if (i <= 0)
              break;
            ret = rl.Substring(0, i);
            break;
          }
        }
        tr.Close();
      }
      catch
      {
      }
      return ret;
    }

    /// <summary>
    /// Checks whether a certain version of the framework is installed
    /// </summary>
    /// <param name="framework">The framework version to test for</param>
    /// <returns>true of the framework is installed on this system</returns>
    public static bool IsFrameworkInstalled(Frameworks framework)
    {
      string version;
      switch (framework)
      {
        case Frameworks.Framework10:
          version = "1.0";
          break;
        case Frameworks.Framework11:
          version = "1.1";
          break;
        // Every other enum value is checked as 2.0.
        default:
          version = "2.0";
          break;
      }
      string regkeystr =
        String.Format(@"SOFTWARE\Microsoft\.NETFramework\policy\v{0}", version);
      RegistryKey lm = Registry.LocalMachine;
      RegistryKey rkob = lm.OpenSubKey(regkeystr);

      return rkob != null;
    }

    /// <summary>Transform a framework version into the Frameworks enum </summary>
    /// <param name="fmstring">the original string in the format 1.2.345.6</param>
    public static Frameworks GetFrameworkType(string fmstring)
    {
      // Both 1.1 builds map to Framework11. Unknown strings map to Framework20.
      if (fmstring.Equals("1.0.3300.0"))
        return Frameworks.Framework10;
      if (fmstring.Equals("1.0.5000.0"))
        return Frameworks.Framework11;
      if (fmstring.Equals("7.0.5000.0"))
        return Frameworks.Framework11;
      if (fmstring.Equals("2.0.0.0"))
        return Frameworks.Framework20;
      return Frameworks.Framework20;
    }

    /// <summary>Transform a framework version into a display string </summary>
    /// <param name="fmstring">the original string in the format 1.2.345.6</param>
    public static string GetFrameworkDisplayString(string fmstring)
    {
      if (fmstring.Equals("1.0.3300.0"))
        return "Framework 1.0";
      if (fmstring.Equals("1.0.5000.0"))
        return "Framework 1.1";
      if (fmstring.Equals("7.0.5000.0"))
        return "Compact Framework 1.1";
      if (fmstring.Equals("2.0.0.0"))
        return "Framework 2.0";
      return "Framework 2.0";
    }

    /// <summary>
    /// Creates the attribute named by name from the constructor arguments. Returns null when the
    /// type is not found, no constructor matches the runtime argument types, or the constructor
    /// throws.
    /// </summary>
    static private object CreateCustomAttribute(string name, CustomAttributeData cad)
    {
      Type ct = Type.GetType(name);
      if (ct == null)
        return null;

      Type[] carg = new Type[cad.ConstructorArguments.Count];
      int i;
      for (i = 0; i < cad.ConstructorArguments.Count; i++)
        carg[i] = cad.ConstructorArguments[i].Value.GetType();
      ConstructorInfo ci = ct.GetConstructor(carg);
      if (ci == null)
        return null;

      object[] arg = new object[cad.ConstructorArguments.Count];
      for (i = 0; i < cad.ConstructorArguments.Count; i++)
        arg[i] = cad.ConstructorArguments[i].Value;
      object ret;
      try
      {
        ret = ci.Invoke(arg);
      }
      catch
      {
        return null;
      }
      return ret;
    }

    static public object[] GetCustomAttributes(Assembly ass, bool inherit)
    {
      System.Collections.Generic.IList<CustomAttributeData> attrs = CustomAttributeData.GetCustomAttributes(ass);
      // Slots stay null for entries without '(' or whose creation failed.
      object[] co = new object[attrs.Count];
      int idx = 0;
      foreach (CustomAttributeData cad in attrs)
      {
        string s = cad.ToString();
        int i = s.IndexOf('(');
        if (i >= 0)
        {
          // For example, "[System.Reflection.AssemblyTitleAttribute("X")]" becomes
          // "System.Reflection.AssemblyTitleAttribute".
          s = s.Substring(1, i - 1);
          co[idx++] = CreateCustomAttribute(s, cad);
        }
      }
      return co;
    }

    static public object[] GetCustomAttributes(Assembly ass, Type thistype, bool inherit)
    {
      System.Collections.Generic.IList<CustomAttributeData> cds = CustomAttributeData.GetCustomAttributes(ass);
      ArrayList ls = new ArrayList();
      String name = thistype.AssemblyQualifiedName;

      foreach(CustomAttributeData cad in cds)
      {
        string s = cad.ToString();
        int p = s.IndexOf('(');
        if (p >= 0)
          s = s.Substring(1, p - 1);
        // The trailing comma makes this match a whole type name within the assembly-qualified
        // name.
        if (name.StartsWith(s + ","))
          ls.Add(CreateCustomAttribute(s, cad));
      }
      object[] ret = new object[ls.Count];
      for (int i = 0; i < ret.Length; i++)
        ret[i] = ls[i];
      return ret;
    }

    /// <summary>
    /// Heuristic check. The name must end in ".resources". With more than one reference, none may
    /// be "System". Every manifest resource must share one culture segment, which CultureInfo must
    /// accept.
    /// </summary>
    static public bool IsSatelliteAssembly(Assembly ass)
    {
      string s = ".resources";
      if (!ass.GetName().Name.ToLower().EndsWith(s))
        return false;

      AssemblyName[] an = ass.GetReferencedAssemblies();
      if (an == null)
        return false;
      int i;
      if (an.Length > 1)
      {
        for (i = 0; i < an.Length; i++)
          if (an[i].Name == "System")
            return false;
      }
      string[] names = ass.GetManifestResourceNames();
      string culture = null;
      for (i = 0; i < names.Length; i++)
      {
        // The culture is the segment between the last two dots, e.g. "App.Form1.de-DE.resources"
        // gives "de-DE".
        int i1 = names[i].LastIndexOf('.');
        // A name with fewer than two dots ends the scan. If it is the first name, the result is
        // false.
        if (i1 < 1)
          break;
        int i2 = names[i].LastIndexOf('.', i1 - 1);
        if (i2 < 1)
          break;
        string cu = names[i].Substring(i2 + 1, i1 - i2 - 1);
        if (culture == null)
          culture = cu;
        else
          if (!culture.ToUpper().Equals(cu.ToUpper()))
          {
            culture = null;
            break;
          }
      }
      if (culture == null)
        return false;
      // "de" and "de-DE" qualify; "deu" and "Form1" do not.
      if (culture.Length == 2 || (culture.Length > 2 && culture[2] == '-'))
      {
        try
        {
          CultureInfo ci = new CultureInfo(culture);
        }
        catch
        {
          return false;
        }
        return true;
      }
      return false;
    }

  }
}
