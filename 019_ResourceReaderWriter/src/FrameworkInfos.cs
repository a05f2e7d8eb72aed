/*
 * Works out which .NET Framework version an assembly, a compiled resources stream or a ResX file
 * depends on, and maps version strings to a Frameworks value or a display label. For an assembly,
 * the version of its mscorlib reference is used first. Failing that, each embedded .resources
 * stream is read through ResourcesReader, and the version comes from the assembly-qualified name
 * of the first value whose type name starts with System.Drawing or System.Windows.Forms. A ResX
 * file is scanned line by line for the reader type declaration. Whether a framework is installed
 * is judged by whether a policy key exists in the local machine registry.
 */
using System;
using System.Collections;           // for IEnumerator and IDictionaryEnumerator
using System.IO;                    // for Stream
using System.Resources;             // for IResourceReader and IResourceWriter
using System.Reflection;
using System.Runtime.Serialization; // for ISerializationSurrogate
using Mono.Cecil;
using System.Collections.Generic;


namespace ResourceReaderWriter
{
  /// <summary>
  /// Retrieves information regarding the installed DotNet framework on this machine.
  /// </summary>

	public class FrameworkInfos
	{
    /// <summary>
    /// Returns the version of the first entry whose lowercased name is mscorlib, or an empty string
    /// when there is none; an empty array also gives an empty string.
    /// </summary>
    public static string GetFrameworkDependency(AssemblyName[] assemblies)
    {
      string version = string.Empty;
      for (int i = 0; i < assemblies.Length; i++) {
        if (assemblies[i].Name.ToLower().Equals("mscorlib")) {
          version = assemblies[i].Version.ToString();
          break;
        }
      }
      return version;
    }



    public static bool IsSilverlightAssembly(AssemblyDefinition ass)
		{
			for (int i = 0; i < ass.MainModule.AssemblyReferences.Count; i++) {
				if (ass.MainModule.AssemblyReferences[i].Name.Equals("mscorlib", StringComparison.CurrentCultureIgnoreCase)) {
					return (ass.MainModule.AssemblyReferences[i].Version.ToString() == "2.0.5.0");
				}
			}
			return false;
		}

		/// <summary>
		/// Cecil-based lookup: the mscorlib reference wins; otherwise each embedded .resources
		/// payload is loaded into memory and read, and the first non-empty version is returned.
		/// Empty when neither source yields a version.
		/// </summary>
		public static string GetFrameworkDependency(AssemblyDefinition ass)
    {
      string version = string.Empty;

      for (int i = 0; i < ass.MainModule.AssemblyReferences.Count; i++) {
				if (ass.MainModule.AssemblyReferences[i].Name.Equals("mscorlib", StringComparison.CurrentCultureIgnoreCase)) {
					version = ass.MainModule.AssemblyReferences[i].Version.ToString();
					return version;
				}
			}

			// Next try the embedded resources
			foreach (Resource res in ass.MainModule.Resources) {
				EmbeddedResource r = res as EmbeddedResource;
				// Linked resources and non-.resources payloads are skipped, because the default
				// reader throws on data without the resource file signature.
				if (r == null || !Path.GetExtension(r.Name).Equals(".resources", StringComparison.CurrentCultureIgnoreCase)) {
					continue;
				}
				MemoryStream ms = new MemoryStream(r.GetResourceData());
				version = FrameworkInfos.GetFrameworkDependency(new ResourcesReader(ms));
				if (version.Length > 0) {
					return version;
				}
			}

			return version;
		}

