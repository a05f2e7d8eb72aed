/*
 * Builds a tree of property nodes from a live object by reflection. When the node gets a non-null
 * object, either in a constructor or later through SetData, ExpandComplexProperty reads the
 * object's public instance properties and passes each value to AddResourceProperty.
 * AddResourceProperty sorts each value into one of three case-insensitive lists: strings into
 * TranslatableStrings, container-like values into ComplexProperties as nested nodes that expand in
 * turn, and the rest into SimpleProperties. A RecursionTracer passed down through the private
 * constructor holds the objects on the current expansion path, so a value already on that path is
 * not expanded again. The tracer exists only while a constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace TelneRo.WFControlModel
{
    [Serializable]
    public class WFComplexProperty : WFSimpleProperty
    {
        /// <summary>
        /// Tracks the objects on the current expansion path. ContainsObject uses == on object
        /// operands, which is reference identity, so value types freshly boxed by GetValue never
        /// match an earlier entry.
        /// </summary>
        [Serializable]
        internal class RecursionTracer : List<object>
        {
            internal bool ContainsObject(object obj)
            {
                foreach (object other in this)
                {
                    if (other ==  obj)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Appends only objects not already present. Callers check ContainsObject first, so the
            /// object just added is the last element, which the finally blocks in
            /// ExpandComplexProperty rely on when popping with RemoveAt(Count - 1).
            /// </summary>
            internal void AddObject(object obj)
            {
                if (!ContainsObject(obj)) Add(obj);
            }
        }

        public string Parent { get; set; }

        /// <summary>
        /// Returns the string form of the TranslatableStrings entry keyed "Text", matched
        /// case-insensitively by WFPropertyList, or null when there is none.
        /// </summary>
        public string Text
        {
            get
            {
                if (TranslatableStrings == null || !TranslatableStrings.ContainsKey("Text")) return null;
                else return TranslatableStrings["Text"].Obj.ToString();
            }
        }

        public WFPropertyList SimpleProperties { get; private set; }

        public WFPropertyList TranslatableStrings { get; private set; }

        public WFPropertyList ComplexProperties { get; private set; }

        #region Constructors ------------------------------------------------------------------

        /// <summary>
        /// Non-null only while a constructor is expanding. AddResourceProperty hands it to nested
        /// nodes so the path check spans the whole expansion.
        /// </summary>
        private RecursionTracer _RecursionTracer;

        private void ConstructorInit()
        {
            Parent = null;
            SimpleProperties = new WFPropertyList();
            TranslatableStrings = new WFPropertyList();
            ComplexProperties = new WFPropertyList();
        }

        /// <summary>
        /// Top-level entry point: starts a fresh tracer, so expansion begins with an empty path.
        /// </summary>
        public WFComplexProperty(string id, string type, object obj, bool addedbyaddrange = false)
            : base(id, type, obj, addedbyaddrange)
        {
            ConstructorInit();
            _RecursionTracer = new RecursionTracer();

            // Note: There's a bug within ExpandComplexProperty, if a property class throws an
            //           exception within its Set/Get methods. We ignore bad properties that throw
            //           exceptions.
            if (_Obj != null)
            {
                Type objType = _Obj.GetType();
                if (objType != null) ExpandComplexProperty();
            }
            
            // Dropping the tracer means a later ExpandComplexProperty run from SetData skips the
            // path check at this level; nested nodes then start their own tracer in the private
            // constructor.
            _RecursionTracer = null;
        }

        /// <summary>
        /// Used by AddResourceProperty for nested nodes, receiving the parent's tracer; a null
        /// tracer falls back to a new one.
        /// </summary>
        private WFComplexProperty(RecursionTracer recursiontracer, string id, string type, object obj, bool addedbyaddrange = false)
            : base(id, type, obj, addedbyaddrange)
        {
            ConstructorInit();
            if (recursiontracer == null) _RecursionTracer = new RecursionTracer();
            else _RecursionTracer = recursiontracer;

            // Note: There's a bug within ExpandComplexProperty, if a property class throws an
            //           exception within its Set/Get methods. We ignore bad properties that throw
            //           exceptions.
            if (_Obj != null)
            {
                Type objType = _Obj.GetType();
                if (objType != null) ExpandComplexProperty();
            }
            
            _RecursionTracer = null;
        }

        // NOTE: This uses original obj/type
        public WFComplexProperty(WFComplexProperty copy)
            : base(copy)
        {
            // The three lists start empty here and only Parent is carried over, so the child
            // entries of copy are not brought along.
            ConstructorInit();
            Parent = copy.Parent;
        }

        // NOTE: This uses original obj/type
        public WFComplexProperty(WFComplexProperty copy, bool deepCopy)
            : base(copy, deepCopy)
        {
            // Rebuilds each list through WFPropertyList's copy constructor, which recreates every
            // entry with the same deepCopy flag; ConstructorInit is not called because every field
            // it sets is assigned here.
            Parent = copy.Parent;
            SimpleProperties = new WFPropertyList(copy.SimpleProperties, deepCopy);
            TranslatableStrings = new WFPropertyList(copy.TranslatableStrings, deepCopy);
            ComplexProperties = new WFPropertyList(copy.ComplexProperties, deepCopy);
        }
        
        #endregion

        #region Methods that use SET ----------------------------------------------------------

        /// <summary>
        /// List-typed properties contribute their non-null items one by one. Other properties are
        /// read only when the global parse settings list them for this node's type, and they are
        /// skipped when reading them throws.
        /// </summary>
        public void ExpandComplexProperty()
        {
            if (_Obj == null) return;
            Type type = _Obj.GetType();
            if (type == null) return;

            global::ReflectionHelper.ParserPropertyList defaultProps = ReflectionHelper.GlobalParseData.Singleton().ParseProps;

            // For each property of current class
            foreach (PropertyInfo propInfo in type.GetProperties(BindingFlags.Instance |
                BindingFlags.Public))
            {
                // Check if property type inherited from ICollection
                if (typeof(System.Collections.IList).IsAssignableFrom(propInfo.PropertyType))
                {
                    try
                    {
                        object collection = propInfo.GetValue(_Obj, null);
                        // Count is read by reflection on the declared property type. A null
                        // collection or a failing getter throws and is caught below, which drops
                        // the remaining items of this property only.
                        int count = (int)propInfo.PropertyType.InvokeMember("Count",
                            BindingFlags.GetProperty, null, collection, null);

                        object[] objIndex = new object[1];
                        for (int i = 0; i < count; i++)
                        {
                            objIndex[0] = i;
                            object propValue = propInfo.PropertyType.InvokeMember("get_Item",
                                BindingFlags.InvokeMethod, null, collection, objIndex);

                            if (propValue == null) continue;

                            // Items are named after the property, with their index appended from
                            // the second position on: a property Items holding three items yields
                            // Items, Items1, Items2. A null item still uses up its index, so a
                            // null at position 1 leaves Items, Items2.
                            string returnedName = propInfo.Name;
                            if (i > 0) returnedName += i;
                            // An item already on the expansion path is skipped to avoid endless
                            // recursion through cyclic references; without a tracer no check is
                            // made.
                            if (_RecursionTracer == null || !_RecursionTracer.ContainsObject(propValue))
                            {
                                if (_RecursionTracer != null) _RecursionTracer.AddObject(propValue);
                                try
                                {
                                    AddResourceProperty(returnedName,
                                        propValue.GetType().AssemblyQualifiedName, propValue, false);
                                }
                                finally
                                {
                                    // Pops the item pushed above; the finally keeps the path
                                    // balanced even when the nested expansion throws.
                                    if (_RecursionTracer != null) _RecursionTracer.RemoveAt(_RecursionTracer.Count - 1);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are swallowed so one failing list property does not stop the
                        // loop over the others; items added before the failure remain.
                        ex.ToString();
                    }
                }
                else
                {
                    object propValue;
                    try
                    {
                        // A throwing filter or getter just skips this property.
                        if (!defaultProps.Contains(propInfo.Name, _Type)) continue;
                        
                        propValue = propInfo.GetValue(_Obj, null);
                    }
                    catch
                    {
                        continue;
                    }

                    // Null values are skipped, as are properties whose declared type equals the
                    // held object's own type, compared by assembly-qualified name. Unlike the list
                    // branch, the stored type string is the declared property type rather than the
                    // value's runtime type.
                    if (propValue != null && !_Obj.GetType().AssemblyQualifiedName.Equals(propInfo.PropertyType.AssemblyQualifiedName))
                    {
                        if (_RecursionTracer == null || !_RecursionTracer.ContainsObject(propValue))
                        {
                            if (_RecursionTracer != null) _RecursionTracer.AddObject(propValue);
                            try
                            {
                                AddResourceProperty(propInfo.Name,
                                    propInfo.PropertyType.AssemblyQualifiedName, propValue, false);
                            }
                            finally
                            {
                                if (_RecursionTracer != null) _RecursionTracer.RemoveAt(_RecursionTracer.Count - 1);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Property Add/Get/Replace functions ------------------------------------------------

        // NOTE: CreateCopy uses the original object/type
        protected override IWFProperty CreateCopy(IWFProperty source, bool deepcopy)
        {
            // Overridden by WFControl so its copies keep the derived type.
            WFComplexProperty cp = source as WFComplexProperty;
            return new WFComplexProperty(cp, deepcopy);
        }

        // SimpleProperties
        public void AddToSimpleProps(WFSimpleProperty property)
        {
            if (property == null) throw new ArgumentNullException("WFComplexProperty.AddToSimpleProps : Property is null");
            SimpleProperties.Add(property);
        }

        public WFSimpleProperty GetSimpleProperty(string id)
        {
            // WFPropertyList.ContainsKey throws ArgumentNullException for a null or empty id, so
            // this lookup and the ones below do too; a missing id returns null.
            if (SimpleProperties.ContainsKey(id)) return SimpleProperties[id] as WFSimpleProperty;
            else return null;
        }

        // TranslatableStrings
        private void AddToStringProps(WFSimpleProperty property)
        {
            if (property == null) throw new ArgumentNullException("WFComplexProperty.AddToStringProps : Property is null");
            TranslatableStrings.Add(property);
        }

        public WFSimpleProperty GetStringProperty(string id)
        {
            if (TranslatableStrings.ContainsKey(id)) return TranslatableStrings[id] as WFSimpleProperty;
            else return null;
        }

        // ComplexProperties
        public void AddToComplexProps(WFComplexProperty property)
        {
            if (property == null) throw new ArgumentNullException("WFComplexProperty.AddToComplexProps : Property is null");
            ComplexProperties.Add(property);
        }

        public WFComplexProperty GetComplexProperty(string id)
        {
            if (ComplexProperties.ContainsKey(id)) return ComplexProperties[id] as WFComplexProperty;
            else return null;
        }

        /// <summary>
        /// ExpandComplexProperty's four-argument calls bind to this virtual overload, because a
        /// candidate that needs no default argument wins overload resolution. An override such as
        /// WFControl's therefore sees every expanded value; this base version passes addbyaddrange
        /// as false.
        /// </summary>
        public virtual void AddResourceProperty(string id, string typeString, object property, bool isInfragisticsSharedProps = false)
        {
            AddResourceProperty(id, typeString, property, false, isInfragisticsSharedProps);
        }

        public void AddResourceProperty(string id, string typeString, object property, bool addbyaddrange, bool isInfragisticsSharedProps = false)
        {
            // Strings are recognised by runtime type before anything else and always go to
            // TranslatableStrings, whatever the id.
            if (property.GetType().FullName.Equals("System.String"))
            {
                AddToStringProps(new WFSimpleProperty(id, typeString, property, addbyaddrange, isInfragisticsSharedProps));
                return;
            }

            Type type = property.GetType();
            if (type == null) return;
            
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            bool isComplexProperty = false;

            int iTextPropertiesCount = 0;
            // A property whose type implements an interface named IList and has exactly one member
            // named Count marks the value as complex; properties named Text are counted.
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo pi = properties[i];

                Type interfaceType = pi.PropertyType.GetInterface("IList");
                System.Reflection.MemberInfo[] memberInfos = pi.PropertyType.GetMember("Count");

                if (interfaceType != null && memberInfos != null && memberInfos.Length == 1)
                {
                    isComplexProperty = true;
                }

                if (pi.Name.Equals("Text"))
                {
                    ++iTextPropertiesCount;
                }                  
            }

            // The parse settings can veto the list-based verdict for this id on this node's type,
            // but a Text property still makes the value complex below.
            if (!ReflectionHelper.GlobalParseData.Singleton().ParseProps.TreatAsComplexProperty(id, _Type))
            {
                isComplexProperty = false;
            }

            if (isComplexProperty || iTextPropertiesCount > 0)
            {
                // The nested node receives this node's tracer and expands in its own constructor,
                // so classification recurses depth-first through the object graph.
                AddToComplexProps(new WFComplexProperty(this._RecursionTracer, id, typeString, property, addbyaddrange));
            }
            else if (type.AssemblyQualifiedName.StartsWith("System.Windows.Forms.ImageListStreamer, ") ||
                     type.AssemblyQualifiedName.StartsWith("System.Drawing.Bitmap") ||
                     type.AssemblyQualifiedName.StartsWith("System.Drawing.Icon"))
            {
                AddToSimpleProps(new WFBinaryProperty(id, typeString, property, addbyaddrange));
            }
            else
            {
                AddToSimpleProps(new WFSimpleProperty(id, typeString, property, addbyaddrange, isInfragisticsSharedProps));
            }
        }

        /// <summary>
        /// Routes an already-built node: complex nodes by runtime type, others by their Type
        /// string, so a node typed "System.String, ..." goes to TranslatableStrings. A null
        /// argument adds nothing.
        /// </summary>
        public void AddWFProperty(WFSimpleProperty prop)
        {
            if (prop is WFComplexProperty)
            {
                AddToComplexProps(prop as WFComplexProperty);
            }
            else if (prop != null || prop is WFBinaryProperty)
            {
                WFSimpleProperty simpleprop = prop;

                if (simpleprop.Type.StartsWith("System.String, "))
                {
                    AddToStringProps(simpleprop);
                }
                else
                {
                    AddToSimpleProps(simpleprop);
                }
            }
        }

        /// <summary>
        /// Looks in TranslatableStrings first, then in SimpleProperties. Complex entries are never
        /// changed and an unknown id is ignored.
        /// </summary>
        public void ReplaceWFPropertyValue(string id, object value)
        {
            IWFProperty IProp = GetStringProperty(id);
            if (IProp != null)
            {
                IProp.SetData(value);
            }
            else
            {
                IProp = GetSimpleProperty(id);
                if (IProp != null)
                {
                    IProp.SetData(value);
                }
            }
        }

        /// <summary>
        /// Searches simple, then string, then complex entries and returns the first match, or null.
        /// </summary>
        public IWFProperty GetResourceProperty(string id)
        {
            if (SimpleProperties.ContainsKey(id))
                return SimpleProperties[id];
            else if (TranslatableStrings.ContainsKey(id))
                return TranslatableStrings[id];
            else if (ComplexProperties.ContainsKey(id))
                return ComplexProperties[id];

            return null;
        }

        /// <summary>
        /// Data can be set only once, while the held object is null; the expansion then fills the
        /// lists. WFControl nodes are built with a null object, so this is how they can be filled
        /// by reflection.
        /// </summary>
        public override void SetData(object obj)
        {
            if (this._Obj != null)
            {
                throw new ArgumentException("Cannot overwrite data of ComplexProperty");
            }
            this._Obj = obj;
            ExpandComplexProperty();
        }

        #endregion

        #region Accept(visitor) ----------------------------------------------------------------------

        /// <summary>
        /// Double dispatch: each node type calls its own visitor method, and WFControl overrides
        /// both Accept and Reduce.
        /// </summary>
        public override void Accept(ICMVisitor visitor)
        {
            visitor.VisitWFComplexProperty(this);
        }
        #endregion

        #region Reduce Methods ---------------------------------------------------------------------

        public override void Reduce(ICMReduceVisitor visitor)
        {
            visitor.VisitWFComplexProperties(this);
        }
        #endregion
    }
}
