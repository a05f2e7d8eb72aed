/*
 * Resolves a full assembly name to a .dll path by trying, in order, the .NET 4 GAC under WINDIR,
 * the older GAC under WINDIR, a Mono gac folder, and a ReferenceAssemblies folder beside this
 * library. The first file that exists is returned, and null means no place matched. The Windows
 * and Mono probes run only when the name carries a version.
 */
using System;
using System.IO;
using System.Reflection;

namespace Pass.BamlParser.GACManagedAccess
{
    /// <summary>
    /// Finds the file of an assembly in the global assembly cache by its full name
    /// ("Name, Version=..., Culture=..., PublicKeyToken=..., ProcessorArchitecture=..."): the
    /// Windows GAC folders, Mono's GAC, and the reference assemblies copied beside this library
    /// (ReferenceAssemblies), which give WPF's metadata where WPF is not installed.
    /// </summary>
    public static class AssemblyCache
    {
        public static string QueryAssemblyInfo(string assemblyName)
        {
            AssemblyName name = new AssemblyName(assemblyName);
            string token = BitConverter.ToString(name.GetPublicKeyToken() ?? new byte[0]).Replace("-", "").ToLowerInvariant();
            string version = name.Version != null ? name.Version.ToString() : null;
            string culture = string.IsNullOrEmpty(name.CultureName) ? "" : name.CultureName;
            string file = name.Name + ".dll";

            string windir = Environment.GetEnvironmentVariable("WINDIR");
            if (windir != null && version != null)
            {
                // X86 maps to GAC_32, Amd64 and IA64 to GAC_64, and anything else, including a
                // name with no architecture, to GAC_MSIL.
                string arch = name.ProcessorArchitecture == ProcessorArchitecture.X86 ? "GAC_32" : name.ProcessorArchitecture == ProcessorArchitecture.Amd64 || name.ProcessorArchitecture == ProcessorArchitecture.IA64 ? "GAC_64" : "GAC_MSIL";
                string path = Path.Combine(windir, "Microsoft.NET", "assembly", arch, name.Name, "v4.0_" + version + "_" + culture + "_" + token, file);
                if (File.Exists(path))
                {
                    return path;
                }
                path = Path.Combine(windir, "assembly", arch, name.Name, version + "_" + culture + "_" + token, file);
                if (File.Exists(path))
                {
                    return path;
                }
            }

            // Mono: <prefix>/lib/mono/gac/Name/Version_Culture_Token/Name.dll, mscorlib in 4.5.
            string monoGac = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(typeof(object).Assembly.Location)), "gac");
            if (version != null && Directory.Exists(monoGac))
            {
                string path = Path.Combine(monoGac, name.Name, version + "_" + culture + "_" + token, file);
                if (File.Exists(path))
                {
                    return path;
                }
            }

            string references = Path.Combine(Path.GetDirectoryName(typeof(AssemblyCache).Assembly.Location), "ReferenceAssemblies", file);
            // Only the simple name is compared, so a reference copy of any version or token is
            // accepted.
            if (File.Exists(references) && AssemblyName.GetAssemblyName(references).Name == name.Name)
            {
                return references;
            }
            return null;
        }
    }
}
