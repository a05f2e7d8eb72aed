/*
 * Loads assemblies for reflection-only inspection, searching a list of directories before falling
 * back to the runtime's own lookup by name. FindAndLoadAssembly serves direct requests.
 * AssemblyResolver answers the current AppDomain's ReflectionOnlyAssemblyResolve event, hooked up
 * in the constructor, for dependencies the runtime cannot find. Both share one cache keyed by the
 * requested full name. The cache also stores null for names that failed, so a failed name is not
 * searched again until Reset clears it.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.IO;

namespace TelneRo.ReflectionHelper
{
    class ReflectionOnlyAssemblyManager
    {
        private StringCollection _AssemblyPaths = null;
        private Dictionary<string, string> _RetargetableAssemblies = null;
        private Dictionary<string,Assembly> _AssembliesLoaded = null;

        public ReflectionOnlyAssemblyManager(StringCollection assemblyPaths, Dictionary<string, string> retargetableAssemblies)
        {
            _AssemblyPaths = assemblyPaths;
            _RetargetableAssemblies = retargetableAssemblies;
            _AssembliesLoaded = new Dictionary<string, Assembly>();
            AppDomain currentDomain = Thread.GetDomain();

            // From here on, each reflection-only load in this domain whose dependency the runtime
            // cannot resolve itself calls AssemblyResolver on this instance.
            currentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(AssemblyResolver);
        }

        public void Reset()
        {
            _AssembliesLoaded.Clear();
        }

        private string GetAssemblyLocation(string fullAssemblyName)
        {
            Assembly refOnlyLoadedAss = null;
            try
            {
                // Loading by display name lets the runtime use its normal lookup; only the
                // resulting file path is kept, and a failed lookup becomes null.
                refOnlyLoadedAss = System.Reflection.Assembly.ReflectionOnlyLoad(fullAssemblyName);
            }
            catch
            {
                return null;
            }
            if (refOnlyLoadedAss != null)
                return refOnlyLoadedAss.Location;
            return null;
        }

        public Assembly FindAndLoadAssembly(string fullAssemblyName)
        {
            Assembly ass = null;
            if (_AssembliesLoaded.TryGetValue(fullAssemblyName, out ass))
                return ass;

            //find in asseblypathes
            string assnamepart = ResNameMapper.QualifiedAssemblyNameToAssemblyName(fullAssemblyName);
            string assname = assnamepart + ".dll";
            // Directories are tried in list order and the first file that loads wins. A file that
            // exists but fails to load moves the search on to the next directory.
            foreach (string ap in _AssemblyPaths)
            {
                string dllFileName = ap + "\\" + assname;
                if (File.Exists(dllFileName))
                {
                    try
                    {
                        ass = Assembly.ReflectionOnlyLoadFrom(dllFileName);
                    }
                    catch
                    {
                        continue;
                    }
                    _AssembliesLoaded.Add(fullAssemblyName, ass);
                    return ass;
                }
            }
            string assPath = GetAssemblyLocation(fullAssemblyName);
            if(assPath == null || !File.Exists(assPath))
            {
                // A miss is cached as null, so the next request for this name returns null
                // straight away.
                _AssembliesLoaded.Add(fullAssemblyName, null);
                return null;
            }
            try
            {
                ass = Assembly.ReflectionOnlyLoadFrom(assPath);
            }
            catch
            {
                _AssembliesLoaded.Add(fullAssemblyName, null);
                return null;
            }
            _AssembliesLoaded.Add(fullAssemblyName, ass);
            return ass;
        }

        private Assembly AssemblyLoad(AssemblyName assemblyName)
        {
            try
            {
                // CodeBase holds a plain file path built by the caller. A missing file or any load
                // exception yields null, so the resolver can try the next candidate.
                if (!File.Exists(assemblyName.CodeBase))
                {
                    return null;
                }
                return Assembly.ReflectionOnlyLoadFrom(assemblyName.CodeBase);
            }
            catch (Exception)
            {
            }
            return null;
        }

        public Assembly AssemblyResolver(object sender, ResolveEventArgs args)
        {
            // Names seen before, including those cached as null after a failure, are answered from
            // the cache without touching the disk.
            if (_AssembliesLoaded.Keys.Contains(args.Name))
                return _AssembliesLoaded[args.Name];
            AssemblyName assemblyName = new AssemblyName();
            string sPartialName = string.Empty;
            Assembly refAssembly = null;

            int iPos = args.Name.IndexOf(',');
            sPartialName = args.Name.Substring(0, iPos) + ".dll";

            for (int intIndex = 0; intIndex < _AssemblyPaths.Count; intIndex++)
            {
                assemblyName.CodeBase = _AssemblyPaths[intIndex] + @"\" + sPartialName;
                if ((refAssembly = AssemblyLoad(assemblyName))!= null)
                {
                    _AssembliesLoaded.Add(args.Name, refAssembly);
                    return refAssembly;
                }
            }
            // Only after every directory fails for .dll is the same list searched again for an
            // .exe with that name.
            sPartialName = args.Name.Substring(0, iPos) + ".exe";
            for (int intIndex = 0; intIndex < _AssemblyPaths.Count; intIndex++)
            {
                assemblyName.CodeBase = _AssemblyPaths[intIndex] + @"\" + sPartialName;
                if ((refAssembly = AssemblyLoad(assemblyName)) != null)
                {
                    _AssembliesLoaded.Add(args.Name, refAssembly);
                    return refAssembly;
                }
            }
            // The last resort is the runtime's own lookup by full name. Its path is loaded through
            // AssemblyLoad, so a missing file still gives null.
            sPartialName = GetAssemblyLocation(args.Name);
            if(sPartialName != null)
            {
                assemblyName.CodeBase = sPartialName;
                if ((refAssembly = AssemblyLoad(assemblyName)) != null)
                {
                    _AssembliesLoaded.Add(args.Name, refAssembly);
                    return refAssembly;
                }
            }
            // refAssembly is null here, so the failure is cached and returning null lets the
            // runtime's load fail.
            _AssembliesLoaded.Add(args.Name, null);
            return refAssembly;
        }
    }
}
