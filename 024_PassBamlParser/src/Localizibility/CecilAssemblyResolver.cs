using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Mono.Cecil;
using TelneRo.ReflectionHelper;

namespace Pass.BamlParser.Localizibility
{
    // 
    // Creates an initial hashtable and loads additional assemblies from same directory as target assembly.
    // This hashtable is later used to resolve as much referenced assemblies as possible. The 
    // shared primitive assemblies (WindowsBase, PresentationCore, PresentationFramework) are
    // stored statically, because they are not included as references in applications and would not be
    // resolved as such.
    // 
    internal class CecilAssemblyResolver : IAssemblyResolver
    {
        /// <summary>
        /// The three framework assemblies are read once per process and shared by all resolver
        /// instances.
        /// </summary>
        static CecilAssemblyResolver()
        {
            _staticCache = new Dictionary<string, AssemblyDefinition>();
            _staticCache.Add(DefaultAssemblies.Singleton.PresentationCore, AssemblyDefinition.ReadAssembly(RuntimeHelper.GetFilenameFromAssemblyName(DefaultAssemblies.Singleton.PresentationCore)));
            _staticCache.Add(DefaultAssemblies.Singleton.PresentationFramework, AssemblyDefinition.ReadAssembly(RuntimeHelper.GetFilenameFromAssemblyName(DefaultAssemblies.Singleton.PresentationFramework)));
            _staticCache.Add(DefaultAssemblies.Singleton.WindowsBase, AssemblyDefinition.ReadAssembly(RuntimeHelper.GetFilenameFromAssemblyName(DefaultAssemblies.Singleton.WindowsBase)));
        }

        private static Dictionary<string, AssemblyDefinition> _staticCache;
        private Dictionary<string, AssemblyDefinition> _cache = new Dictionary<string, AssemblyDefinition>();
        private Dictionary<string, string> _fullNameFileMapping = new Dictionary<string, string>();

        /// <summary>
        /// Indexes every .NET assembly in the target's directory by both full and simple name, for
        /// later lazy loading.
        /// </summary>
        public CecilAssemblyResolver(string targetAssembly)
        {
            string rootPath = Path.GetDirectoryName(targetAssembly);
            NoteAssembliesFromPath(rootPath);

            // 
            // When the resource assembly is handled as main assembly, then the referenced 
            // anchor classes of this class or in the ApplicationDefinition (X:Class attribute)
            // are bound to the reference assemblies. These are however in a different directory,
            // because the satellite assemblies are located in localized subdirectories.
            // To resolve reference assemblies, the parent directory is noted as well
            // 
            if (targetAssembly.ToLower().EndsWith(".resources.dll"))
            {
                // A satellite assembly needs its main assembly, one directory up; without it a
                // NotSupportedException is thrown.
                // Assumes a backslash-separated path; the parent of "app\de" is "app".
                NoteAssembliesFromPath(rootPath.Substring(0, rootPath.LastIndexOf("\\")));
                if (!GlobalParseData.Singleton().ProjectSettings.IsResourcesAssemblyHandledAsMain)
                {
                    // derive assembly name
                    string assemblyName = System.Reflection.AssemblyName.GetAssemblyName(targetAssembly).Name.Replace(".resources", string.Empty);
                    if (!this._fullNameFileMapping.ContainsKey(assemblyName))
                    {
                        throw new NotSupportedException(string.Format(Strings.MissingMainAssembly, targetAssembly));
                    }
                }
            }
        }

        /// <summary>
        /// Registering both keys lets lookups succeed with either the full or the simple name; a
        /// later file with the same name overwrites an earlier one.
        /// </summary>
        private void NoteAssembly(string filename)
        {
            var name = System.Reflection.AssemblyName.GetAssemblyName(filename);
            _fullNameFileMapping[name.FullName] = filename;
            _fullNameFileMapping[name.Name] = filename;
        }

        private void NoteAssembliesFromPath(string path)
        {
            var assemblies = Directory.GetFiles(path);
            foreach (var file in assemblies)
            {
                var fileLower = file.ToLower();
                // Satellites and the Visual Studio host process are skipped so they do not shadow
                // real assemblies of the same name.
                if (!fileLower.Contains(".resources.dll") && !fileLower.EndsWith("vshost.exe") && RuntimeHelper.IsDotNetAssembly(file))
                {
                    NoteAssembly(file);
                }
            }
        }

        #region IAssemblyResolver Members

        /// <summary>
        /// Lookups by reference are not supported here; this overload always returns null.
        /// </summary>
        public AssemblyDefinition Resolve(AssemblyNameReference name)
        {
            return null;
        }

        //
        // The fully qualified name is not guaranteed to be exact the same as the location - however
        // when huge assemblies like PresentationFramework were fully loaded 10 times, that was 
        // extremely slow (about 5 seconds). Therefore, the idea is to check if the name starts with the
        // real assembly name and if so to just take the assembly with the same name in directory (and no 
        // name location check).
        // 
        public AssemblyDefinition Resolve(string fullName)
        {
            // is static instance?
            if (_staticCache.ContainsKey(fullName))
            {
                return _staticCache[fullName];
            }

            // in internal cache?
            if (_cache.ContainsKey(fullName))
            {
                return _cache[fullName];
            }

            // ok - new or external assembly
            AssemblyDefinition result;

            if (_fullNameFileMapping.ContainsKey(fullName))
            {
                result = AssemblyDefinition.ReadAssembly(_fullNameFileMapping[fullName]);
                // Caches under both names so a later request in either form skips reading the file
                // again.
                _cache[result.Name.FullName] = result;
                _cache[result.Name.Name] = result;
                return result;
            }

            result = null;

            string file = RuntimeHelper.GetFilenameFromAssemblyName(fullName);
            if (file != null)
            {
                result = AssemblyDefinition.ReadAssembly(file);
            }

            // try partial name based on asm name (ignore version)
            if (result == null)
            {
                // Assumes a comma in the full name; a simple name without one makes Substring
                // throw.
                string partialName = fullName.Substring(0, fullName.IndexOf(","));
                foreach (var name in _fullNameFileMapping)
                {
                    // does it start with the partial name?
                    if (name.Key == partialName || name.Key.StartsWith(partialName + ","))
                    {
                        result = AssemblyDefinition.ReadAssembly(_fullNameFileMapping[name.Key]);
                        break;
                    }
                }
            }

            if (result != null)
            {
                // Caches under the requested name, so a repeated version-mismatched request also
                // skips the search.
                _cache[fullName] = result;
                _cache[result.Name.Name] = result;
                return result;
            }

            return null;
        }

        public AssemblyDefinition Resolve(AssemblyNameReference name, ReaderParameters parameters)
        {
            return Resolve(name);
        }

        public AssemblyDefinition Resolve(string fullName, ReaderParameters parameters)
        {
            return Resolve(fullName);
        }

        /// <summary>
        /// Search directories are fixed at construction; this call has no effect.
        /// </summary>
        public void AddSearchDirectory(string directory)
        {
        }

        #endregion
    }
}
