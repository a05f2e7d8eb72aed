using System;
using Mono.Cecil;
using Mono.Collections.Generic;

namespace Pass.BamlParser
{
    public sealed class DefaultAssemblies
    {
        #region Singleton

        private static DefaultAssemblies _instance;
        private DefaultAssemblies()
        {
            AssemblyFramework = "4.0.0.0";
            PresentationFramework = "PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
            PresentationCore = "PresentationCore, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35";
            WindowsBase = "WindowsBase, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"; 
        }

        public static DefaultAssemblies Singleton
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new DefaultAssemblies();
                }

                return _instance;
            }
        }

        #endregion

        public string AssemblyFramework { get; private set; }
        public string PresentationFramework { get; private set; }
        public string PresentationCore { get; private set; }
        public string WindowsBase { get; private set; }

        public void Init(string assemblyName)
        {
            // ReadAssembly throws if the file is missing or is not a valid assembly. References
            // other than PresentationFramework and PresentationCore are ignored, and the default
            // names stay in place for any that are not found.
            Mono.Cecil.AssemblyDefinition assemblydef = AssemblyDefinition.ReadAssembly(assemblyName);
            Collection<AssemblyNameReference> col = assemblydef.MainModule.AssemblyReferences;

            foreach (AssemblyNameReference r in col)
            {
                if (r.Name.Equals("PresentationFramework"))
                {
                    PresentationFramework = r.FullName;
                    AssemblyFramework = r.Version.ToString();

                    WindowsBase = PresentationFramework.Replace("PresentationFramework", "WindowsBase");

                    continue;
                }
                else
                if (r.Name.Equals("PresentationCore"))
                {
                    PresentationCore = r.FullName;

                    continue;
                }
            }
        }
    }
}
