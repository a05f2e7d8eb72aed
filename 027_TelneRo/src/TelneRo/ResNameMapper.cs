/*
 * Converts between the string forms of resource and type names. These are a resource file name
 * such as My.App.Form1.resources, the full type name My.App.Form1, its short name Form1, and the
 * assembly-qualified name that appends the assembly's full name after a comma. Qualified names are
 * taken apart by splitting on commas and picking a part by count, so a five-part name reads as
 * type, assembly, version, culture and public key token. Strict methods throw ArgumentException on
 * shapes they do not accept, while the Relaxed and Safe variants return the input or the plain
 * type name instead.
 */
using System;
using System.Reflection;
using Pass.AddIn.Core;

using Mono.Cecil;

namespace TelneRo
{
    public class ResNameMapper
    {
        public static string ResNameToFullName(string resName)
        {
            // A dot at position 0 is rejected along with no dot at all. The extension is compared
            // in lower case, so Form1.RESX also matches.
            int lastDotPos = resName.LastIndexOf(".");
            if (lastDotPos > 0)
            {
                string ext = resName.Substring(lastDotPos).ToLower();
                bool isWinRes = ext.Equals(".resx") || ext.Equals(".resw");
                if (ext.Equals(".resources") || isWinRes)
                {
                    // Only the extension is removed: "My.App.Form1.resources" gives
                    // "My.App.Form1".
                    return resName.Substring(0, lastDotPos);
                }
            }
            throw new ArgumentException("Not a valid resname. Does not end with .resources or .resx");
        }

        public static string ResNameToName(string resName)
        {
            string fullname = ResNameToFullName(resName);
            return FullNameToName(fullname);
        }

        public static string ResNameToFullQualfiedAssemblyName(string resName, AssemblyDefinition assembly)
        {
            return FullNameToFullQualfiedAssemblyName(ResNameToFullName(resName), assembly);
        }

        public static string FullNameToName(string fullName)
        {
            // Returns the text after the last dot, e.g. My.App.Form1 gives Form1. A name with no
            // dot throws here, while RelaxedFullNameToName returns it unchanged.
            int lastdotpos = fullName.LastIndexOf('.');
            if (lastdotpos < 0)
            {
                throw new ArgumentException("Namespace.Name expected");
            }
            return fullName.Substring(lastdotpos + 1);
        }

        public static string RelaxedFullNameToName(string fullName)
        {
            int lastdotpos = fullName.LastIndexOf('.');
            if (lastdotpos < 0)
            {
                return fullName;
            }
            return fullName.Substring(lastdotpos + 1);
        }

        public static string FullNameToFullQualfiedAssemblyName(string fullName, AssemblyDefinition assembly)
        {
            string assfullname = assembly.Name.ToString();
            return fullName + ", " + assfullname;
        }

        public static string TypeDefinitionToFullQualfiedAssemblyName(TypeDefinition td)
        {
            string dll = null;
            // A type in a referenced assembly takes that reference's full name, and one in a
            // loaded module takes its assembly's name. Any other scope leaves dll null, and the
            // result then ends in a bare comma and space.
            if (td.Scope is AssemblyNameReference)
            {
                dll = (td.Scope as AssemblyNameReference).FullName;
            }
            else if (td.Scope is ModuleDefinition)
            {
                dll = (td.Scope as ModuleDefinition).Assembly.Name.FullName;
            }

            return td.FullName + ", " + dll;
        }

        public static string GenericFullTypeName(TypeReference tr)
        {
            string tp = tr.FullName;
            if (tr is GenericInstanceType)
            {
                // Generic instances print their arguments in angle brackets, so cutting at the
                // first '<' turns System.Collections.Generic.List`1<System.Int32> into
                // System.Collections.Generic.List`1.
                int pos = tp.IndexOf('<');
                if (pos > 0)
                {
                    tp = tp.Substring(0, pos);
                }
            }
            return tp;
        }

