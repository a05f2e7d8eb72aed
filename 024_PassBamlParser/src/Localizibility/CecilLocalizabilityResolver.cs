/*
 * Decides, for one element and property at a time, whether a BAML value is localizable and whether
 * it is textual, by reading assembly metadata through Mono.Cecil. InitializeRequest stores both
 * answers in fields, and IsLocalizable and IsTextual report them, so it must run before they are
 * read for each property. Content properties are judged by the element type. Other properties are
 * redirected for Setters, traced to their declaring type or attached-property pattern, and
 * filtered by LocalizabilityAttribute and by a static list of non-text types. Whether they are
 * textual then comes from their type, or from their name when no type is known.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mono.Cecil;

namespace Pass.BamlParser.Localizibility
{
    //
    // Cecil REFLECTs (plays on words) assemblies without locking so
    // the target assembly can be overwritten without any restarts.
    // Just the referenced assembly can be overwritten until Cecil supports
    // GAC referenced assemblies
    // 
    internal class CecilLocalizabilityResolver : ILocalizabilityResolver
    {
        private bool _isLocalizable = false;
        private bool _isTextual = false;
        private IAssemblyResolver _resolver;
        /// <summary>
        /// Used as a set of property type full names; values are null and only keys are looked up.
        /// Any property of one of these types is reported as not localizable.
        /// </summary>
        private static Dictionary<string, object> _properyTypesToIgnore;

        /// <summary>
        /// Attributes are matched by the full name of their constructor's declaring type, so the
        /// attribute classes are never loaded through reflection.
        /// </summary>
        const string LOCALIZIBILITY_ATTRIBUTE = "System.Windows.LocalizabilityAttribute";
        const string CONTENT_PROPERTY_ATTRIBUTE = "System.Windows.Markup.ContentPropertyAttribute";

        static CecilLocalizabilityResolver()
        {
            _properyTypesToIgnore = new Dictionary<string, object>();
            _properyTypesToIgnore.Add("System.Uri", null);
            _properyTypesToIgnore.Add("System.Windows.DependencyProperty", null);
            _properyTypesToIgnore.Add("System.Windows.DependencyObject", null);
            _properyTypesToIgnore.Add("System.Windows.RoutedEvent", null);
            _properyTypesToIgnore.Add("System.Type", null);
        }

        /// <summary>
        /// filename is not used; every lookup goes through cecilResolver.
        /// </summary>
        public CecilLocalizabilityResolver(string filename, IAssemblyResolver cecilResolver)
        {
            _resolver = cecilResolver;
        }

        public void InitializeRequest(Element parent, Property property)
        {
            string assembly = parent.TypeDeclaration.Assembly;
            string type = AstTools.CreateFullQualifiedName(parent);
            string propertyName = null;
            LocalizabilityAttribute locAttributePerhaps = null;

            // Content values count as localizable outright, and whether they are textual comes
            // from the element type. A known primitive such as System.String decides directly;
            // otherwise the type's content property is examined.
            if (property.PropertyType == PropertyType.Content)
            {
                _isLocalizable = true;
                if (ProcessPrimitiveType(type))
                {
                    return;
                }
                _isTextual = HasTextualContentProperty(assembly, type);
                return;
            }

            // good case to evaluate if it is an event
            if (property.PropertyDeclaration != null && this.IsEvent(assembly, type, property.PropertyDeclaration.Name))
            {
                // Event handler names set in markup are neither localizable nor textual.
                _isLocalizable = _isTextual = false;
                return;
            }

            // For a Setter's Value, the sibling Property declaration is used instead, so the later
            // lookups examine the styled property rather than Setter.Value.
            property = RedirectToDependendProperty(parent, property);

            // Without a declaring type nothing tells of the property, so it is neither localizable
            // nor textual.
            if (property.PropertyDeclaration == null || property.PropertyDeclaration.DeclaringType == null)
            {
                // might occur when a property is part of a trigger (e.g. Setter.Value) 
                _isLocalizable = _isTextual = false;
                return;
            }

            // From here on, lookups target the type that declares the property, which differs from
            // the element type when the property is inherited or attached. The type name is
            // namespace plus name, e.g. "System.Windows.Controls" and "Button" give
            // "System.Windows.Controls.Button".
            assembly = property.PropertyDeclaration.DeclaringType.Assembly;
            type = property.PropertyDeclaration.DeclaringType.Namespace + "." + property.PropertyDeclaration.DeclaringType.Name;
            propertyName = property.PropertyDeclaration.Name;

            bool isAttached = false;
            string attachedType = null;

            // Walks base types until a CLR property with this name is found, updating assembly and
            // type to that declaring type. Failing that, the attached-property pattern sets
            // isAttached, sets attachedType to the getter's return type, and rewrites propertyName
            // to end in "Property".
            this.GetBaseProperty(ref assembly, ref type, ref propertyName, ref isAttached, ref attachedType);

            property.IsAttachedProperty = isAttached;
            // A NeverLocalize attribute on the declaring type rules out all of its properties
            // before the property itself is examined.
            locAttributePerhaps = this.GetLocAttribute(assembly, type);
            if (locAttributePerhaps != null)
            {
                if (locAttributePerhaps.Category == LocalizationCategory.NeverLocalize)
                {
                    _isLocalizable = false;
                    return;
                }
            }

            // ignore types
            string propertyType = isAttached ? attachedType : this.GetPropertyType(assembly, type, propertyName);
            // An attached property's type comes from its Get method's return type because it has
            // no CLR property to read. A null type skips this filter.
            if (propertyType != null && _properyTypesToIgnore.ContainsKey(propertyType))
            {
                _isLocalizable = false;
                return;
            }

            locAttributePerhaps = this.GetLocAttribute(assembly, type, propertyName);

            // Only a NeverLocalize category on the property excludes it; any other category, or no
            // attribute, leaves it localizable.
            if (locAttributePerhaps != null && locAttributePerhaps.Category == LocalizationCategory.NeverLocalize)
            {
                _isLocalizable = false;
            }
            else
            {
                _isLocalizable = true;
            }


            // Probability of containing a string increases, when it is a property of a control
            // or when the property is a dependency property. However, when no information is
            // present in the assembly, then default categories like "string" and the naming
            // conventions for e.g. button or radio button controls, e.g. ContentProperty
            if (propertyType == null)
            {
                // Without type metadata the name decides, e.g. "HeaderText" or "OkLabel" count as
                // textual while "Margin" does not.
                _isTextual = propertyName.EndsWith("Label") || propertyName.EndsWith("Text") || propertyName.EndsWith("Caption");
            }
            else
            {
                // System.Object counts as textual because such a property can hold a string.
                _isTextual = (propertyType == "System.String" || propertyType == "System.Object");
            }
        }

        /// <summary>
        /// Only events declared directly on this type are checked, and any failed resolution
        /// reports false.
        /// </summary>
        private bool IsEvent(string assembly, string type, string property)
        {
            var asmDef = _resolver.Resolve(assembly);
            if (asmDef == null)
            {
                return false;
            }

            var typeDef = asmDef.MainModule.GetType(type);
            if (typeDef == null)
            {
                return false;
            }

            foreach (var e in typeDef.Events)
            {
                if (e.Name == property)
                {
                    return true;
                }
            }

            return false;
        }
        
        //
        // Tested scenario:
        // <Style x:Key="ButtonStyle" TargetType="{x:Type Button}">
        // <Setter Property="Background" Value="White"/>
        // <Setter Property="FontFamily"  Value="Arial"/>
        // <Setter Property="FontSize" Value="14"/>
        // <Setter Property="BorderBrush" Value="Black"/>
        // <Setter Property="FontWeight" Value="Bold"/>
        // <Setter Property="FontFamily" Value="Verdana" />
        // <Setter Property="Cursor" Value="Hand" />
        //
        // Within a Setter, for the value property the data is stored in the value of another property.
        // This has to be requested as property.
        // 
        private Property RedirectToDependendProperty(Element element, Property property)
        {
            // Matching is by the short type name "Setter" only. Example: for <Setter
            // Property="FontSize" Value="14"/>, the Value property comes back carrying the
            // FontSize declaration together with the original value and converter.
            if (element.TypeDeclaration != null && element.TypeDeclaration.Name == "Setter")
            {
                if (property.PropertyDeclaration != null && property.PropertyDeclaration.Name == "Value")
                {
                    foreach (Property p in element.Properties)
                    {
                        if (p.PropertyDeclaration != null && p.PropertyDeclaration.Name == "Property")
                        {
                            // p.Value is expected to hold a PropertyDeclaration; any other value
                            // gives a null declaration, which InitializeRequest treats as unknown.
                            return new Property(PropertyType.Value)
                            { 
                                PropertyDeclaration = (p.Value as PropertyDeclaration), 
                                ConverterType = property.ConverterType, 
                                Value = property.Value
                            };
                        }
                    }
                }
            }
            // Elements that are not Setters, and Setters without a Property entry, keep the
            // original property.
            return property;
        }

        private bool HasTextualContentProperty(string assembly, string type)
        {
            // These roots end the base-type recursion without a content property.
            if (type == "System.Object" || type == "System.ValueType")
            {
                return false;
            }

            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return false;
            }

            TypeDefinition typeDef = def.MainModule.GetType(type);
            if (typeDef == null)
            {
                return false;
            }

            // find content property
            string contentProperty = null;
            foreach (CustomAttribute attr in typeDef.CustomAttributes)
            {
                if (attr.Constructor.DeclaringType.FullName == CONTENT_PROPERTY_ATTRIBUTE)
                {
                    // The attribute's first constructor argument names the content property; an
                    // attribute without arguments behaves as if it were absent.
                    contentProperty = attr.ConstructorArguments.Count > 0 ? attr.ConstructorArguments[0].Value.ToString() : null;
                    break;
                }
            }

            // case a: no content property --> look at base type. When there is an attribute but 
            // no property set, there is also a default which is taken from the base type.
            if (contentProperty == null)
            {
                // A missing or unnamed content property is inherited, so the search restarts on
                // the base type, which may live in another assembly.
                TypeDefinition baseTypeDef = CecilHelper.GetBaseType(typeDef, _resolver);
                if (baseTypeDef == null)
                {
                    return false;
                }

                return HasTextualContentProperty(baseTypeDef.Module.Assembly.Name.FullName, baseTypeDef.FullName);
            }

            // Only properties declared on this same type are searched; a named content property
            // defined further up the chain yields false.
            foreach (PropertyDefinition propDef in typeDef.Properties)
            {
                if (propDef.Name == contentProperty)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true when the type alone settles textuality, after setting _isTextual: strings
        /// and objects are textual, while the listed numeric and layout value types are not. Any
        /// other type returns false and leaves _isTextual untouched.
        /// </summary>
        private bool ProcessPrimitiveType(string type)
        {
            switch (type)
            {
                case "System.String":
                case "System.Object":
                    _isTextual = true;
                    return true;

                case "System.Double":
                case "System.Float":
                case "System.Int32":
                case "System.Boolean":
                case "System.Int64":
                case "System.UInt32":
                case "System.Byte":
                case "System.Char":
                case "System.Windows.Media.Color":
                case "System.Windows.Thickness":
                    _isTextual = false;
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the full name of the property's type. Returns null when the assembly, the type,
        /// or a property of that name on this exact type cannot be found.
        /// </summary>
        private string GetPropertyType(string assembly, string type, string propertyName)
        {
            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return null;
            }

            TypeDefinition typeDef = def.MainModule.GetType(type);
            if (typeDef == null)
            {
                return null;
            }

            foreach (PropertyDefinition propDef in typeDef.Properties)
            {
                if (propDef.Name == propertyName)
                {
                    return propDef.PropertyType.FullName;
                }
            }
            return null;
        }

        private void GetBaseProperty(ref string assembly, ref string type, ref string propertyName, ref bool isAttached, ref string attachedType)
        {
            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return;
            }
            TypeDefinition typeDef = def.MainModule.GetType(type);

            if (typeDef == null)
            {
                return;
            }

            // A CLR property on this type ends the walk and leaves assembly and type pointing
            // here.
            for (int i = 0; i < typeDef.Properties.Count; i++)
            {
                if (typeDef.Properties[i].Name == propertyName)
                {
                    return;
                }
            }

            // Naming pattern for attached properties: for "Row" these are a public static field
            // "RowProperty" and a public method "GetRow".
            string dpPropertyName = propertyName + "Property";
            string getterName = "Get" + propertyName;

            // field must exist
            foreach (FieldDefinition field in typeDef.Fields)
            {
                if (field.IsStatic && field.IsPublic && field.Name == dpPropertyName)
                {
                    // A matching field without a getter does not make the property attached, and
                    // the search falls through to the base type.
                    isAttached = false;

                    // when getter exists, it is an attached property
                    foreach (MethodDefinition method in typeDef.Methods)
                    {
                        if (method.IsPublic && method.Name == getterName)
                        {
                            isAttached = true;
                            attachedType = method.ReturnType.FullName;
                            break;
                        }
                    }

                    if (isAttached)
                    {
                        // The caller receives the field name, e.g. "RowProperty", with
                        // attachedType holding the getter's return type, such as System.Int32.
                        propertyName = dpPropertyName;
                        return;
                    }
                }
            }

            // Recurses into the base type, overwriting assembly and type only once the base
            // resolves; an unresolved base leaves them at the current type.
            if ( null != typeDef.BaseType && typeDef.BaseType.Name != "System.Object")
            {
                // the base type can be located in another assembly, so resolve it first
                TypeDefinition baseTypeDef = CecilHelper.GetBaseType(typeDef, _resolver);
                if (baseTypeDef == null)
                {
                    return;
                }
                assembly = baseTypeDef.Module.Assembly.Name.FullName;
                type = baseTypeDef.FullName;
                GetBaseProperty(ref assembly, ref type, ref propertyName, ref isAttached, ref attachedType);                
            }
        }

        private LocalizabilityAttribute GetLocAttribute(string assembly, string type, string propertyName)
        {
            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return null;
            }

            TypeDefinition typeDef = def.MainModule.GetType(type);
            if (typeDef == null)
            {
                return null;
            }

            PropertyDefinition propDef = null;
            for (int i = 0; i < typeDef.Properties.Count; i++)
            {
                if (typeDef.Properties[i].Name == propertyName)
                {
                    propDef = typeDef.Properties[i];
                    break;
                }
            }

            if (propDef != null)
            {
                return this.GetLocAttributeFromProvider(propDef);
            }

            return null;
        }

        private LocalizabilityAttribute GetLocAttribute(string assembly, string type)
        {
            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return null;
            }

            TypeDefinition typeDef = def.MainModule.GetType(type);
            if (typeDef == null)
            {
                return null;
            }

            return this.GetLocAttributeFromProvider(typeDef);
        }


        /// <summary>
        /// Returns the first LocalizabilityAttribute found, rebuilt from its first constructor
        /// argument cast to LocalizationCategory, or null if there is none.
        /// </summary>
        private LocalizabilityAttribute GetLocAttributeFromProvider (ICustomAttributeProvider customAttributes)
        {
            if (customAttributes.CustomAttributes.Count == 0)
            {
                return null;
            }

            foreach (CustomAttribute att in customAttributes.CustomAttributes)
            {
                if (att.Constructor.DeclaringType.FullName == LOCALIZIBILITY_ATTRIBUTE)
                {
                    LocalizationCategory category = (LocalizationCategory)att.ConstructorArguments[0].Value;
                    return new LocalizabilityAttribute(category);
                }
            }

            return null;
        }


        private PropertyDefinition FindProperty(string assembly, string type, string propertyName)
        {
            AssemblyDefinition def = _resolver.Resolve(assembly);
            if (def == null)
            {
                return null;
            }

            TypeDefinition typeDef = def.MainModule.GetType(type);

            for (int i = 0; i < typeDef.Properties.Count; i++)
            {
                if (typeDef.Properties[i].Name == propertyName)
                {
                    return typeDef.Properties[i];
                }
            }
            return null;
        }

        #region ILocalizabilityResolver implementation
        /// <summary>
        /// Both values reflect the most recent InitializeRequest.
        /// </summary>
        public bool IsLocalizable
        {
            get
            {
                return _isLocalizable;
            }
        }

        public bool IsTextual
        {
            get
            {
                return _isTextual;
            }
        }
        #endregion
    }
}
