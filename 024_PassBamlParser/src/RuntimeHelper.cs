/*
 * Static reflection helpers that turn parsed type and property declarations into CLR Types,
 * PropertyInfos and DependencyProperties. A type is looked up first through the application's
 * assembly manager, then with Type.GetType on an assembly-qualified name, and finally through a
 * cache that loads assemblies by name. Two static dictionaries, one for assemblies and one for
 * types, share that cached state across calls. The static constructor emits a DynamicMethod that
 * calls the non-public DependencyProperty.FromName, so dependency properties can be found by name
 * and owner type. Other helpers find content properties through ContentPropertyAttribute, classify
 * attached properties and events, combine render transforms up the visual tree, inspect PE
 * headers, map root types and query AssemblyCache for assembly file names.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Reflection.Emit;
using TelneRo.ReflectionHelper;
using Pass.BamlParser.GACManagedAccess;
using System.Collections;
namespace Pass.BamlParser
{
    /// <summary>
    /// Implementes helper methods to reflect and implemente runtime code to dynamically handle objects.
    /// </summary>
    internal class RuntimeHelper
    {
        #region DependencyPropertyHelper
		
        /// <summary>
        /// Helper delegate which serves as wrapper for the DependencyProperty.FromName method.
        /// </summary>
        private delegate DependencyProperty GetDpHandler(string name,System.Type type);

        /// <summary>
        /// Delegate invoking the DependencyProperty.FromName method.
        /// </summary>
        private static GetDpHandler _getDp;
        
        /// <summary>
        /// Dynamically build method and instance for accessing a DependencyProperty by the FromName method
        /// and defining a delegate for invoking the method dynamically.
        /// </summary>
        static RuntimeHelper()
		{
			// FromName is looked up as a non-public static method, which a normal delegate bind
			// cannot reach, hence the emitted wrapper below.
			MethodInfo method = typeof(System.Windows.DependencyProperty).GetMethod("FromName",BindingFlags.NonPublic | BindingFlags.Static);
			
			// The final true argument lets the emitted IL skip JIT visibility checks, which is
			// what allows the call into a non-public method.
			DynamicMethod  dynMethodInfo = new DynamicMethod("GetDpDM",typeof(DependencyProperty),new Type[2]{typeof(string),typeof(Type)},true);
			
			ILGenerator ilgen = dynMethodInfo.GetILGenerator();
			// The name and then the type are pushed in the order FromName takes them, and its
			// result is returned unchanged; GetDpHandler declares the same order.
			ilgen.Emit(OpCodes.Ldarg_0);
			ilgen.Emit(OpCodes.Ldarg_1);
			ilgen.EmitCall(OpCodes.Call,method,null);
			ilgen.Emit(OpCodes.Ret);			
			// The delegate is built once per domain and stored, so each later lookup is a plain
			// delegate call.
			_getDp = (GetDpHandler)dynMethodInfo.CreateDelegate(typeof(GetDpHandler));
		}

        /// <summary>
        /// Returns the reflected DependencyProperty of a class using the DependencyProperty.FromName method.
        /// </summary>
        public static DependencyProperty GetDp(System.Type type,string name)
        {
            try
            {
                // Any exception from the lookup becomes null, and callers such as RuntimeProperty
                // treat null as not a dependency property.
                return _getDp(name,type);
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the reflected DependencyProperty of a class using the DependencyProperty.FromName method.
        /// </summary>
        public static DependencyProperty GetDp(PropertyDeclaration declaration)
        {
            // A null declaration, a missing declaring type or an unresolvable type all return null
            // quietly.
            if(declaration == null) return null;
            if(declaration.DeclaringType == null) return null;
            Type type = RuntimeHelper.GetTypeFromTypeDeclaration(declaration.DeclaringType);
            if(type == null) 
                return null;
            return RuntimeHelper.GetDp(type,declaration.Name);
        }

        /// <summary>
        /// Returns CLR Type by type declaration.
        /// </summary>
        public static Type GetTypeFromTypeDeclaration(TypeDeclaration declaration)
        {
            if (declaration == null)
                return null;
            // The full name joins namespace and name, e.g. "System.Windows.Controls" and "Button"
            // give "System.Windows.Controls.Button".
            string asmName = declaration.Assembly;
            StringBuilder stb = new StringBuilder();
            stb.Append(declaration.Namespace);
            stb.Append(".");
            stb.Append(declaration.Name);
            string fulltype = stb.ToString();

            if (ApplicationContext.AssemblyManager != null)
            {
                // Test for SystemAssembly
                Type resultSys = ApplicationContext.AssemblyManager.GetReferencedType(asmName, fulltype);
                // A reflection-only type cannot create instances, so only a type loaded for
                // execution is returned at once; a reflection-only one is kept only as the
                // fallback in the catch below.
                if (resultSys != null && !resultSys.Assembly.ReflectionOnly)
                    return resultSys;
                try
                {
                    // For example "System.Windows.Controls.Button, PresentationFramework". If
                    // Type.GetType returns null without throwing, the reflection-only result is
                    // not used and resolution continues with GetCachedType.
                    string fullString = string.Format("{0}, {1}", fulltype, asmName);
                    Type cache = Type.GetType(fullString);
                    if (cache != null)
                        return cache;
                }
                catch
                {
                    if (resultSys != null)
                    {
                        return resultSys;
                    }
                }
            }

            // Reached when there is no assembly manager or neither lookup above produced a type.
            return RuntimeHelper.GetCachedType(asmName, fulltype);
        }

        #endregion

        #region Assembly Methods

        /// <summary>
        /// Cache dictionary containing assemblies which were loaded by their file name.
        /// </summary>
        private static Dictionary<string, Assembly> _asmDic = new Dictionary<string, Assembly>();

        /// <summary>
        /// Return Assembly instance by file name
        /// </summary>
        /// <param name="assembly">File name including extension and full path.</param>
        /// <returns>Assembly instance</returns>
        public static Assembly GetAssembly(string assembly)
        {
            // The string goes to Assembly.Load, so it is resolved as an assembly name. Each
            // successful result is cached under the exact string that was passed.
            Assembly result = null ;
            if (RuntimeHelper._asmDic.ContainsKey(assembly))
                result = RuntimeHelper._asmDic[assembly];
            else
            {
                try
                {
                    result = Assembly.Load(assembly);
                    RuntimeHelper._asmDic[assembly] = result;
                }
                catch(BadImageFormatException)
                {
                    // An image that cannot be loaded for execution is loaded reflection-only and
                    // cached, so later calls for this name get the reflection-only assembly. An
                    // exception thrown inside this catch block reaches the caller.
                    result = System.Reflection.Assembly.ReflectionOnlyLoad(assembly);
                    RuntimeHelper._asmDic[assembly] = result;
                }
                catch
                {
                    // Other failures are reported and not cached, so the next call tries the load
                    // again.
                    MessageAllocator.Instance.SetMessage(Strings.LoadAssemblyFailed + " " + assembly,MessageType.Error); 
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Keys join assembly and full type name with a dot, e.g.
        /// "PresentationFramework.System.Windows.Controls.Button".
        /// </summary>
        private  static Dictionary<string,Type>  _typeCache = new Dictionary<string, Type>();
        public static Type GetCachedType(string assembly,string fulltype)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(assembly);
            stb.Append(".");
            stb.Append(fulltype);
            string  key = stb.ToString();
            
            // Null results from asmRef.GetType are cached too, so a type that is missing from a
            // loaded assembly is not searched for again. A failed assembly load is not cached.
            if(RuntimeHelper._typeCache.ContainsKey(key)) return RuntimeHelper._typeCache[key];
                
            try
            {
                Assembly asmRef = GetAssembly(assembly);
                if(asmRef == null) return null;
                System.Type type = asmRef.GetType(fulltype);
                _typeCache[key] = type;
                return type;
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Return reflected type by a given full qualified typestring.
        /// </summary>
        public static System.Type GetElementType(System.Reflection.Assembly asm,string fulltype)
        {
            // The assembly's display name becomes the assembly key, so the same type may be cached
            // under a different key than a lookup by short assembly name.
            return GetCachedType(asm.FullName,fulltype);
        }

        /// <summary>
        /// Returns the CLR Type by a given PropertyDeclaration.
        /// </summary>
        /// <param name="declaration">PropertyDeclaration instance containing the declaring type.</param>
        public static System.Type GetTypeFromPropertyDeclaration(PropertyDeclaration declaration)
        {
            if (declaration == null)
                return null;
            // Only a null declaration is checked; DeclaringType is used directly.
            string asmName = declaration.DeclaringType.Assembly;
            StringBuilder stb = new StringBuilder();
            stb.Append(declaration.DeclaringType.Namespace);
            stb.Append(".");
            stb.Append(declaration.DeclaringType.Name);
            string fulltype = stb.ToString();
            if (ApplicationContext.AssemblyManager != null)
            {
                // With an assembly manager the declaring type is looked up there.
                System.Type declaringType = ApplicationContext.AssemblyManager.GetReferencedType(asmName, fulltype);
                // With an assembly manager the result comes only from it, with no fallback to the
                // cache path below.
                return declaringType == null ? null : declaringType.GetProperty(declaration.Name).PropertyType;
            }
            System.Type type = GetCachedType(asmName, fulltype);
            if (type == null) return null;
            return type.GetProperty(declaration.Name).PropertyType;
        }

        /// <summary>
        /// Returns a PropertyInfo instance by the PropertyDeclaration instance. The PropertyDeclaration instance
        /// has to contain the TypeDeclaration of the declaring type.
        /// </summary>
        /// <param name="pd">PropertyDeclaration instance with containing declaring type.</param>
        public static PropertyInfo GetPropertyByDeclaration(PropertyDeclaration pd)
        {
            System.Type type       = RuntimeHelper.GetTypeFromTypeDeclaration(pd.DeclaringType);
            // A missing type or property is only reported and returns null.
            PropertyInfo pif       = type == null ? null : type.GetProperty(pd.Name);
            if(pif == null)
            {
                // The message names the declaring type as Namespace.Name plus its assembly.
                StringBuilder stb  = new StringBuilder();
                stb.Append(pd.DeclaringType.Namespace);
                stb.Append(".");
                stb.Append(pd.DeclaringType.Name);
                MessageAllocator.Instance.SetMessage(String.Format(Strings.GetPropertyFailed,stb.ToString(),pd.DeclaringType.Assembly),MessageType.Error); 
            }
            return pif;
        }
        
        /// <summary>
        /// Resolves the Content property of the object from the custom attribute
        /// ContentPropertyAttribute. If the ContentPropertyAttribute is member
        /// of Any base class to will be resolved automatically.
        /// </summary>
        public static PropertyInfo GetContentProperty(object instance)
        {
            Type t = instance.GetType();
            return GetContentProperty(t);
        }

        public static PropertyInfo GetContentProperty(Type t)
        {
            // Custom attributes cannot be read from reflection-only types, so the type is resolved
            // again for execution by its assembly-qualified name; if that fails, null is returned.
            if (t.Assembly.ReflectionOnly)
               t = Type.GetType(string.Format("{0}, {1}", t.FullName,t.Assembly.FullName)); 
            if (t == null) return null;
            // Inherited lookup finds the attribute on a base class, so for example Button reports
            // Content through ContentControl.
            object[] attrib = t.GetCustomAttributes(typeof(System.Windows.Markup.ContentPropertyAttribute),true);

            if (attrib == null || attrib.Length == 0) return null;

            // Should only be one but select the first anyway
            System.Windows.Markup.ContentPropertyAttribute cpAttrib = attrib[0] as System.Windows.Markup.ContentPropertyAttribute;
            // An attribute without a name gives null rather than a property lookup.
            if (cpAttrib.Name == null) return null;
            PropertyInfo pif = t.GetProperty(cpAttrib.Name);
            return pif;
        }

        public static PropertyInfo GetContentProperty(Element element)
        {
            return RuntimeHelper.GetContentProperty(GetTypeFromTypeDeclaration(element.TypeDeclaration));
        }

        /// <summary>
        /// Adds an element to the content property of an instance.
        /// </summary>
        public static void AddToParentContent(object parent,object element)
        {
            // A parent without a content property is left unchanged, with no message.
            PropertyInfo pif = RuntimeHelper.GetContentProperty(parent);
            if(pif == null)
            {
                return;
            }
            // The value is written through RuntimeProperty, so an IList content property such as
            // Panel.Children gets the element appended and any other content property is set.
            RuntimeProperty rtprop = new RuntimeProperty(pif,parent);
            rtprop.SetValue(element,null);
        }

        /// <summary>
        /// Removes the last element from the content of an instance.
        /// </summary>
        public static void RemoveFromParentContent(object parent,object element)
        {
            PropertyInfo pif = RuntimeHelper.GetContentProperty(parent);
            if(pif == null)
                return;
            
            // The removed item is the list's last item, whatever it is; single-valued content is
            // set to null instead.
            object obj = pif.GetValue(parent,null);
            if(obj == null) return;
             
            if(obj is System.Collections.IList)
            {
                System.Collections.IList list = obj as System.Collections.IList;
                list.RemoveAt(list.Count-1);
            }
            else
                pif.SetValue(parent,null,null);
        }

        public static bool IsAttachedProperty(DependencyProperty dp)
        {
            // Besides the common list, a property counts as attached when its owner has public
            // static Get<Name> and Set<Name> methods, e.g. Grid.Row with GetRow and SetRow.
            if(WpfElements.IsCommonAttachedProperty(dp))
                return true;

            string name = dp.Name;

            if(dp.OwnerType.GetMethod("Get"+name,BindingFlags.Public|BindingFlags.Static) != null
               && dp.OwnerType.GetMethod("Set"+name,BindingFlags.Public|BindingFlags.Static) != null)
                return true;
            return false;
        }

 
        public static void CloneTransformations(UIElement transformed, UIElement toTransform)
        {
            // The element's own transform comes first and ancestors follow, so the group applies
            // transforms innermost first. Only RenderTransform values count; layout offsets and
            // LayoutTransform are not included.
            TransformGroup transformGroup = new TransformGroup();
            if (transformed.RenderTransform != null)
                transformGroup.Children.Add(transformed.RenderTransform.Clone());
            DependencyObject dpo = transformed;
            while ((dpo = VisualTreeHelper.GetParent(dpo)) != null)
            {
                // Parents that are not UIElements are skipped, but the walk continues past them to
                // the root.
                if (dpo is UIElement)
                {
                    UIElement element = dpo as UIElement;
                    if (element.RenderTransform != null)
                    {
                        if (element.RenderTransform is TransformGroup)
                        {
                            TransformGroup group = element.RenderTransform as TransformGroup;
                            // Ancestor groups are flattened into their child transforms, each
                            // cloned so the originals stay unshared.
                            foreach (Transform tr in group.Children)
                            {
                                transformGroup.Children.Add(tr.Clone());  
                            }
                        }
                        else
                        {
                            transformGroup.Children.Add(element.RenderTransform.Clone());
                        }
                    }
                }
            }

            toTransform.RenderTransform = transformGroup;
        }

        public static bool IsTypeVisual(Type type)
        {
            // Visual, Inline and string types all count as visual content here.
            if (typeof(Visual).IsAssignableFrom(type))
                return true;
            if (typeof(Inline).IsAssignableFrom(type))
                return true;
            if (typeof(String).IsAssignableFrom(type)) // For Run-Elements 
                return true;
            return false;
        }

        public static bool IsEvent(Property property)
        {
            // Any exception, including an unresolved declaring type giving a null type, makes the
            // result false.
            try
            {
                if (property.PropertyDeclaration != null &&
                    property.PropertyDeclaration.DeclaringType != null)
                {
                    Type type = RuntimeHelper.GetTypeFromTypeDeclaration(property.PropertyDeclaration.DeclaringType);

                    // 1. If the property is of type RoutedEvent then declare the propery as a event.
                    PropertyInfo info = type.GetProperty(property.PropertyDeclaration.Name);
                    if (info != null && typeof(RoutedEvent).IsAssignableFrom(info.PropertyType))
                        return true;
                    // 2. If there is an event with the same name then declare the property as a event.
                    MemberInfo[] mis = type.GetMember(property.PropertyDeclaration.Name);
                    foreach (MemberInfo mi in mis)
                    {
                        if (mi.MemberType == MemberTypes.Event)
                            return true;
                    }
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Creates an type declaration instance from a type object.
        /// </summary>
        /// <param name="type">Type.</param>
        public static TypeDeclaration CreateTypeDeclarationFromType(Type type)
        {
            // The assembly is stored as its full display name, which GetTypeFromTypeDeclaration
            // later joins after the type name.
            return new TypeDeclaration(type.Name,type.Namespace,type.Assembly.FullName);
        }

        public static bool IsDotNetAssembly(string fileName)
        {
            // The extension check ignores case, so "Lib.DLL" passes; names shorter than four
            // characters fail.
            if(fileName.Length < 4) return false;
            string append = fileName.ToLower().Substring(fileName.Length-4,4);
            if(append != ".exe" && append != ".dll") 
                return false;
            
            // Open the file and check if it's a dot net assembly
            using(FileStream fs = new FileStream(fileName,FileMode.Open,FileAccess.Read))
            {
                // The PE header offset sits at 0x3C per the PE format and needs four bytes, so
                // files of 60 bytes or less are rejected; shorter reads end in the catch.
                if(fs.Length <= 60) return false;
                using(BinaryReader br = new BinaryReader(fs))
                {
                    try
                    {
                        fs.Position        = 0x3C;
                        uint    PE_Offset  = br.ReadUInt32();
                        // The optional header starts 0x18 after the PE offset, past the 4-byte
                        // signature and the 20-byte COFF header; its magic selects PE32 or PE32+.
                        fs.Position        = PE_Offset + 0x18;
                        ushort  magic      = br.ReadUInt16();
                        int     nOffset;
                        switch(magic)
                        {
                            case 0x010b: // PE32
                                nOffset    = 96;
                                break;
                            case 0x020B: // PE64
                                nOffset    = 112;
                                break;
                            default:
                                return false;
                        }
                        // Data directories start 96 or 112 bytes into the optional header, and
                        // entry 14, the CLR runtime header, is 14 × 8 = 112 bytes further. E.g.
                        // PE32 at offset 0x80 reads at 0x98 + 96 + 112 = 0x168.
                        fs.Position = PE_Offset + 0x18 + nOffset + 112;
                        uint    comDescriptor = br.ReadUInt32();                     
                        // A non-zero RVA for the CLR header marks a managed assembly.
                        return comDescriptor != 0;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
        }
        #endregion

        #region Type Converter Methods

        #endregion

        #region RootElementType

        public static ElementRootType GetElementRootType(Type type)
        {
            // Order matters because Visual is checked last. Page is not mapped here, so a Page
            // type yields Visual, and GetElementRootTypeClrType then returns typeof(Visual) for
            // it.
            if (typeof(Window).IsAssignableFrom(type))
                return ElementRootType.Window;
            else if (typeof(StackPanel).IsAssignableFrom(type))
                return ElementRootType.StackPanel;
            else if (typeof(UserControl).IsAssignableFrom(type))
                return ElementRootType.UserControl;
            else if (typeof(Visual).IsAssignableFrom(type))
                return ElementRootType.Visual;
            return ElementRootType.Unknown;
        }

        public static Type GetElementRootTypeClrType(ElementRootType rootType)
        {
            // Unknown and any unlisted value map to null, which makes Loader fall back to the
            // tree's root declaration.
            switch (rootType)
            {
                case ElementRootType.StackPanel:
                    return typeof(StackPanel);
                case ElementRootType.UserControl:
                    return typeof(System.Windows.Controls.UserControl);
                case ElementRootType.Window:
                    return typeof(System.Windows.Window);
                case ElementRootType.Page:
                    return typeof(System.Windows.Controls.Page);
                case ElementRootType.Visual:
                    return typeof(Visual);
                default:
                    return null;                
            }
        }

        #endregion

        public static String GetFilenameFromAssemblyName(String assembly)
        {
            if (!assembly.Contains("ProcessorArchitecture"))
                assembly += ", ProcessorArchitecture=";
            else
                return AssemblyCache.QueryAssemblyInfo(assembly);
            string filename = null;

            filename = AssemblyCache.QueryAssemblyInfo(assembly + "X86");
            if (filename != null)
                return filename;
          
            filename = AssemblyCache.QueryAssemblyInfo(assembly + "MSIL");
            if (filename != null)
                return filename;

            filename = AssemblyCache.QueryAssemblyInfo(assembly + "IA64");
            if (filename != null)
                return filename;

            filename = AssemblyCache.QueryAssemblyInfo(assembly + "Amd64");
            if (filename != null)
                return filename;

            return null;
        }
    }
}
