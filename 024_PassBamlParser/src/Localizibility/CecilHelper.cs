using System.Linq;
using Mono.Cecil;

namespace Pass.BamlParser.Localizibility
{
    internal class CecilHelper
    {
        //
        // When the base type lives in another assembly (e.g. PresentationCore --> WindowsBase),
        // Cecil does not recognize the location and thus the type reference cannot be resolved
        // directly. Therefore the assembly of the base type is requested from the given resolver.
        // 
        public static TypeDefinition GetBaseType(TypeDefinition type, IAssemblyResolver resolver)
        {
            ModuleDefinition module = type.Module;

            // other assembly ?
            if (type.BaseType.Scope.Name != type.Scope.Name)
            {
                AssemblyDefinition def = resolver.Resolve(type.BaseType.Scope.ToString());
                if (def == null)
                {
                    return null;
                }

                module = def.MainModule;
            }

            return module.GetType(type.BaseType.FullName);
        }
    }
}
