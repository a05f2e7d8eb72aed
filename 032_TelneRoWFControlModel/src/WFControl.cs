/*
 * Represents a designer control as a complex property node. The node is always built with no held
 * object, so its property lists are filled afterwards; it also holds child controls, an order, an
 * issue text, flags and a control type. Its resource name resolves to an explicit apply-resource
 * name, else a name captured from a string "Name" value, else the ID; the "$this" ID never takes
 * an overridden name. ApplyResourceData writes the stored values back onto a live object by
 * reflection. AddDefaultValues reads the control type and its base types through Mono.Cecil
 * metadata and adds, flagged as defaults, the properties that the resources leave out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace TelneRo.WFControlModel
{
    [Serializable]
    public class WFControl : WFComplexProperty
    {
        public ModifiableFlags ModifiableFlags { get; set; }

        /// <summary>
        /// Set by OverwriteName, including from a string "Name" value passed to
        /// AddResourceProperty; cleared by ResetResName.
        /// </summary>
        private String _name;

        /// <summary>
        /// Takes precedence over _name in ResName.
        /// </summary>
        private String _applyResourceName;

        /// <summary>
        /// Copies get a new list holding the same child instances, even for a deep copy.
        /// </summary>
        public List<WFControl> Children;

        /// <summary>
        /// Normal unless a checkformenuresource constructor resolves it through InheritedFrom or
        /// ChangeControlType replaces it.
        /// </summary>
        public ReflectionHelper.ControlType ControlType { get; private set; }

        public int Order { get; set; }

        public string Issue { get; set; }

        /// <summary>
        /// Returns false when neither override was set; otherwise clears both so that ResName falls
        /// back to the ID.
        /// </summary>
        public bool ResetResName()
        {
            if(_name == null && _applyResourceName == null) return false;

            _name = null;
            _applyResourceName = null;

            return true;
        }

        /// <summary>
        /// Example: with _applyResourceName "menuFile" and _name "file" this returns "menuFile";
        /// with both null or empty it returns the ID.
        /// </summary>
        public override string ResName
        {
            get
            {
                if (!String.IsNullOrEmpty(_applyResourceName))
                    return _applyResourceName;

                if (!String.IsNullOrEmpty(_name))
                    return _name;

                return _ID;
            }
        }

        /// <summary>
        /// Passes a null object so the base constructor expands nothing.
        /// </summary>
        public WFControl(string id, string typeString)
            : base(id, typeString, null)
        {
            Init();
        }

        /// <summary>
        /// Init must run first because it resets ControlType to Normal; the lookup then overwrites
        /// it with what the assembly manager infers from the resolved type.
        /// </summary>
        public WFControl(string id, string typeString, bool checkformenuresource)
            : base(id, typeString, null)
        {
            Init();
            if (checkformenuresource)
            {
                Type theType = ReflectionHelper.GlobalAssemblyManager.Singleton().GetType(typeString);
                ControlType = ReflectionHelper.GlobalAssemblyManager.Singleton().InheritedFrom(theType);
            }
        }

        public WFControl(string id, string typestring, ModifiableFlags flags) :
            base(id, typestring, null)
        {
            Init();
            ModifiableFlags = flags;
        }

        public WFControl(string id, string typestring, ModifiableFlags flags, bool checkformenuresource) :
            base(id, typestring, null)
        {
            Init();
            ModifiableFlags = flags;
            if (checkformenuresource)
            {
                Type theType = ReflectionHelper.GlobalAssemblyManager.Singleton().GetType(typestring);
                ControlType = ReflectionHelper.GlobalAssemblyManager.Singleton().InheritedFrom(theType);
            }
        }

        private void Init()
        {
            ControlType = ReflectionHelper.ControlType.Normal;
            Children = new List<WFControl>();
            Order = 0;
            Issue = null;
        }

        /// <summary>
        /// The deep copy rebuilds the three property lists, while the shallow constructor below
        /// leaves them empty (see WFComplexProperty). Both copy the control fields through
        /// CopyControl.
        /// </summary>
        public WFControl(WFControl copy, bool deepCopy)
            : base(copy, deepCopy)
        {
            CopyControl(copy);
        }

        public WFControl(WFControl copy)
            : base(copy)
        {
            CopyControl(copy);
        }

        private void CopyControl(WFControl copy)
        {
            _name = copy._name;
            _applyResourceName = copy._applyResourceName;
            ModifiableFlags = copy.ModifiableFlags;

            ControlType = copy.ControlType;
            Order = copy.Order;
            Issue = copy.Issue;

            Children = new List<WFControl>();

            // Only the references are copied, so both controls share child nodes.
            foreach (WFControl child in copy.Children)
            {
                Children.Add(child);
            }
        }

        /// <summary>
        /// Ignored for "$this", so that node keeps its ID as its resource name.
        /// </summary>
        public void OverwriteName(string newname)
        {
            if (!_ID.Equals("$this"))
            {
                _name = newname;
            }
        }

        public void OverwriteApplyResourceName(string newname)
        {
            if (!_ID.Equals("$this"))
            {
                _applyResourceName = newname;
            }
        }

        /// <summary>
        /// A string "Name" value becomes the resource name instead of a translatable string entry;
        /// a non-string Name value is classified normally. The five-argument overload is called
        /// directly, so this override is not re-entered.
        /// </summary>
        public override void AddResourceProperty(string id, string typeString, object property, bool isInfragisticsSharedProps = false)
        {
            if (id.Equals("Name") && property is string)
            {
                OverwriteName(property as string);
            }
            else
            {
                AddResourceProperty(id, typeString, property, false, isInfragisticsSharedProps);
            }
        }

        /// <summary>
        /// Keeps copies as WFControl rather than WFComplexProperty.
        /// </summary>
        protected override IWFProperty CreateCopy(IWFProperty source, bool deepcopy)
        {
            WFControl wfc = source as WFControl;
            return new WFControl(wfc, deepcopy);
        }

        #region Accept(visitor) ----------------------------------------------------------------------

        public override void Accept(ICMVisitor visitor)
        {
            visitor.VisitWFControl(this);
        }
        #endregion

        #region Reduce Methods ---------------------------------------------------------------------

        public override void Reduce(ICMReduceVisitor visitor)
        {
            visitor.VisitWFControl(this);
        }
        #endregion

        public void AddResourceInitData(string id, string data)
        {
        }

        public string GetResourceInitData(string id)
        {
           return null;
        }

        /// <summary>
        /// GetProperty throws AmbiguousMatchException when more than one public property has the
        /// name, such as a base property hidden with new. The fallback walks from the runtime type
        /// up its bases with DeclaredOnly and takes the most derived declaration; null means the
        /// name was not found before System.Object.
        /// </summary>
        private PropertyInfo GetPropertyInfo(object target, string propName)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty;

            PropertyInfo pi = null;
            try
            {
                pi = target.GetType().GetProperty(propName, flags);
            }
            catch (AmbiguousMatchException ex)
            {
               string exmsg = ex.Message;
         
               Type t = target.GetType();
               do
               {
                  pi = t.GetProperty(propName, flags | BindingFlags.DeclaredOnly);
                  t = t.BaseType;
               } while (pi == null && t != null && t != typeof(object));
            }

            return pi;
        }

        /// <summary>
        /// Writes directly when the data is non-null and the property exists and is writable. A
        /// dotted name never matches a property, so it always takes the fallback: for
        /// "Items.First", Add(data) is invoked by reflection on the value of property Items. A
        /// plain name that fails the check is ignored.
        /// </summary>
        private void SetObjectProperty(object target, string propName, object data)
        {
            if (target == null) return;

            PropertyInfo propInfo = GetPropertyInfo(target, propName);

            if (data == null || propInfo == null || (propInfo.CanWrite == false))
            {
                int iFirstDotIndex = propName.IndexOf('.');
                if (iFirstDotIndex < 0)
                {
                    return;
                }
                else
                {
                    string sParentPropName = propName.Substring(0, iFirstDotIndex);
                    propInfo = GetPropertyInfo(target, sParentPropName);

                    if (propInfo == null)
                        return;

                    // Exceptions from the collection's Add are not caught here and reach the
                    // caller.
                    object[] parameters = new object[] { data };
                    object value = propInfo.GetValue(target, null);
                    propInfo.PropertyType.InvokeMember("Add", BindingFlags.InvokeMethod, null, value, parameters);
                }
            }
            else
            {
                // WinForm is always backward compatible, we assume this source data is binary compatible
                // or safe (if target is smaller).
                try
                {
                    // Setter and conversion failures are swallowed so one bad value does not stop
                    // ApplyResourceData.
                    propInfo.SetValue(target, data, null);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Applies strings, then simple values, then complex values, so a later write to the same
        /// property wins. Complex entries pass their originally held object, not anything rebuilt
        /// from their lists.
        /// </summary>
        public void ApplyResourceData(object control)
        {
            foreach (WFSimpleProperty stringProp in TranslatableStrings)
            {
               SetObjectProperty(control, stringProp.ID, stringProp.Obj);
            }

            foreach (WFSimpleProperty simpleProp in SimpleProperties)
            {
                SetObjectProperty(control, simpleProp.ID, simpleProp.Obj);
            }

            foreach (WFComplexProperty complexProp in ComplexProperties)
            {
                SetObjectProperty(control, complexProp.ID, complexProp.Obj);
            }
        }

       /// <summary>
       /// Resolves the getter's return type to a runtime Type through the name mapper and parses
       /// initdata with that type's TypeConverter using the invariant culture. Any failure, such as
       /// a type that cannot be resolved or text the converter rejects, is swallowed and nothing is
       /// added.
       /// </summary>
       private void CreateAndAddPropertyValue(Mono.Cecil.PropertyDefinition pd, string initdata, string name, WFPropertyList values)
       {
          try
          {
             Mono.Cecil.TypeReference propertyType = pd.GetMethod.ReturnType;
             string propertyTypeName = ResNameMapper.TypeReferenceToFullQualfiedAssemblyName(propertyType);
             Type theType = System.Type.GetType(propertyTypeName);
             TypeConverter tc = TypeDescriptor.GetConverter(theType);
             object defaultValue = tc.ConvertFromInvariantString(initdata);

            values.Add(new WFSimpleProperty(name, propertyTypeName, defaultValue, false));
          }
          catch
          {
          }
       }

       /// <summary>
       /// Recurses over the inheritance chain from the given type up to, but excluding,
       /// System.Object. It also stops quietly when the assembly or the type cannot be found or
       /// there is no base type. Properties already in this control's lists, or already gathered
       /// from a more derived type, are skipped, so the most derived level wins.
       /// </summary>
       private void AddDefaultValues(string typename, WFPropertyList values, bool isformcontrol, bool addFont, bool isinheritedfromform)
        {
           if (typename.StartsWith("System.Object, "))
           {
              // Do not probe default value when reach the System.Object, which is the base class of everything and no design time
              // properties available anyway.
              return;
           }

            // From here on, these values got added to this instance. These values represent all properties
            // which exist on the object, yet are not serialized in the resx resource (they are using default
            // values). We need to re-add these defaulted properties, since the designer only compares
            // against properties from the resource file.

            // gather information about cecil.typedefinition for default values
            if (typename.StartsWith("System.Windows.Forms.Form, "))
            {
                // Once set at the Form level the flag is passed up the chain, so the Font rule
                // applies at Form and at every base type above it.
                isinheritedfromform = true;
            }

            string theTypeQualifiedAssemblyName = ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName(typename);

            string theFullName = ResNameMapper.FullQualifiedAssmblyNameToFullName(typename);

            if (isformcontrol)
            {
                ReflectionHelper.GlobalAssemblyManager.Singleton().FlagTypeOfExpressionOnly();
            }

            Mono.Cecil.AssemblyDefinition assemblydef = ReflectionHelper.GlobalAssemblyManager.Singleton().FindAndLoadAssembly(theTypeQualifiedAssemblyName);

            if (assemblydef == null)
            {
                return;
            }

            // Cecil names nested types with "/" where reflection uses "+", so "Outer+Inner" is
            // looked up as "Outer/Inner".
            Mono.Cecil.TypeDefinition typedef = assemblydef.MainModule.GetType(theFullName.Replace("+", "/"));

			if (typedef == null) {
				return;
			}

            foreach (Mono.Cecil.PropertyDefinition pd in typedef.Properties)
            {
                if (GetResourceProperty(pd.Name) == null && values.Lookup(pd.Name) == null)
                {
                    ReflectionHelper.UnresolvedTypeException ute;
                    // Non-localizable properties are skipped. If the check failed because a type
                    // could not be resolved, the declaring type is recorded as a missing
                    // reference.
                    if (!ReflectionHelper.GlobalAssemblyManager.Singleton().IsLocalizableProperty(pd.DeclaringType, pd.Name, out ute))
                    {
                        if (ute != null)
                        {
                            string lookupname = ResNameMapper.SafeTypeReferenceToFullQualfiedAssemblyName(pd.DeclaringType);
                            ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddMissingReference(lookupname, ReflectionHelper.ResolvingFlags.Unresolved);
                        }
                        continue;
                    }

                    object obj = ReflectionHelper.GlobalAssemblyManager.Singleton().GetDefaultPropertyValue(pd.DeclaringType, pd.Name);

                    if (obj != null)
                    {
                        var propertyType = System.Type.GetType(ResNameMapper.TypeReferenceToFullQualfiedAssemblyName(pd.PropertyType));

                        if (propertyType != null)
                        {
                            // Enum-typed defaults are formatted to text and converted back with
                            // the enum's converter, so the stored value has the property's own
                            // enum type.
                            if (propertyType.BaseType == typeof(System.Enum) || propertyType.BaseType == typeof(System.FlagsAttribute))
                            {
                                object obj2 = TypeDescriptor.GetConverter(propertyType).ConvertFromInvariantString(String.Format("{0}", obj));

                                values.Add(new WFSimpleProperty(pd.Name, propertyType.AssemblyQualifiedName, obj2, false));
                                continue;
                            }
                        }
                        
                        // Other defaults are stored with their own runtime type name.
                        values.Add(new WFSimpleProperty(pd.Name, obj.GetType().AssemblyQualifiedName, obj, false));
                    }
                    else
                    {
                        // With no known default, only the "$this" node gets values. Font gets a
                        // fixed font string when a Form base was seen and addFont is true, and
                        // RightToLeft gets No; other properties are left out.
                        if (isformcontrol)
                        {
                            // Form's property design time default value will be diff from winform control default value
                            if (pd.Name.Equals("Font") && isinheritedfromform != false)
                            {
                                if (addFont)
                                {
                                    CreateAndAddPropertyValue(pd, "Microsoft Sans Serif; 8.25pt", pd.Name, values);
                                }
                            }
                            else if (pd.Name.Equals("RightToLeft"))
                            {
                                // For Form
                                CreateAndAddPropertyValue(pd, "No", pd.Name, values);
                            }
                        }
                    }
                }
            }

            if(typedef.BaseType == null)
            {
                return;
            }

            AddDefaultValues(ResNameMapper.TypeReferenceToFullQualfiedAssemblyName(typedef.BaseType), values, isformcontrol, addFont, isinheritedfromform);
        }

        public void AddDefaultValues(bool isAutoScaleModeEqualsFontFound)
        {
            // Controls that ProbeAddControl marked as unresolved get no defaults.
            if (ResolveState == ReflectionHelper.ResolvingFlags.Unresolved || 
                ResolveState == ReflectionHelper.ResolvingFlags.UnresovledDependecy)
            {
                return;
            }

            bool isformcontrol = ID.Equals("$this");        // Check for $this instead of winform, it's more reliable    

            bool addFont = false;

            // Only controls (non-form, non-user control) doesn't have Font set by AutoScaleDimensions and AutoScaleMode equals Font
            if (!SimpleProperties.ContainsKey("Font"))
            {
                if (!isAutoScaleModeEqualsFontFound)
                {
                    addFont = true;
                }
                else
                {
                    if (!SimpleProperties.ContainsKey("AutoScaleDimensions"))
                    {
                        addFont = true;
                    }
                    else
                    {
                        object o = SimpleProperties["AutoScaleDimensions"].Obj;

                        if (o.ToString().Equals("{Width=6, Height=13}"))
                        {
                            addFont = true;
                        }
                    }
                }
            }

            WFPropertyList values = new WFPropertyList();
            // Starts with isinheritedfromform false; the walk sets it on reaching Form.
            AddDefaultValues(this.Type, values, isformcontrol, addFont, false);

            if (values.Count == 0)
            {
                return;
            }

            foreach (WFSimpleProperty wfp in values)
            {
                // Each collected value keeps its flags and gains DefaultValue, which marks it as
                // not coming from the resources.
                wfp.ResolveState |= ReflectionHelper.ResolvingFlags.DefaultValue;
                AddToSimpleProps(wfp);
            }
        }

        /// <summary>
        /// Empties the three lists and the children; names, flags, order and control type are kept.
        /// </summary>
        public void Clear()
        {
            SimpleProperties.Clear();
            TranslatableStrings.Clear();
            ComplexProperties.Clear();
            Children.Clear();
        }

        public void ChangeControlType(ReflectionHelper.ControlType ct)
        {
            ControlType = ct;
        }
    }
}
