/*
 * Resolves assembly names to Mono.Cecil assembly definitions for one target assembly, checking
 * sources in a fixed order. First come three Silverlight framework assemblies, read once per
 * process from the install directory found in the registry. Then come optional SDK control
 * assemblies found beside the target, then assemblies already read, then files indexed from the
 * target's directory when the resolver is constructed. InitSdkCache is optional; until it runs,
 * SDK names resolve like any other local file. Names that match nothing are collected and exposed
 * through GetFailedAssemblyList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Cecil;
using System.Reflection;

namespace Pass.Silverlight
{
    /// <summary>
    /// Implements Cecil's IAssemblyResolver; every overload ends in Resolve(string), and reader
    /// parameters are ignored.
    /// </summary>
    class AssemblyResolver : IAssemblyResolver
    {
        // Full-path to the target assembly.
        private string _targetAssembly;

        // Assemblies already loaded from disk, keyed by full and short name.
        private Dictionary<string, AssemblyDefinition> _cache = new Dictionary<string, AssemblyDefinition>();

        // Maps full and short assembly names to the files found next to the target.
        private Dictionary<string, string> _fullNameFileMapping = new Dictionary<string, string>();

        // Cache to which we put "static" Fx assemblies, to make sure we don't accidentally load them from disk.
        private static Dictionary<string, AssemblyDefinition> _staticCache;

        // Cache to which we put "Sdk" assemblies that are in the same location as the target assemblies.
        private Dictionary<string, AssemblyDefinition> _sdkCache;

        /// <summary>
        /// Names Resolve could not find; only the keys matter, each value is false, and a name is
        /// recorded once however often it fails.
        /// </summary>
        private Dictionary<string, bool> _failedAssemblyList = new Dictionary<string, bool>();
        /// <summary>
        /// Directory of the registered Silverlight in-process server, set once by the static
        /// constructor and used to read the framework assemblies.
        /// </summary>
        private static string SilverlightPath;
        public AssemblyResolver(string targetAssembly)
        {
            _targetAssembly = targetAssembly;

            // Indexes every managed .dll or .exe next to the target so Resolve's file step can
            // load neighbours by full or short name.
            string directory = Path.GetDirectoryName(targetAssembly);
            NoteAssembliesFromPath(directory);

            // Check for appropriate resource assemblies.
            if (targetAssembly.ToLower().EndsWith(".resources.dll"))
            {
                // A satellite resources assembly also gets its parent directory indexed; entries
                // found there overwrite same-named ones from the satellite's own directory,
                // because NoteAssembly assigns by key.
                NoteAssembliesFromPath(directory.Substring(0, directory.LastIndexOf("\\")));

                // For example, a satellite named App.resources requires an assembly with the short
                // name App to have been indexed, otherwise construction fails with
                // NotSupportedException.
                string targetAssmemblyName = AssemblyName.GetAssemblyName(targetAssembly).Name.Replace(".resources", string.Empty);
                if (!_fullNameFileMapping.ContainsKey(targetAssmemblyName))
                {
                    throw new NotSupportedException();
                }
            }
        }

        static AssemblyResolver()
        {
            _staticCache = new Dictionary<string, AssemblyDefinition>();
            try
            {
                // The default value of that registry key is a file path; Registry.GetValue returns
                // null when the key or value is absent.
                SilverlightPath =Microsoft.Win32.Registry.GetValue(@"HKEY_CLASSES_ROOT\CLSID\{DFEAF541-F3E1-4c24-ACAC-99C30715084A}\InprocServer32", null, null) as string;
                // GetDirectoryName passes null through, so a missing registry entry reaches the
                // check below; any exception here surfaces as TypeInitializationException on first
                // use of the class.
                SilverlightPath = Path.GetDirectoryName(SilverlightPath);
                if (SilverlightPath == null)
                {
                    throw new NotSupportedException("Could not find Silverlight.");
                }
            }
            catch
            {
                throw;
            }
           // Keyed by the constant full names so Resolve step 1 can look them up directly; these
           // three are never read from the target's directory, even if copies sit there.
           _staticCache.Add(DefaultAssemblies.FNSystem, AssemblyDefinition.ReadAssembly(Path.Combine(SilverlightPath, "System.dll")));
            _staticCache.Add(DefaultAssemblies.FNSystemWindows, AssemblyDefinition.ReadAssembly(Path.Combine(SilverlightPath, "System.Windows.dll")));
            _staticCache.Add(DefaultAssemblies.FNMsCorLib, AssemblyDefinition.ReadAssembly(Path.Combine(SilverlightPath, "mscorlib.dll")));
        }

        /// <summary>
        /// Runs once per instance; a second call does nothing because the dictionary already
        /// exists. Each SDK file found beside the target is stored under its constant full name
        /// from DefaultSdkAssemblies, not the name read from the file, and missing files are
        /// skipped.
        /// </summary>
        public void InitSdkCache()
        {
            if (_sdkCache == null)
            {
                _sdkCache = new Dictionary<string, AssemblyDefinition>();

                string dir = Path.GetDirectoryName(_targetAssembly);
                string candidateDllFullName = Path.Combine(dir, "System.Windows.Controls.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinCtrl, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }

                candidateDllFullName = Path.Combine(dir, "System.Windows.Controls.Data.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinCtrlData, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }

                candidateDllFullName = Path.Combine(dir, "System.Windows.Controls.Data.Input.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinCtrlDataInput, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }

                candidateDllFullName = Path.Combine(dir, "System.Windows.Controls.Input.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinCtrlInput, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }

                candidateDllFullName = Path.Combine(dir, "System.Windows.Controls.Navigation.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinCtrlNav, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }

                candidateDllFullName = Path.Combine(dir, "System.Windows.Data.dll");
                if (File.Exists(candidateDllFullName))
                {
                    _sdkCache.Add(DefaultSdkAssemblies.FNSysWinData, AssemblyDefinition.ReadAssembly(candidateDllFullName));
                }
            }
        }

        /// <summary>
        /// Reads only the assembly identity, not the full metadata, and maps both names to the
        /// path; a later file with the same full or short name replaces the earlier mapping.
        /// </summary>
        private void NoteAssembly(string filename)
        {
            AssemblyName assemblyName = AssemblyName.GetAssemblyName(filename);

            _fullNameFileMapping[assemblyName.FullName] = filename;

            // Sometimes we need to map using assembly's short name rather full name (.net's loader does that).
            _fullNameFileMapping[assemblyName.Name] = filename;
        }

        private void NoteAssembliesFromPath(string path)
        {
            // GetFiles returns every file, so the filter below, together with IsDotNetAssembly's
            // extension and header checks, decides what gets indexed.
            string[] dlls = Directory.GetFiles(path);

            foreach (string dll in dlls)
            {
                string loweredCased = dll.ToLower();

                // Satellite resource files, hosting-process executables and .log.htm files are
                // excluded before the header is read.
                if (!loweredCased.Contains(".resources.dll")
                    && !loweredCased.EndsWith("vshost.exe")
                    && !loweredCased.EndsWith(".log.htm")
                    && IsDotNetAssembly(dll))
                {
                    NoteAssembly(dll);
                }
            }
        }

        public AssemblyDefinition Resolve(AssemblyNameReference name)
        {
            return Resolve(name.FullName);
        }

        /// <summary>
        /// Reader parameters are ignored; resolution is by full name string only.
        /// </summary>
        public AssemblyDefinition Resolve(AssemblyNameReference name, ReaderParameters parameters)
        {
            return Resolve(name.FullName);
        }

        public AssemblyDefinition Resolve(string fullName, ReaderParameters parameters)
        {
            return Resolve(fullName);
        }

        /*****************************************************************************
         * AssemblyResolver.Resolve
         * 
         * Given a full or partial assembly name, this function produces an aseembly 
         * from the static Fx cache, the SDK cache, the loaded-assembly cache, or
         * from the files found next to the target assembly. Names that can't be
         * resolved are recorded in the failed assembly list.
         *****************************************************************************/
        public AssemblyDefinition Resolve(string name)
        {
            // Read the fully-qualified asssembly name.
            // 1. for System* or Sdk assemblies, we'll expect the content includes ",".
            // 2. for other assemblies, we're not sure. It may not contain it if it's a partial assemblies.
            string[] fullyQualifiedHalves = name.Split(',');


            //
            // 1. Check the "static" system assembly cache.
            //
            if (name == "System.Windows" ||
                fullyQualifiedHalves[0] == "System.Windows")
            {
                return _staticCache[DefaultAssemblies.FNSystemWindows];
            }
            if (name == "System" ||
                fullyQualifiedHalves[0] == "System")
            {
                return _staticCache[DefaultAssemblies.FNSystem];
            }
            if (name == "mscorlib" ||
                fullyQualifiedHalves[0] == "mscorlib")
            {
                return _staticCache[DefaultAssemblies.FNMsCorLib];
            }

            //
            // 2. Check the SDK assemblies
            //
            if (_sdkCache != null)
            {
                // Only consulted after InitSdkCache. A full name must equal the stored constant
                // exactly, version and token included; otherwise the switch tries the whole name
                // as a bare short name, so a full name with other details falls through to step 3.
                AssemblyDefinition assemblyDefinition = null;

                // 2.1. First try full names.
                if (_sdkCache.TryGetValue(name, out assemblyDefinition))
                {
                    return assemblyDefinition;
                }

                // 2.2. If that doesn't work, try short names.
                switch (name)
                {
                    // Each short name maps to its full-name key; when that SDK file was not found,
                    // TryGetValue leaves the definition null and resolution continues with step 3.
                    case DefaultSdkAssemblies.SysWinCtrl:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinCtrl, out assemblyDefinition); break;

                    case DefaultSdkAssemblies.SysWinCtrlData:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinCtrlData, out assemblyDefinition); break;

                    case DefaultSdkAssemblies.SysWinCtrlDataInput:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinCtrlDataInput, out assemblyDefinition); break;

                    case DefaultSdkAssemblies.SysWinCtrlInput:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinCtrlInput, out assemblyDefinition); break;

                    case DefaultSdkAssemblies.SysWinCtrlNav:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinCtrlNav, out assemblyDefinition); break;

                    case DefaultSdkAssemblies.SysWinData:
                        _sdkCache.TryGetValue(DefaultSdkAssemblies.FNSysWinData, out assemblyDefinition); break;
                }

                if (assemblyDefinition != null)
                {
                    return assemblyDefinition;
                }
            }



            //
            // 3. Now use cache that may have been used before.
            //
            if (_cache.ContainsKey(name))
            {
                // Entries are keyed by the loaded assembly's own full and short names, so only
                // requests spelled one of those ways hit here.
                return _cache[name];
            }

            //
            // 4. Load from file.
            //
            if (_fullNameFileMapping.ContainsKey(name))
            {
                // Reads the whole assembly from the indexed path and caches it under both of its
                // own names, so later requests by either form skip the disk.
                AssemblyDefinition assemblyDefinition = AssemblyDefinition.ReadAssembly(_fullNameFileMapping[name]);
                _cache[assemblyDefinition.Name.FullName] = assemblyDefinition;
                _cache[assemblyDefinition.Name.Name] = assemblyDefinition;
                return assemblyDefinition;
            }
            // Unresolved names are recorded once and null is returned, leaving the caller to
            // handle the absence.
            if(!_failedAssemblyList.ContainsKey(name))
            {
                _failedAssemblyList.Add(name, false);
            }
            return null;
        }

        public void AddSearchDirectory(string directory)
        {
        }

        public static bool IsDotNetAssembly(string fileName)
        {
            // At least four characters are needed to hold an extension such as ".dll".
            if (fileName.Length < 4)
            {
                return false;
            }

            // Only .exe and .dll files, in any letter case, get their header inspected.
            string postfix = fileName.ToLower().Substring(fileName.Length - 4, 4);
            if (postfix != ".exe" && postfix != ".dll")
            {
                return false;
            }

            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // A file no longer than 60 bytes cannot hold the four-byte PE header offset that
                // the DOS header stores at offset 60.
                if (fs.Length <= 60)
                {
                    return false;
                }

                using (var br = new BinaryReader(fs))
                {
                    try
                    {
                        fs.Position = 60;

                        uint peHeader = br.ReadUInt32();
                        // The PE header offset plus 24 skips the four-byte signature and the
                        // 20-byte file header, landing on the optional header's magic number.
                        fs.Position = (long)(peHeader + 24);

                        ushort magic = br.ReadUInt16();
                        int subTractor;
                        // The magic tells PE32 (0x10b) from PE32+ (0x20b); the data directory
                        // table starts 0x60 or 0x70 bytes into the optional header respectively,
                        // and any other magic means not an image this code reads.
                        switch (magic)
                        {
                            case 0x010b:
                                subTractor = 0x60;
                                break;
                            case 0x020b:
                                subTractor = 0x70;
                                break;
                            default:
                                return false;
                        }


                        // Skip reserved space.
                        fs.Position = peHeader + 24 + subTractor + 112;

                        // Directory entries are eight bytes, so 112 bytes in is entry 14, the CLI
                        // header, whose RVA is nonzero only in managed images. For a PE32 file
                        // with its header at 0x80, the RVA is read at 128+24+96+112 = 360.
                        uint rvaAddress = br.ReadUInt32();

                        if (rvaAddress == 0)
                        {
                            return false;
                        }

                        return true;
                    }
                    catch 
                    {
                        // A read past the end of a truncated or malformed file lands here and
                        // counts as not managed.
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the live dictionary, so it reflects failures from later Resolve calls, and
        /// changes by the caller affect this resolver.
        /// </summary>
        public Dictionary<string, bool> GetFailedAssemblyList()
        {
            return this._failedAssemblyList;
        }
    }
}
