/*
 * Finds a Cecil type definition by class name by asking each namespace mapping in the dictionary's
 * value order and stopping at the first one that returns a type.
 */
using System.Collections.Generic;

namespace Pass.Silverlight
{
    class AssemblyMapping : Dictionary<string, NamespaceMapping>
    {
        public Mono.Cecil.TypeDefinition GetType(string className)
        {
            Mono.Cecil.TypeDefinition type = null;
            foreach (var namespaceMapping in this.Values)
            {
                type = namespaceMapping.GetType(className);
                if (type != null)
                {
                    break;
                }
            }
            // Null when no mapping knows the class, including when the dictionary is empty.
            return type;
        }
    }
}
