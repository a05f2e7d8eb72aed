/*
 * Classifies a parsed element's root type by walking its base-type chain through Mono.Cecil
 * metadata. GetElementRootType tests WPF base classes in turn with DerivesFrom. DerivesFrom
 * resolves each assembly through the injected resolver and follows base types across assembly
 * boundaries until it finds a match, a missing definition or System.Object.
 */
using System;
using System.Linq;

namespace Pass.BamlParser.Localizibility
{
    internal class CecilDerivationTester
    {
        private Mono.Cecil.IAssemblyResolver _resolver;

        public CecilDerivationTester(Mono.Cecil.IAssemblyResolver resolver)
        {
            _resolver = resolver;
        }
        
        // 
        // This method recursively determines whether the type is derived from the
        // given base type by requesting the Mono.Cecil API about base types.
        // 
        public bool DerivesFrom(string assembly, string type, string baseType)
        {
            // Reaching System.Object or a null name ends the recursion without a match.
            if ((type == null) || (type == "System.Object"))
            {
                return false;
            }

            Mono.Cecil.AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return false;
            }

            Mono.Cecil.TypeDefinition typeDef = def.MainModule.GetType(type);
            if (typeDef == null)
            {
                return false;
            }

            // Only ancestors are compared, so a type whose own name equals baseType does not match
            // unless one of its bases does.
            if (typeDef.BaseType.FullName == baseType)
            {
                return true;
            }

            // other assembly?
            Mono.Cecil.TypeDefinition baseDef = CecilHelper.GetBaseType(typeDef, _resolver);
            if (baseDef == null)
            {
                return false;
            }

            // Recurses with the base type's own assembly name, so a chain that crosses assemblies
            // keeps resolving.
            return DerivesFrom(baseDef.Module.Assembly.Name.FullName, baseDef.FullName, baseType);
        }

        public ElementRootType GetElementRootType(Element element)
        {
            try
            {
                string assembly = element.TypeDeclaration.Assembly;
                string type = AstTools.CreateFullQualifiedName(element);

                if (DerivesFrom(assembly, type, "System.Windows.Window"))
                {
                    return ElementRootType.Window;
                }


                if (DerivesFrom(assembly, type, "System.Windows.Controls.UserControl"))
                {
                    return ElementRootType.UserControl;
                }

                if (DerivesFrom(assembly, type, "System.Windows.Controls.StackPanel"))
                {
                    return ElementRootType.StackPanel;
                }

                if (DerivesFrom(assembly, type, "System.Windows.Controls.Page"))
                {
                    return ElementRootType.Page;
                }

                // Visual is tested last because it is the broadest check; placed earlier it would
                // hide the more specific kinds above.
                if (DerivesFrom(assembly, type, "System.Windows.Media.Visual"))
                {
                    return ElementRootType.Visual;
                }

                return ElementRootType.Unknown;
            }
            catch
            {
                // Any exception during resolution or lookup yields Unknown instead of propagating.
                return ElementRootType.Unknown;
            }
        }
    }
}