        public static string TypeReferenceToFullQualfiedAssemblyName(TypeReference tr)
        {
            // With an assembly-reference scope the name is built without resolving, so the
            // referenced assembly need not be loadable; other scopes go through Resolve.
            if (tr.Scope is AssemblyNameReference)
            {
                return GenericFullTypeName(tr) + ", " + (tr.Scope as AssemblyNameReference).FullName;
            }
            else
            {
                return TypeDefinitionToFullQualfiedAssemblyName(tr.Resolve());
            }
        }

        public static string SafeTypeReferenceToFullQualfiedAssemblyName(TypeReference tr)
        {
            try
            {
                // Resolves even for an assembly-reference scope. Any exception or a null result
                // falls back to the bare FullName, which has no assembly part and keeps any
                // generic arguments.
                TypeDefinition td = tr.Resolve();
                if (td != null)
                {
                    return TypeDefinitionToFullQualfiedAssemblyName(td);
                }                
            }
            catch
            {
            }
            return tr.FullName;
        }

        public static string FullNameToResName(string fullName)
        {
            return fullName + ".resources";
        }

        public static string FullQualifiedAssmblyNameToResName(string fullQualifiedAssemblyName)
        {
            return FullQualifiedAssmblyNameToFullName(fullQualifiedAssemblyName) + ".resources";
        }

        public static string FullQualifiedAssmblyNameToFullName(string fullQualifiedAssemblyName)
        {
            string[] items = fullQualifiedAssemblyName.Split(',');
            if (items.Length >= 4)
            {
                return items[0].Trim();
            }
            else
            {
                if (items.Length == 1)
                {
                    return items[0];
                }
                throw new ArgumentException("Elnemex cannot extract a Full Assembly Name from " + fullQualifiedAssemblyName);
            }
        }

        public static string RelaxedFullQualifiedAssmblyNameToFullName(string fullQualifiedAssemblyName)
        {
            // Only exactly five parts count as qualified; any other count returns the input
            // untouched.
            string[] items = fullQualifiedAssemblyName.Split(',');
            if (items == null || items.Length != 5)
            {
                return fullQualifiedAssemblyName;
            }
            return items[0].Trim();
        }

        public static string FullQualifiedAssmblyNameToName(string fullQualifiedAssemblyName)
        {
            string fullName = FullQualifiedAssmblyNameToFullName(fullQualifiedAssemblyName);
            return FullNameToName(fullName);
        }

        public static string FullQualifiedAssemblyNameToAssemblyName(string fullQualifiedAssemblyName)
        {
            string[] items = fullQualifiedAssemblyName.Split(',');
            if (items == null)
            {
                throw new ArgumentException("Elnemex cannot extract an Assembly Name from " + fullQualifiedAssemblyName);
            }
            // Exactly five parts are required, and the second part, trimmed, is the assembly's
            // simple name: Asm in the example above.
            if (items.Length != 5)
            {
                throw new ArgumentException("Elnemex cannot extract an Assembly Name from " + fullQualifiedAssemblyName);
            }
            return items[1].Trim();
        }

        public static string FullQualifiedAssemblyNameToQualifiedAssemblyName(string fullQualifiedAssemblyName)
        {
            string[] items = fullQualifiedAssemblyName.Split(',');
            if (items.Length >= 4)
            {
                if (items.Length == 4)
                {
                    return items[1].Trim() + "," + items[2] + "," + items[3];
                }
                else
                {
                    return items[1].Trim() + "," + items[2] + "," + items[3] + "," + items[4];
                }
            }
            else
            {
                if (items.Length == 1)
                {
                    return items[0];
                }
                throw new ArgumentException("Elnemex cannot extract a Qualified Assembly Name from " + fullQualifiedAssemblyName);
            }
        }

        public static string QualifiedAssemblyNameToAssemblyName(string qualifiedAssemblyName)
        {
            // Three or more parts give the trimmed simple name before the first comma, and one
            // part is returned as is. Two parts throw an ArgumentException with no message.
            string[] items = qualifiedAssemblyName.Split(',');
            if (items.Length >= 3)
            {
                return items[0].Trim();
            }
            else
            {
                if (items.Length == 1)
                {
                    return items[0];
                }
                throw new ArgumentException();
            }
        }

    }
}