    /// <summary>
    /// Reflection-based form of the same two-step lookup, using the loaded assembly's referenced
    /// names and its manifest resource streams.
    /// </summary>
    public static string GetFrameworkDependency(Assembly ass)
    {
      string version = string.Empty;
      AssemblyName[] assemblies = ass.GetReferencedAssemblies();
      for (int i = 0; i < assemblies.Length; i++) {
        if (assemblies[i].Name.Equals("mscorlib", StringComparison.CurrentCultureIgnoreCase)) {
          version = assemblies[i].Version.ToString();
          return version;
        }
      }

			// Next try the embedded resource files
			string[] resfiles = ass.GetManifestResourceNames();
			for (int i = 0; i < resfiles.Length; i++) {
				if (Path.GetExtension(resfiles[i]).Equals(".resources", StringComparison.CurrentCultureIgnoreCase)) {
					// Found resources file we can load it to find the Framework version
					version = FrameworkInfos.GetFrameworkDependency(new ResourcesReader(ass.GetManifestResourceStream(resfiles[i])));
					if (version.Length > 0) {
						return version;
					}
				}
			}

			return version;
    }
    //
    public static string GetFrameworkDependency(BaseResourceReader rs)
    {
			string version = string.Empty;
			IDictionaryEnumerator resenum = rs.GetResourceEnumerator();
			if (resenum == null) {
				return version;
			}
			while (resenum.MoveNext()) {
				if (resenum.Value != null) {
					string typestr = resenum.Value.GetType().AssemblyQualifiedName;
					if (typestr.StartsWith("System.Drawing") || typestr.StartsWith("System.Windows.Forms")) {
						string SearchFor = "Version=";
						int idx1 = typestr.IndexOf(SearchFor);
						if (idx1 < 0) {
							return version;
						}
						// Keep only the text after "Version="; the comma search below cuts off the
						// culture and key parts that follow.
						version = typestr.Substring(idx1 + SearchFor.Length);
						idx1 = version.IndexOf(',');
						if (idx1 > 0) {
							version = version.Substring(0, idx1);
						}
						return version;
					}
				}
			}

      return version;
    }
    //
		public static string GetFrameworkDependency(string filepath)
		{
			string version = string.Empty;
			TextReader tr = new StreamReader(filepath);
			string line = tr.ReadLine();

			string searchfor = "<value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=";
			int searchforlen = searchfor.Length;
			try {
				while (line != null) {
					int idx = line.IndexOf(searchfor);
					if (idx < 0) {
						line = tr.ReadLine();
						continue;
					}
				
					line = line.Substring(idx + searchforlen);
					idx = line.IndexOf(',');
					if (idx > 0) {
						version = line.Substring(0, idx);
					}
					break;
				}

				tr.Close();
			}
			catch {
				// ignore exception
			}
			return version;
		}
    //
    public static bool IsFrameworkInstalled(Frameworks framework)
    {
			// Framework10, Framework11 and Framework20 map to policy versions 1.0, 1.1 and 2.0;
			// every other value, including Framework40, checks v4.0.
			string versionstr;
    	switch (framework) {
    		case Frameworks.Framework10:
					versionstr = "1.0";
					break;
				case Frameworks.Framework11:
					versionstr = "1.1";
					break;
    		case Frameworks.Framework20:
					versionstr = "2.0";
					break;
				default:
					versionstr = "4.0";
					break;
			}
			       
			string regkey = string.Format(@"SOFTWARE\Microsoft\.NETFramework\policy\v{0}", versionstr);

      Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.Registry.LocalMachine;
      Microsoft.Win32.RegistryKey hkSub = hklm.OpenSubKey(regkey);
      // Installed means only that the policy subkey can be opened; its contents are not inspected.
      return hkSub != null;
    }
    //
    public static Frameworks GetFrameworkType(string fmstring)
    {
      switch (fmstring) {
				case "1.0.3300.0":
					return Frameworks.Framework10;
        case "1.0.5000.0":
        case "7.0.5000.0":
          return Frameworks.Framework11;
				case "2.0.0.0":
        case "3.5.0.0":
          return Frameworks.Framework20;
      }
      return Frameworks.Framework40;
    }
    //
    public static string GetFrameworkDisplayString(string fmstring)
    {
      if (fmstring == null) {
        return "undetermined Framework";
      }
      switch (fmstring) {
				case "1.0.3300.0":
					return "Framework 1.0";
        case "1.0.5000.0":
          return "Framework 1.1";
        case "7.0.5000.0":
          return "Compact Framework 1.1";
        case "2.0.0.0":
          return "Framework 2.0";
      }
      return "Framework 4.0";
    }
  }

}
