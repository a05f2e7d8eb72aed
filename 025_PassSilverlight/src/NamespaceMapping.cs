/*
 * Pairs one Cecil assembly with an ordered, duplicate-free list of CLR namespaces and finds a
 * class by trying each namespace as a prefix in insertion order.
 */
using System;
using System.Collections.Generic;
using Mono.Cecil;

namespace Pass.Silverlight
{
    class NamespaceMapping
    {
        AssemblyDefinition _assemblyDefinition;
        List<string> _clrNSList;

        public NamespaceMapping(AssemblyDefinition assemblyDefinition)
        {
            _assemblyDefinition = assemblyDefinition;
            _clrNSList = new List<string>();
        }

        public bool IsClrNSExist(string clrNS)
        {
            // The comparison is ordinal and case-sensitive through string.Equals.
            return _clrNSList.Exists(delegate(string name) { return name.Equals(clrNS); });
        }

        public void AddClrNS(string clrNS)
        {
            if (!IsClrNSExist(clrNS))
            {
                _clrNSList.Add(clrNS);
            }
        }

        public TypeDefinition GetType(string className)
        {
            TypeDefinition typeDefinition = null;
            ModuleDefinition moduleDefinition = _assemblyDefinition.MainModule;

            foreach (string clrNS in _clrNSList)
            {
                // For namespaces [A, B] and class Foo, looks up A.Foo and then B.Foo in the main
                // module only, returning the first hit or null.
                typeDefinition = moduleDefinition.GetType(String.Format("{0}.{1}", clrNS, className));
                if (typeDefinition != null)
                {
                    break;
                }
            }

            return typeDefinition;
        }
    }
}
