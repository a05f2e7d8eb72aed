using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;

namespace ReflectionHelper
{
    /// <summary>
    /// Tells whether a type can be created with the given arguments. The type is created in an
    /// application domain of its own, so a type that fails to load or to construct leaves nothing
    /// behind in the caller's domain.
    /// </summary>
    public static class AppDomainTypeProber
    {
        /// <summary>
        /// Assemblies the probing domain does not find by itself are looked for in the folder of
        /// the type's assembly and in assemblyPaths. Arguments that cannot be handed to another
        /// domain make the probe fail.
        /// </summary>
        public static bool TypeProbe(Type type, object[] args, StringCollection assemblyPaths)
        {
            if (type == null)
            {
                return false;
            }
            AppDomain domain = null;
            try
            {
                AppDomainSetup setup = new AppDomainSetup();
                setup.ApplicationBase = Path.GetDirectoryName(typeof(AppDomainTypeProber).Assembly.Location);
                domain = AppDomain.CreateDomain("TypeProbe", null, setup);
                Prober prober = (Prober)domain.CreateInstanceAndUnwrap(typeof(Prober).Assembly.FullName, typeof(Prober).FullName);
                string[] paths = new string[assemblyPaths == null ? 0 : assemblyPaths.Count];
                if (assemblyPaths != null)
                {
                    assemblyPaths.CopyTo(paths, 0);
                }
                string location = type.Assembly.IsDynamic ? null : type.Assembly.Location;
                prober.SetPaths(location, paths);
                return prober.Probe(type.AssemblyQualifiedName, args);
            }
            catch
            {
                return false;
            }
            finally
            {
                if (domain != null)
                {
                    try
                    {
                        AppDomain.Unload(domain);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private class Prober : MarshalByRefObject
        {
            private string[] _Paths;

            /// <summary>
            /// Set before the probe, since the probe's arguments may need the assemblies to arrive.
            /// </summary>
            public void SetPaths(string location, string[] paths)
            {
                _Paths = paths;
                if (!string.IsNullOrEmpty(location))
                {
                    Array.Resize(ref _Paths, _Paths.Length + 1);
                    _Paths[_Paths.Length - 1] = Path.GetDirectoryName(location);
                }
                AppDomain.CurrentDomain.AssemblyResolve += Resolve;
            }

            public bool Probe(string typeName, object[] args)
            {
                try
                {
                    Type type = Type.GetType(typeName, true);
                    object instance = Activator.CreateInstance(type, args);
                    IDisposable disposable = instance as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            private Assembly Resolve(object sender, ResolveEventArgs args)
            {
                string name = new AssemblyName(args.Name).Name;
                foreach (string path in _Paths)
                {
                    foreach (string ext in new string[] { ".dll", ".exe" })
                    {
                        string file = Path.Combine(path, name + ext);
                        if (File.Exists(file))
                        {
                            return Assembly.LoadFrom(file);
                        }
                    }
                }
                return null;
            }
        }
    }
}
