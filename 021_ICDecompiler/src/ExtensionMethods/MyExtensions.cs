using System;
using Mono.Cecil;

namespace ExtensionMethods
{
    public static class MyExtensions
    {
        /// <summary>
        /// The full name of the assembly that defines the type ("" when the scope names none).
        /// </summary>
        public static string GetScopeFullName(this TypeReference type)
        {
            IMetadataScope scope = type.Scope;
            if (scope is AssemblyNameReference)
            {
                return (scope as AssemblyNameReference).FullName;
            }
            if (scope is ModuleDefinition)
            {
                return (scope as ModuleDefinition).Assembly.Name.FullName;
            }
            return scope == null ? "" : scope.Name;
        }

        public static bool IsDerivedFrom(this Type type, Type baseType)
        {
            return type == baseType || type.IsSubclassOf(baseType);
        }
    }
}
