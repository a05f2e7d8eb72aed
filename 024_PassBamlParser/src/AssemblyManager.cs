/*
 * Loads a main assembly and the assemblies around it, so that types named in BAML can be resolved
 * from an assembly name and a type name. The constructor loads the main assembly, falling back to
 * the reflection-only context on a bad image format, and keeps that choice for every later load. A
 * nested finder scans the main assembly's folder, plus the parent folder for satellite resource
 * assemblies, and maps each .NET assembly's full name to its file. Referenced assemblies are
 * resolved through that map or by name, then every scanned file is added as well, and
 * GetReferencedType looks types up and caches them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TelneRo.ReflectionHelper;

namespace Pass.BamlParser
{
    public class AssemblyManager
    {
        /// <summary>
        /// Keyed by assembly full name; holds the main assembly's resolved references and every
        /// file the finder loaded. Entries already present are skipped, so the first assembly added
        /// under a name is kept.
        /// </summary>
        private Dictionary<string, Assembly> _refAssemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Keyed by resolved assembly name, a dot, then the full type name. Only successful lookups
        /// are stored, so a miss is retried on every call.
        /// </summary>
        private Dictionary<string, Type> _typeCache = new Dictionary<string, Type>();
        private AssemblyManager.AssemblyFinder _finder = null;
        private string _mainAsmShortName = null;
        /// <summary>
        /// Normal when the main assembly loads with LoadFrom, and ReflectionOnly when that load
        /// throws BadImageFormatException. Both load helpers choose their API from this value, so
        /// later loads go to the same context as the main assembly.
        /// </summary>
        private LoadContext _context = LoadContext.Normal;

        public Assembly MainAssembly { get; private set; }

        public string MainAssemblyFile { get; private set; }

        public AssemblyManager(string mainAssemblyFile)
        {
            this.MainAssemblyFile = mainAssemblyFile;
            _context = LoadContext.Normal;

            // The finder scans its folders inside its constructor, so its name-to-file map is
            // ready before the references are resolved below.
            _finder = new AssemblyFinder(mainAssemblyFile);

            try
            {
                this.MainAssembly = Assembly.LoadFrom(mainAssemblyFile);
            }
            catch (BadImageFormatException)
            {
                try
                {
                    _context = LoadContext.ReflectionOnly;
                    this.MainAssembly = Assembly.ReflectionOnlyLoadFrom(mainAssemblyFile);
                }
                catch (System.IO.FileNotFoundException) // work around since some assemblies are weird
                {
                    // If the reflection-only load throws FileNotFoundException, the assembly is
                    // looked up among those already in the reflection-only context by exact
                    // Location; SingleOrDefault gives null when none match and throws when several
                    // do.
                    this.MainAssembly = AppDomain.CurrentDomain.ReflectionOnlyGetAssemblies().SingleOrDefault(assembly => assembly.Location == mainAssemblyFile);
                }
                catch (System.IO.FileLoadException)
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }

            // The short name lets GetReferencedType accept the main assembly by its simple name
            // and replace it with the full name.
            _mainAsmShortName = this.MainAssembly.GetName().Name;

            AssemblyName[] refs = this.MainAssembly.GetReferencedAssemblies();

            // References are resolved before the scanned files are added, so each reference is
            // keyed by the full name written in the main assembly's metadata.
            foreach (AssemblyName r in refs)
            {
                ResolveReference(r);
            }

            // Every .NET assembly found in the searched folders is added too, keyed by its own
            // full name. Failures are swallowed so that one bad file does not stop the rest.
            foreach (string file in _finder.Files)
            {
                try
                {
                    Assembly asm = AssemblyLoadFromContext(file);
                    if (asm != null && !_refAssemblies.ContainsKey(asm.FullName))
                        _refAssemblies.Add(asm.FullName, asm);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Loads a file into the context chosen by the constructor. A BadImageFormatException falls
        /// back to a reflection-only load, which propagates to the caller if it also fails; any
        /// other failure is logged, reported and gives null. A null or empty path gives null
        /// without an attempt.
        /// </summary>
        private Assembly AssemblyLoadFromContext(string assemblyFile)
        {
            if (string.IsNullOrEmpty(assemblyFile))
                return null;

            Assembly asm = null;
            try
            {
                if (_context == LoadContext.Normal)
                    asm = Assembly.LoadFrom(assemblyFile);
                else
                    asm = Assembly.ReflectionOnlyLoadFrom(assemblyFile);
            }
            catch (BadImageFormatException)
            {
                asm = Assembly.ReflectionOnlyLoadFrom(assemblyFile);
            }
            catch (Exception ex)
            {
                GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(ex, "Assembly.LoadFrom", "General");
                MessageAllocator.Instance.SetMessage("Assembly.LoadFrom", ex);
                return null;
            }

            return asm;
        }

        /// <summary>
        /// Same pattern as AssemblyLoadFromContext, but loads by display name through the runtime's
        /// probing. Failures other than a bad image format are reported but not logged, and give
        /// null.
        /// </summary>
        private Assembly AssemblyLoadContext(string assemblyName)
        {
            if (string.IsNullOrEmpty(assemblyName))
                return null;

            Assembly asm = null;
            try
            {
                if (_context == LoadContext.Normal)
                    asm = Assembly.Load(assemblyName);
                else
                    asm = Assembly.ReflectionOnlyLoad(assemblyName);
            }
            catch (BadImageFormatException)
            {
                asm = Assembly.ReflectionOnlyLoad(assemblyName);
            }
            catch (Exception ex)
            {
                MessageAllocator.Instance.SetMessage(ex);
                return null;
            }

            return asm;
        }

        /// <summary>
        /// Prefers the file the finder mapped to this exact full name and otherwise asks the
        /// runtime to load the assembly by name. Exceptions are swallowed, and a null result is
        /// reported as an error carrying the full name.
        /// </summary>
        private void ResolveReference(AssemblyName name)
        {
            Assembly asm = null;
            string fullname = name.FullName;
            try
            {
                if (_finder.AssemblyExists(fullname))
                {
                    string asmFile = _finder.GetAssemblyFile(fullname);

                    asm = AssemblyLoadFromContext(asmFile);
                }
                else
                {
                    asm = AssemblyLoadContext(fullname);
                }
            }
            catch
            {
            }

            if (asm != null)
            {
                // Skips a name that is already present so that Add cannot throw on a duplicate
                // reference.
                if(!_refAssemblies.ContainsKey(fullname))
                _refAssemblies.Add(fullname, asm);
            }
            else
            {
                MessageAllocator.Instance.SetMessage(string.Format(Strings.ResolveReferenceFailed, fullname), MessageType.Error);
            }
        }

        /// <summary>
        /// Accepts either a short or a full assembly name and returns null instead of throwing.
        /// Example: if the main assembly's short name is "App", the call ("App", "App.MainWindow")
        /// replaces "App" with the main full name, builds the cache key from it and asks
        /// MainAssembly.GetType.
        /// </summary>
        public Type GetReferencedType(string assembly, string fulltype)
        {
            string asmtype = null;
            Type t = null;
            try
            {
                if (_mainAsmShortName == assembly)
                    assembly = this.MainAssembly.FullName;

                asmtype = assembly + "." + fulltype;
                if (_typeCache.ContainsKey(asmtype))
                    return _typeCache[asmtype];

                if (this.MainAssembly.FullName == assembly)
                {
                    t = this.MainAssembly.GetType(fulltype);
                }
                else if (_refAssemblies.ContainsKey(assembly))
                {
                    t = (_refAssemblies[assembly]).GetType(fulltype);
                }
                else if (!assembly.Contains(","))
                {
                    // A short name without a comma is matched by the prefix "name," against the
                    // full-name keys, skipping satellite ".resources" assemblies. For example
                    // "PresentationFramework" matches "PresentationFramework, Version=...". The
                    // first match in dictionary order is used, even when that assembly lacks the
                    // type.
                    var enumerator = _refAssemblies.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (enumerator.Current.Key.StartsWith(assembly + ",") && !enumerator.Current.Key.ToLower().Contains(".resources"))
                        {
                            t = enumerator.Current.Value.GetType(fulltype);
                            break;
                        }
                    }
                }

                if (t == null)
                {
                    try
                    {
                        // As a last resort the assembly is loaded by name; when the loader returns
                        // null, the GetType call throws and the catch turns that into a null
                        // result.
                        Assembly asmtemp = AssemblyLoadContext(assembly);
                        t = asmtemp.GetType(fulltype);
                    }

                    catch
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }

            if (t != null)
            {
                // The key cannot already exist here, because a cached key returns early above.
                _typeCache.Add(asmtype, t);
                return t;
            }

            return null;
        }

        #region Nested type: AssemblyFinder

        /// <summary>
        /// Scans a set of folders once, at construction, and keeps a map from assembly full name to
        /// file path plus the list of files that loaded.
        /// </summary>
        private class AssemblyFinder
        {
            private List<string> _dirs = new List<string>();
            private List<string> _files = new List<string>();
            private Dictionary<string, string> _assemblyMapping = new Dictionary<string, string>();

            #region .Ctors

            public AssemblyFinder(string path)
            {
                ctor(path, null);
            }

            public AssemblyFinder(string path, string[] additionalPaths)
            {
                ctor(path, additionalPaths);
            }

            /// <summary>
            /// Shared constructor body. Folder order is the main file's folder, then any extra
            /// paths, then the satellite parent; FindFiles runs last so that it sees every folder.
            /// </summary>
            private void ctor(string path, string[] additionalPaths)
            {
                string dir = Path.GetDirectoryName(path);

                _dirs.Add(dir);

                if (additionalPaths != null)
                    _dirs.AddRange(additionalPaths);

                CheckSatellitePath(path);

                FindFiles();
            }

            #endregion

            public List<string> Files
            {
                get { return _files; }
            }

            public List<string> Directories
            {
                get { return _dirs; }
            }

            public string GetAssemblyFile(string assemblyFullName)
            {
                if (_assemblyMapping.ContainsKey(assemblyFullName))
                    return _assemblyMapping[assemblyFullName];

                return null;
            }

            public bool AssemblyExists(string assemblyFullName)
            {
                return _assemblyMapping.ContainsKey(assemblyFullName);
            }

            /// <summary>
            /// For a satellite ".resources.dll" the culture folder is dropped, so the parent
            /// directory holding the main assembly is searched as well. For example,
            /// "C:\app\de\x.resources.dll" adds "C:\app\".
            /// </summary>
            private void CheckSatellitePath(string path)
            {
                string fileName = Path.GetFileName(path);
                string assemblyDir = Path.GetDirectoryName(path);

                if (fileName.ToLower().EndsWith(".resources.dll"))
                {
                    // Leading and trailing backslashes are trimmed so that LastIndexOf finds the
                    // separator before the culture folder. With no backslash at all the index is
                    // -1, the result is an empty string, and Directory.Exists rejects it.
                    assemblyDir = assemblyDir.Trim('\\');
                    int lastSlashPosition = assemblyDir.LastIndexOf("\\");
                    assemblyDir = assemblyDir.Substring(0, lastSlashPosition + 1);

                    if (Directory.Exists(assemblyDir))
                    {
                        _dirs.Add(assemblyDir);
                    }
                }
            }

            private void FindFiles()
            {
                foreach (string dir in _dirs)
                {
                    List<string> files = new List<string>();

                    files.AddRange(Directory.GetFiles(dir, "*.dll"));
                    files.AddRange(Directory.GetFiles(dir, "*.exe"));

                    foreach (string file in files)
                    {
                        // Files that are not .NET assemblies are filtered out first, and each
                        // remaining file is loaded reflection-only to read its full name. Any
                        // failure, including a full name already mapped from an earlier folder,
                        // leaves the file out of both the map and the list.
                        if (RuntimeHelper.IsDotNetAssembly(file))
                        {
                            try
                            {
                                Assembly asm = Assembly.ReflectionOnlyLoadFrom(file);

                                _assemblyMapping.Add(asm.FullName, file);
                                _files.Add(file);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
