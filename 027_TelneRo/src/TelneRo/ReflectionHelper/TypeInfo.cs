using System;

namespace TelneRo.ReflectionHelper
{
    [Flags]
    [Serializable]
    public enum TypeInfoResolvingFlags
    {
        None = 0,
        /// <summary>The type's assembly is a Compact Framework assembly.</summary>
        CompactFramework = 1
    }

    /// <summary>
    /// A type name as the assembly manager resolved it: the assembly's and the type's full names
    /// (the loaded type's, else the names asked for) and what was found out on the way.
    /// </summary>
    [Serializable]
    public class TypeInfo
    {
        public string FullAssemblyName { get; set; }
        public string FullTypeName { get; set; }
        public TypeInfoResolvingFlags ResolvingFlags { get; set; }

        public TypeInfo(string fullAssemblyName, string fullTypeName)
        {
            FullAssemblyName = fullAssemblyName;
            FullTypeName = fullTypeName;
            ResolvingFlags = TypeInfoResolvingFlags.None;
        }
    }
}
