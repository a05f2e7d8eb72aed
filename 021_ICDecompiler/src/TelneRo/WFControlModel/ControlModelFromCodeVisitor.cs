/*
 * Interprets the statements of a form-initialization method as a small stack machine and builds a
 * model of its controls: which components exist, which resource values belong to which control,
 * and which control is the parent of which. The constructor copies every resource entry into
 * _ResData with a usage flag. Execute seeds the parent map from parents already on the controls,
 * visits the block, makes resource names unique and then writes the parents back. Each Visit
 * override pushes a value or a descriptor (this, field, local, member path) onto _stack for its
 * caller to pop. Method calls are routed to resource reading, getters, setters, Add, AddRange or
 * live reflection calls, with flags such as _runcode, _leftsideofexpression and _assignmenttarget
 * set around nested visits. GetUnlinkedStrings is meant to run after Execute, so that the usage
 * flags are already set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICDecompiler;
using ICDecompiler.Ast;
using TelneRo.ReflectionHelper;
using ReflectionHelper;
using ResourceReaderWriter;
using System.Resources;
using System.Collections;

namespace TelneRo.WFControlModel
{
    public class ControlModelFromCodeVisitor: BaseVisitor
    {
        public bool AmbigiousControlStructure
        {
            get;
            private set;
        }

        /// <summary>
        /// Cleared at the start of every method-call visit and ORed in by both resource readers
        /// when the first argument is not a literal expression, so it describes only the call being
        /// handled.
        /// </summary>
        public bool StringdEcryption
        {
            get;
            private set;
        }

        public bool ObfuscatedFields
        {
            get;
            private set;
        }

        /// <summary>
        /// Set only when a setter for AutoScaleMode on "$this" gets a single integer literal equal
        /// to (int)AutoScaleMode.Font.
        /// </summary>
        public bool IsAutoScaleModeEqualsFontFound
        {
            get;
            private set;
        }

        /// <summary>
        /// Becomes true once ApplyResources has copied at least one non-null resource value; after
        /// that, HandleAddRange no longer turns item arrays into resource properties.
        /// </summary>
        public bool ApplyResourcesFound
        {
            get;
            private set;
        }
        
        /// <summary>
        /// GetStringFound and GetObjectFound are set by HandleDotNet1XResourceReading from the name
        /// of the ResourceManager method it reads.
        /// </summary>
        public bool GetStringFound
        {
            get;
            private set;
        }

        public bool GetObjectFound
        {
            get;
            private set;
        }
        /// <summary>
        /// Holds the scheme of the most recent resource call: Framework1X for ResourceManager and
        /// Framework2X for ComponentResourceManager. It stays None if neither is seen.
        /// </summary>
        public ResourceReaderScheme ResourceReaderScheme
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Collects the Reason of each ParserException caught while visiting assignments and method
        /// calls.
        /// </summary>
        public List<string> Errors
        {
            get;
            private set;
        }

        /// <summary>
        /// Every resource entry keyed by its id. The Used flag on each entry marks entries a
        /// statement consumed, so GetUnlinkedStrings can treat the rest as not yet attached.
        /// </summary>
        private Dictionary<string, UsageResourceData> _ResData = new Dictionary<string, UsageResourceData>();

        /// <summary>
        /// The control list passed in by the caller. The visitor adds controls found in the code to
        /// it, and the duplicate-name pass and Execute change entries in place.
        /// </summary>
        WFControlList _Controls;
        /// <summary>
        /// Maps a child control ID to its Parent record. It is seeded from existing parents, filled
        /// by AddRange, Add and the components-constructor pattern, and copied back into
        /// WFControl.Parent at the end of Execute.
        /// </summary>
        ChildParentMapper _ChildToParent = new ChildParentMapper();
        MetadataTokenContainer _MetadataTokenContainer;
        /// <summary>
        /// Nesting depth of argument evaluation. While it is above zero, a call on a target that is
        /// not a field or this is run through reflection instead of being modelled.
        /// </summary>
        int _runcode = 0;
        /// <summary>
        /// True only while an assignment target is visited, so a field first seen there is added as
        /// a control without the "not instantiated" error.
        /// </summary>
        bool _leftsideofexpression = false;
        /// <summary>
        /// Set while HandleRunCode runs. An argument that is a ThisDescriptor, or any argument of a
        /// call with a target, then aborts the evaluation.
        /// </summary>
        bool _rightsideofexpression = false;
        /// <summary>
        /// While AddRange arguments are evaluated, GetString/GetObject results do not mark their
        /// entries as Used, so those entries stay candidates for GetUnlinkedStrings.
        /// </summary>
        bool _calledFromAddRange = false;
        /// <summary>
        /// The control whose setter arguments are being evaluated. A ResourceManager read inside
        /// those arguments renames this control's resource name.
        /// </summary>
        WFControl _assignmenttarget= null;

        /// <summary>
        /// Resource-name prefix from the last resource read, for example "button1" from
        /// "button1.Text". It is cleared at the start of every method call.
        /// </summary>
        string _CurrentControlName = null;
        /// <summary>
        /// Full key of the last ResourceManager read. It is used as the property name when the
        /// shared-properties flag is set.
        /// </summary>
        string _OriginalResourceID = null;
        bool _IsInfragisticsSharedProps = false;

        Dictionary<string, object> _fields = new Dictionary<string, object>();
        /// <summary>
        /// Current values of local variables by name. A local holds null until an assignment stores
        /// a value through its LocalVarDescriptor.
        /// </summary>
        Dictionary<string, object> _locals = new Dictionary<string, object>();
        /// <summary>
        /// Evaluation stack shared by all Visit methods: a visitor pushes its result and the caller
        /// pops it. Use PopStackObject, which yields null on an empty stack instead of throwing.
        /// </summary>
        Stack<object> _stack = new Stack<object>();

        /// <summary>
        /// A null reader leaves _ResData empty, so every resource lookup later yields null data.
        /// </summary>
        public ControlModelFromCodeVisitor(WFControlList controls,MetadataTokenContainer mtc, BaseResourceReader reader)
        {
            StringdEcryption = false;
            ObfuscatedFields = false;
            AmbigiousControlStructure = false;
            ResourceReaderScheme = ResourceReaderScheme.None;
            _MetadataTokenContainer = mtc;
            ApplyResourcesFound = false;
            GetStringFound = false;
            GetObjectFound = false;
            IsAutoScaleModeEqualsFontFound = false;
            _Controls = controls;
            if(reader != null)
            {
                IDictionaryEnumerator en = reader.GetResourceEnumerator();

                // Rewinds the enumerator so that all entries are copied even if it was advanced
                // before.
                en.Reset();

                while (en.MoveNext())
                {
                    // Indexer assignment, so a key that repeats keeps its last value rather than
                    // throwing.
                    _ResData[en.Key as string] = new UsageResourceData(en.Value);
                }
            }
            Errors = new List<string>();
        }
        private void DumpHierachy(ref string buffer, string indent, string parentname, ChildParentMapper map, HashSet<string> visited, Dictionary<string,string> mapping)
        {
            foreach (KeyValuePair<string, Parent> entry in map)
            {
                if(entry.Value.ParentName.Equals(parentname) && !visited.Contains(entry.Key))
                {
                    if (mapping.ContainsKey(entry.Key))
                    {
                        buffer += indent + mapping[entry.Key] + "\n";
                    }
                    else
                    {
                        buffer += indent + entry.Key + "\n";
                    }
                    DumpHierachy(ref buffer, indent + "  ", entry.Key, map, visited,mapping);
                }
            }
        }
       
        /// <summary>
        /// Pops the top item and resolves a descriptor to the object it stands for. Plain values
        /// are returned unchanged.
        /// </summary>
        private object PopInnerObject()
        {
            object outer = PopStackObject();
            return GetInnerObject(outer);
        }
       
        /// <summary>
        /// Virtual so that a subclass can change how NewObjectExpression builds its instance; the
        /// arguments arrive as popped from the stack.
        /// </summary>
        protected virtual object CreateObjectInstance(Type type, object[] args)
        {
            return CreateObject(type, args);
        }
     
        /// <summary>
        /// An empty stack gives null, so a missing operand shows up as null in the caller rather
        /// than as an InvalidOperationException.
        /// </summary>
        private object PopStackObject()
        {
            if (_stack.Count <= 0)
            {
                return null;
            }
            return _stack.Pop();
        }
      
        /// <summary>
        /// Fields resolve through _fields first and then _Controls, and locals resolve to their
        /// stored value. "$this" and member paths cannot be operated on and throw. Any other
        /// object, including null for a static call, is returned as it is.
        /// </summary>
        private object GetInnerObject(object outer)
        {
            if (outer is FieldDescriptor)
            {
                FieldDescriptor fd = outer as FieldDescriptor;
                if (fd.Name.Equals("$this"))
                {
                    throw new NonEvaluatableExpressionException("invalid target for operation");
                }
                if (_fields.ContainsKey(fd.Name))
                {
                    return _fields[fd.Name];
                }
                return _Controls[fd.Name];
            }
            if (outer is LocalVarDescriptor)
            {
                LocalVarDescriptor lvd = outer as LocalVarDescriptor;
                // A LocalVarDescriptor is only created after its name has been added to _locals,
                // so this lookup finds an entry (possibly null).
                return _locals[lvd.Name];
            }
            if (outer is MemberFieldDescriptor)
            {
                throw new NonEvaluatableExpressionException("invalid target for operation");
            }
            return outer;
        }
        /// <summary>
        /// Repeats whole passes until no two controls share a ResName, because resetting one name
        /// can collide with another. Each conflict adds a warning to parseerrors.
        /// </summary>
        private void FixDuplicateResNames(StringCollection parseerrors)
        {
            Dictionary<string, WFControl> resnamecontrolmapping;
            bool foundduplicated;
            do
            {
                resnamecontrolmapping = new Dictionary<string, WFControl>();
                // A fresh mapping for every pass, so names reset in the previous pass are checked
                // again from the start.
                foundduplicated = false;
                foreach (WFControl ctrl in _Controls)
                {
                    WFControl prevctrl;
                    if (resnamecontrolmapping.TryGetValue(ctrl.ResName, out prevctrl))
                    {
                        string prevresname = prevctrl.ResName;
                        string curresname = ctrl.ResName;
                        // The control with the longer ID gives up the name first; if its
                        // ResetResName returns false, the other is reset. Example: IDs "label" and
                        // "panel1Label" sharing ResName "label": the longer "panel1Label" is
                        // reset. On equal lengths the later control is reset first.
                        if (prevctrl.ID.Length > ctrl.ID.Length)
                        {
                            resnamecontrolmapping[ctrl.ResName] = ctrl;
                            if (!prevctrl.ResetResName())
                            {
                                ctrl.ResetResName();
                            }
                        }
                        else
                        {
                            if (!ctrl.ResetResName())
                            {
                                prevctrl.ResetResName();
                            }
                        }
                        // The warning names the earlier control as the one that lost the resource
                        // id, unless the current control's ID now equals its own ResName.
                        string ignoredresname = prevctrl.ID;
                        if (ctrl.ID.Equals(ctrl.ResName))
                        {
                            ignoredresname = ctrl.ID;
                        }
                        string[] fmtargs = { ctrl.ID, prevctrl.ID, curresname, ignoredresname };
                        string fmt = String.Format("Warning: Controls with name {0} and ID {1} are using the same resource id {2}. Resource id not used for control with name {3}.", fmtargs);
                        parseerrors.Add(fmt);
                        foundduplicated = true;
                    }
                    else
                    {
                        resnamecontrolmapping.Add(ctrl.ResName, ctrl);
                    }
                }
            } while (foundduplicated);

        }
        /// <summary>
        /// The order matters: parents must be seeded before the visit so that relations found in
        /// the code are added to the same map, and they are written back only after resource names
        /// are unique.
        /// </summary>
        public void Execute(StringCollection parseerrors, BlockStatement block)
        {
            foreach(WFControl ctrl in _Controls)
            {
                if(ctrl.Parent != null)
                {
                    // Parents already known are stored with index -1 and
                    // RelationDefinedBy.Assignment.
                    _ChildToParent.Add(ctrl.ID, new Parent(ctrl.Parent, -1, RelationDefinedBy.Assignment));
                }
            }
            // Method-call errors are added to Errors and rethrown, so a ParserException from a
            // statement can end Execute at this point.
            Visit(block);
            //check for duplicated resource ids

            FixDuplicateResNames(parseerrors);
            // Copies each recorded parent name back to its control; controls with no entry keep
            // their current Parent.
            foreach (WFControl ctrl in _Controls)
            {
                if(_ChildToParent.ContainsKey(ctrl.ID))
                {
                    ctrl.Parent = _ChildToParent[ctrl.ID].ParentName;
                }
            }
        }
        /// <summary>
        /// Attaches string resources that no statement consumed. Entries whose key starts with
        /// "&gt;&gt;" or ends in ".Name" are skipped. Returns null when every such string could be
        /// attached to a control.
        /// </summary>
        public WFPropertyList GetUnlinkedStrings()
        {
            WFPropertyList unlinkedlist = null;
            Dictionary<string,string> _residmapping = null;
            foreach (KeyValuePair<string, UsageResourceData> item in _ResData)
            {
                if (!item.Value.Used && item.Value.Data is string && !item.Key.StartsWith(">>") && !item.Key.EndsWith(".Name"))
                {
                    string resid = item.Key;
                    // Splits at the last dot: "button1.Text" gives control "button1" and property
                    // "Text". A key with no dot goes straight to the unlinked list.
                    int lastpart = resid.LastIndexOf('.');
                    if (lastpart < 0)
                    {
                        if (unlinkedlist == null)
                        {
                            unlinkedlist = new WFPropertyList();
                        }
                        unlinkedlist.Add(new WFSimpleProperty(item.Key, item.Value.Data.GetType().AssemblyQualifiedName, item.Value.Data, false));
                    }
                    else
                    {
                        string property = resid.Substring(lastpart + 1);
                        string resname = resid.Substring(0, lastpart);
                        // Resolves by control ID first. The ResName-to-ID map is built only on the
                        // first miss and reused for later entries.
                        if (_Controls.ContainsKey(resname))
                        {
                            _Controls[resname].AddWFProperty(new WFSimpleProperty(property, item.Value.Data.GetType().AssemblyQualifiedName, item.Value.Data, false));
                        }
                        else
                        {
                            if (_residmapping == null)
                            {
                                _residmapping = new Dictionary<string, string>();
                                foreach (WFControl ctrl in _Controls)
                                {
                                    // Add throws on a repeated ResName. When Execute has run, its
                                    // duplicate-name pass has already made the ResNames unique.
                                    _residmapping.Add(ctrl.ResName, ctrl.ID);
                                }
                            }
                            string ctrlid = null;
                            if (_residmapping.TryGetValue(resname, out ctrlid))
                            {
                                _Controls[ctrlid].AddWFProperty(new WFSimpleProperty(property, item.Value.Data.GetType().AssemblyQualifiedName, item.Value.Data, false));
                            }
                            else
                            {
                                if (unlinkedlist == null)
                                {
                                    unlinkedlist = new WFPropertyList();
                                }
                                unlinkedlist.Add(new WFSimpleProperty(item.Key, item.Value.Data.GetType().AssemblyQualifiedName, item.Value.Data, false));
                            }
                        }
                    }
                }
            }
            return unlinkedlist;
        }

        /// <summary>
        /// Pushes a ThisDescriptor; a control list without a "$this" entry is treated as a hard
        /// error, not a ParserException.
        /// </summary>
        protected override void Visit(ThisReferenceExpression expression)
        {
            if (!_Controls.ContainsKey("$this"))
            {
                throw new Exception("Control list does not contains $this entry.");
            }
            _stack.Push(new ThisDescriptor("$this", _Controls["$this"]));

        }
        /// <summary>
        /// A field with no control yet is added as a WFControl typed from the field's declaring
        /// metadata. An unresolved type is also recorded as a missing reference.
        /// </summary>
        protected override void Visit(FieldReferenceExpression expression)
        {
            bool generate = false;
            if (!_Controls.ContainsKey(expression.Name))
            {
                WFControl ctrl;
                TypeMetadata tm = _MetadataTokenContainer.GetData(expression.FieldToken) as TypeMetadata;
                Type t = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);

                if (t != null)
                {
                    ctrl = new WFControl(expression.Name, tm.DeclaringType+", "+tm.AssemblyFullName, true);
                }
                else
                {
                    ctrl = new WFControl(expression.Name, tm.DeclaringType + ", " + tm.AssemblyFullName);
                    string s = tm.DeclaringType + ", " + tm.AssemblyFullName;
                    GlobalParseData.Singleton().ParseInfos.AddMissingReference(s, ResolvingFlags.Unresolved);
                }

                // A field read before any assignment is marked "Object not instantiated". The
                // exception is raised only after its descriptor has been pushed, so the descriptor
                // stays on _stack.
                if (!_leftsideofexpression)
                {
                    generate = true;
                    ctrl.Issue = "Object not instantiated";
                }
                _Controls.ProbeAddControl(ctrl);
            }
            _stack.Push(new FieldDescriptor(expression.Name, _Controls[expression.Name]));
            if (generate)
            {
                throw new NonEvaluatableExpressionException("Component  " + expression.Name + " not instantiated. Assembly with base WinForm missing?");
            }
        }
        protected override void Visit(LocalVariableExpression expression)
        {
            VariableMetadata vmd = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            // A local named like a known control, such as one created by
            // HandleLocalVariableAssignmentExpression, is handled as a field so that property
            // calls on it reach that control.
            if (_Controls.ContainsKey(vmd.Name))
            {
                _stack.Push(new FieldDescriptor(vmd.Name, _Controls[vmd.Name]));
            }
            else
            {
                if (_locals.ContainsKey(vmd.Name))
                {
                    _stack.Push(new LocalVarDescriptor(vmd.Name, _locals[vmd.Name]));
                }
                else
                {
                    _locals.Add(vmd.Name, null);
                    _stack.Push(new LocalVarDescriptor(vmd.Name, _locals[vmd.Name]));
                }
            }
        }
        /// <summary>
        /// Unlike LocalVariableExpression, this never checks _Controls, so it always yields a
        /// LocalVarDescriptor and registers unknown locals with null.
        /// </summary>
        protected override void Visit(LocalVariableReferenceExpression expression)
        {
            VariableMetadata vmd = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            if (!_locals.ContainsKey(vmd.Name))
            {
                _locals.Add(vmd.Name, null);
            }
            _stack.Push(new LocalVarDescriptor(vmd.Name, _locals[vmd.Name]));
        }
        protected override void Visit(TypeOfExpression expression)
        {
            TypeMetadata tm = _MetadataTokenContainer.GetData(expression.TypeDefinitionToken) as TypeMetadata;
            Type t = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);
            // An unresolved type becomes typeof(Panel), so a typeof argument still yields a Type
            // and the enclosing call can go on.
            if (t == null)
            {
                t = typeof(Panel);
            }
            _stack.Push(t);
        }
        protected override void Visit(NewObjectExpression expression)
        {
            object[] args = null;
            VisitArguments(expression.Arguments);
            args = new object[expression.Arguments.Count];

            // Takes one stack value per argument. Missing values arrive as null because
            // PopStackObject does not throw.
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = PopStackObject();
            }
            TypeMetadata tm = _MetadataTokenContainer.GetData(expression.ObjectToken) as TypeMetadata;
            object instance = null;
            Type instancetype = null;
            
            try
            {
                TelneRo.ReflectionHelper.ReflectionAssemblyManager assemblymanager = TelneRo.ReflectionHelper.GlobalAssemblyManager.Singleton();
                System.Reflection.Assembly instanceassembly = assemblymanager.LoadAssembly(tm.AssemblyFullName);
                if (instanceassembly != null)
                {
                    instancetype = instanceassembly.GetType(tm.DeclaringType);
                    instance = CreateObjectInstance(instancetype, args);
                    _stack.Push(instance);
                }
                else
                {
                    // A missing assembly yields an InvalidObject instead of an exception. It is
                    // rejected later as a call target or as a HandleRunCode argument.
                    string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
                    GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                    _stack.Push(new InvalidObject("Assembly with type definition not found"));
                }

            }
            catch (Exception e)
            {
                // A failure while building a type named "Binding" is rethrown with a null reason;
                // every other failure carries the original message.
                if (instancetype != null && instancetype.Name.Equals("Binding"))
                {
                    throw new NonEvaluatableExpressionException(null);
                }
                throw new NonEvaluatableExpressionException("Instance creation failed: " + e.Message);
            }
        }

        /// <summary>
        /// Raises _runcode while the arguments are visited, so calls nested in arguments are
        /// evaluated instead of modelled. The finally block restores the depth even when a visit
        /// throws.
        /// </summary>
        void VisitArguments(ExpressionList arguments)
        {
            _runcode++;
            try
            {
                Visit(arguments);
            }
            catch
            {
                throw;
            }
            finally
            {
                _runcode--;
            }
        }
        /// <summary>
        /// Resolves each parameter token to a runtime Type; an empty token array gives an empty
        /// result. Any type that cannot be resolved is recorded as a missing reference and ends the
        /// evaluation.
        /// </summary>
        private Type[] GetParameterTypes(uint[] paras)
        {
            Type[] result = new Type[paras.Count()];
            for (int i = 0; i < paras.Count(); i++ )
            {
                TypeMetadata tm = _MetadataTokenContainer.GetData(paras[i]) as TypeMetadata;
                result[i] = null;
                Assembly parameterassembly = null;
                try
                {
                    parameterassembly = Assembly.Load(tm.AssemblyFullName);
                }
                catch
                {

                }
                if(parameterassembly != null)
                {
                    string typename = tm.DeclaringType;
                    // Metadata writes nested types as "Outer/Inner", while Assembly.GetType
                    // expects "Outer+Inner".
                    typename = typename.Replace("/", "+");
                    result[i] = parameterassembly.GetType(typename);
                }
                if (result[i] == null)
                {
                    string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
                    GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                    throw new NonEvaluatableExpressionException("Could not resolve Type " + name);
                }
            }
            return result;
        }
        /// <summary>
        /// Looks up a constructor on the call's declaring type with the resolved parameter types.
        /// Any load or lookup failure yields null.
        /// </summary>
        private ConstructorInfo GetConstructorInfo(MethodCallExpression expression, Type[] parameters)
        {
            ConstructorInfo result = null;
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
            TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;
            Type ot = null;
            try
            {
                Assembly methodassembly = Assembly.Load(tm.AssemblyFullName);
                ot = methodassembly.GetType(tm.DeclaringType);
                result = ot.GetConstructor(parameters);
            }
            catch
            {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Tries the exact signature on the declaring type first, then any static method of that
        /// name. If a lookup throws, it retries on the runtime type recorded for the target
        /// control.
        /// </summary>
        private MethodInfo GetMethodInfo(MethodCallExpression expression, MemberDescriptor target, Type[] parameters)
        {
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
            TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;
            string methodassemblyname = tm.AssemblyFullName;
            string methodtypename = tm.DeclaringType;
            string methodname = mcm.MethodName;
            MethodInfo methodinfo = null;
            Type ot = null;

            try
            {
                Assembly methodassembly = Assembly.Load(methodassemblyname);
                ot = methodassembly.GetType(methodtypename);
                methodinfo = ot.GetMethod(methodname, parameters);
                if (methodinfo == null)
                {
                    // The name-only GetMethod throws AmbiguousMatchException when overloads exist,
                    // which sends control to the catch block below.
                    methodinfo = ot.GetMethod(methodname, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic| BindingFlags.FlattenHierarchy);
                }
            }
            catch
            {
                if (target != null )
                {
                    WFControl control = target.Value as WFControl;
                    if (control != null)
                    {
                        methodassemblyname = ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName(control.Type);
                        methodtypename = ResNameMapper.FullQualifiedAssmblyNameToFullName(control.Type);
                        Assembly methodassembly = Assembly.Load(methodassemblyname);
                        ot = methodassembly.GetType(methodtypename);
                        if (ot == null)
                        {
                            return null;
                        }
                        methodinfo = ot.GetMethod(methodname,parameters);
                    }
           
                }
            }
            return methodinfo;
        }

        /// <summary>
        /// Handles ResourceManager.GetString/GetObject: it pops the key, pushes the resource value
        /// (null if absent) and may rename the resource name of the control being assigned.
        /// </summary>
        private void HandleDotNet1XResourceReading(MethodCallExpression expression)
        {
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
            if(mcm.MethodName.Equals("GetString"))
            {
                GetStringFound = true;
            }
            else if (mcm.MethodName.Equals("GetObject"))
            {
                GetObjectFound = true;
            }
            VisitArguments(expression.Arguments);
            string resid = PopStackObject() as string;
            _IsInfragisticsSharedProps = false;
            // A key that is not a string, or that evaluated to nothing, cannot be looked up and
            // aborts the statement.
            if (resid == null)
            {
                throw new NonEvaluatableExpressionException(string.Format("Key of ResourceManager.GetString could not be evaluated."));
            }
            StringdEcryption |= (expression.Arguments[0] as LiteralExpression == null);

            int lastpart = resid.LastIndexOf('.');
            // A key without a dot names no control property; null is pushed so that the caller
            // still finds a value to pop.
            if ( lastpart < 0 )
            {
                _stack.Push(null);
                return;
            }
            _OriginalResourceID = resid;
            _CurrentControlName = resid.Substring(0, lastpart);
            // PropertyAssignment pushes the target control before visiting its arguments, so a
            // non-empty stack together with _assignmenttarget means this read is the value of that
            // setter.
            if (_stack.Count > 0)
            {
                if (_assignmenttarget != null)
                {
                    // Keys with the prefix "resource" are rejected for targets whose type starts
                    // with the first listed prefix. The two listed repository item types keep
                    // their own resource name; all other targets take the key's prefix.
                    if (_CurrentControlName.Equals("resource") && (_assignmenttarget.Type.StartsWith("Infragistics.")))
                    {
                        throw new NonEvaluatableExpressionException(string.Format("Infragistics resource exception"));
                    }
                    else if (!_assignmenttarget.Type.StartsWith("DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup") &&
                              !_assignmenttarget.Type.StartsWith("DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit"))
                    {
                        _assignmenttarget.OverwriteApplyResourceName(_CurrentControlName);
                    }
                }
            }
            object data = null;
            if (_ResData.ContainsKey(resid))
            {
                UsageResourceData usage = _ResData[resid];
                data = usage.Data;
                // Reads done for AddRange leave Used unset, so the value can still be reported by
                // GetUnlinkedStrings.
                if (!_calledFromAddRange)
                {
                    usage.Used = true;
                }
            }
            _stack.Push(data);
        }
        /// <summary>
        /// Handles ComponentResourceManager.ApplyResources: it pops the object descriptor, then the
        /// name string, and copies every resource "name.Property" onto that control.
        /// </summary>
        private void HandleDotNet2XResourceReading(MethodCallExpression expression)
        {
            VisitArguments(expression.Arguments);
            object target = PopStackObject();
            MemberDescriptor controldescriptor = target as MemberDescriptor;
            // A target that is not a descriptor is ignored without an error; a descriptor that is
            // not a WFControl aborts.
            if (controldescriptor == null)
            {
                return;
            }
            WFControl control = controldescriptor.Value as WFControl;
            if (control == null)
            {
                throw new NonEvaluatableExpressionException("ApplyResources cannot be performed because type is unknown");
            }
            string resname = PopStackObject() as string;
            if (resname == null)
            {
                return;
            }
            StringdEcryption |= (expression.Arguments[0] as LiteralExpression == null);
            _CurrentControlName = resname;
            control.OverwriteApplyResourceName(resname);
            // Matches keys of the form prefix plus one more segment. With "button1",
            // "button1.Text" becomes property "Text", while "button1.Font.Size" is skipped because
            // another dot follows the prefix.
            resname += '.';
            int oldLength = resname.Length;
            foreach (var kvp in _ResData)
            {
                string resid = kvp.Key;
                if (resid.StartsWith(resname) && resid.IndexOf('.', oldLength) < 0)
                {
                    UsageResourceData usage = kvp.Value;
                    if (usage.Data != null)
                    {
                        ApplyResourcesFound = true;
                        control.AddResourceProperty(resid.Substring(oldLength), usage.Data.GetType().AssemblyQualifiedName, usage.Data, false);
                    }
                    // Every matching entry is marked Used, including entries with null data that
                    // are not added as properties.
                    usage.Used = true;
                }
            }

        }

        /// <summary>
        /// Runs a call for real through reflection: it resolves the method, pops one argument per
        /// parameter, converts fields and booleans and pushes the non-null result.
        /// </summary>
        private void HandleRunCode(MethodCallExpression expression, MemberDescriptor target)
        {
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
            Type[] parameters = GetParameterTypes(mcm.Parameters);
            MethodInfo methodinfo = GetMethodInfo(expression, target, parameters);
            ConstructorInfo constructorinfo =  null;
            // With no matching method, a call is only accepted if a matching constructor exists;
            // otherwise the statement cannot be evaluated.
            if (methodinfo == null)
            {
                constructorinfo = GetConstructorInfo(expression, parameters);
                if (constructorinfo == null)
                {
                    throw new NonEvaluatableExpressionException("Constructor/Method could not be evaluated");
                }
                else
                {
                    return;
                }
            }
            Visit(expression.Arguments);
            object[] margs = new object[expression.Arguments.Count];
            for (int i = 0; i < margs.Length; i++)
            {
                // Fewer stack items than arguments means an argument produced no value, so the
                // call is abandoned.
                if (_stack.Count == 0)
                {
                    throw new NonEvaluatableExpressionException(null);
                }
                object o = PopStackObject();
                ThisDescriptor td = o as ThisDescriptor;
                if (_rightsideofexpression)
                {
                    // While evaluating live calls, an argument that is "$this", or any argument of
                    // a call that has a target, cannot be passed to real code.
                    if (target != null || td != null)
                    {
                        throw new NonEvaluatableExpressionException(null);
                    }
                }
                FieldDescriptor fd = o as FieldDescriptor;
                if (fd != null)
                {
                    if (_fields.ContainsKey(fd.Name))
                    {
                        o = _fields[fd.Name];
                    }
                    else
                    {
                        o = _Controls[fd.Name];
                    }
                }
                // Boolean parameters arrive as integer literals: 1 becomes true and any other
                // integer false.
                if (parameters[i] == typeof(bool))
                {
                    o = (int)o == 1;
                }
                if (o is InvalidObject)
                {
                    throw new NonEvaluatableExpressionException("Invalid target object");
                }
                margs[i] = o;
            }
            if (methodinfo != null)
            {
                // A null target resolves to null, giving a static invoke. A target that resolves
                // to null would be an instance call on nothing and is rejected.
                object instanceobject = GetInnerObject(target);
                if (target != null && instanceobject == null)
                {
                    throw new NonEvaluatableExpressionException("target of method call cannot be null");
                }
                object res = null;
                try
                {
                    res = methodinfo.Invoke(instanceobject, margs);
                }
                catch(Exception e)
                {
                    string msg = e.Message;
                    // Reflection wraps exceptions thrown by the invoked method, so the inner
                    // message is the useful one.
                    if(e.InnerException != null)
                    {
                        msg = e.InnerException.Message;
                    }
                    throw new NonEvaluatableExpressionException("Method call failed: " + msg);
                }
                // Void or null results push nothing, so a caller expecting a value finds one item
                // fewer on the stack.
                if (res != null)
                {
                    _stack.Push(res);
                }
            }
            else if (constructorinfo != null)
            {
                object insert = constructorinfo.Invoke(margs);
                _stack.Push(insert);
            }
        }

        /// <summary>
        /// Decides whether a constructed object is a component to model as a control: its type has
        /// localizable properties or derives from Component.
        /// </summary>
        private bool IsControlObject(Expression expression,NewObjectExpression value)
        {
            UnresolvedTypeException exc;
            TypeMetadata tm = _MetadataTokenContainer.GetData(value.ObjectToken) as TypeMetadata;
            string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
            Type valuetype = GlobalAssemblyManager.Singleton().GetType(name);
            bool generate = GlobalAssemblyManager.Singleton().HasLocalizableProperties(valuetype, out exc);
            // For an unresolved type the decision depends on position: before any BeginInit or
            // SuspendLayout it is assumed to be a control, after one it is assumed to be a
            // property value.
            if (exc != null)
            {
                GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                if (_BeginInitOrSuspendLayoutSeen)
                {
                    expression.Issue = "Type " + tm.DeclaringType + " could not be resolved. Property is assumed";
                    return false;
                }
                expression.Issue = "Type " + tm.DeclaringType + " could not be resolved. Control is assumed";
                return true;
            }
            if (!generate)
            {
                generate = GlobalAssemblyManager.Singleton().IsInheritedFromComponent(valuetype);
            }
            return generate;
        }
        /// <summary>
        /// Registers the constructed object as a control under the given name, with ModifiableFlags
        /// chosen by the kind of statement that created it.
        /// </summary>
        private void CreateAndAssignControl(Expression expression, string name, NewObjectExpression value)
        {
            TypeMetadata tm = _MetadataTokenContainer.GetData(value.ObjectToken) as TypeMetadata;
            tm.SetIsControlType();
            ModifiableFlags flags = ModifiableFlags.CodeInitialized;
            
            // A field assignment copies the field's own flags; a local declaration gives
            // LocalDeclaration, a setter call PropertyDeclaration, and anything else keeps
            // CodeInitialized.
            if(expression is AssignExpression)
            {
                AssignExpression ae = expression as AssignExpression;
                if (ae.Target is FieldReferenceExpression)
                {
                    FieldReferenceExpression fre = ae.Target as FieldReferenceExpression;
                    flags = fre.ModifiableFlags;
                }
            }
            if (expression is LocalVariableExpression)
            {
                flags = ModifiableFlags.LocalDeclaration;
            }
            if (expression is MethodCallExpression)
            {
                flags = ModifiableFlags.PropertyDeclaration;
            }
            Type valuetype = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);
            // Without the type, the control is still added under its unresolved type name and the
            // issue is attached to the expression, so later statements can refer to it.
            if (valuetype == null)
            {//reference missing create Panel instead
                
                string null_subsitute = tm.DeclaringType + ", " + tm.AssemblyFullName;
                WFControl panelctrl1 = new WFControl(name, null_subsitute, flags,true);
                _Controls.ProbeAddControl(panelctrl1);
                GlobalParseData.Singleton().ParseInfos.AddMissingReference(null_subsitute, ResolvingFlags.Unresolved);
                expression.Issue = "Type " + tm.DeclaringType + " could not be resolved. Designer will use a Panel.\t"+ HTMLHelper.MakeLink(3415);
                return;
            }
            else
            {
                // A constructor whose only argument is the field "components" makes the new
                // control a child of "$this" by RelationDefinedBy.ConstructorPattern.
                if(NewObjectExpressionHasComponentAsParameter(value))
                {
                    _ChildToParent.Add(name, "$this", -1,RelationDefinedBy.ConstructorPattern);
                }
                string inst = valuetype.AssemblyQualifiedName;
                WFControl chosenctrl = new WFControl(name, inst, flags,true);
                // A false result from ProbeAddControl turns into an evaluation error for this
                // statement.
                if (!_Controls.ProbeAddControl(chosenctrl))
                {
                    throw new NonEvaluatableExpressionException("Type " + tm.DeclaringType + " could not be instantiated. Designer will use a Panel.\t"+ HTMLHelper.MakeLink(3416));              
                }
            }
        }
        /// <summary>
        /// Evaluates the argument of a property setter and stores the result as a resource property
        /// on the control. This is done only for localizable properties, "Name" and "ImageStream".
        /// </summary>
        private void PropertyAssignment(MethodCallExpression expression, WFControl control, string fieldname)
        {
            UnresolvedTypeException exc;
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
            TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;
            Type valuetype = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);
            if (valuetype == null)
            {
                string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
                GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                throw new NonEvaluatableExpressionException("Could not resolve Type " + name);
            }
            bool res = GlobalAssemblyManager.Singleton().IsLocalizableProperty(valuetype, fieldname, out exc);
            // A property that is not localizable because its type could not be resolved is skipped
            // without an error. A property that is simply not localizable still reaches the
            // Name/ImageStream check below.
            if(!res)
            {
                if(exc != null)
                {
                    return;
                }
            }
            if (control != null && (control.ID.Equals("$this") && fieldname.Equals("AutoScaleMode")) && expression.Arguments.Count == 1)
            {
                LiteralExpression le = expression.Arguments[0] as LiteralExpression;
                if (le != null && le.Value is int && (int)le.Value == (int)AutoScaleMode.Font)
                {
                    IsAutoScaleModeEqualsFontFound = true;
                }
            }
            if ((res || fieldname.Equals("Name")) || fieldname.Equals("ImageStream"))
            {
                // The control is pushed as a marker under the argument's value. A stack count
                // above 1 afterwards means the argument produced something; the final
                // PopStackObject removes the marker.
                _stack.Push(control);
                try
                {
                    _assignmenttarget = control;
                    VisitArguments(expression.Arguments);
                }
                catch
                {
                    // Removes one item before rethrowing, so a failed argument does not leave the
                    // pushed control on the stack.
                    PopStackObject();
                    throw;
                }
                finally
                {
                    _assignmenttarget = null;
                }
                if (_stack.Count > 1)
                {
                    object value = PopInnerObject();
                    // Boolean values arrive as integer literals, as in HandleRunCode.
                    if (value is int && GetParameterTypes(mcm.Parameters)[0] == typeof(bool))
                    {
                        value = (int)value == 1;
                    }
                    // Example: this.button1.Text = "OK" gives stack [button1, "OK"]; "OK" is
                    // popped and stored as resource property "Text", then button1 is popped.
                    if (value != null)
                    {
                        if (control == null)
                        {
                            throw new NonEvaluatableExpressionException("Assignment to non-initialized control ");
                        }
                        else
                        {
                            if (_IsInfragisticsSharedProps)
                            {
                                control.AddResourceProperty(_OriginalResourceID, value.GetType().AssemblyQualifiedName, value, true);
                            }
                            else
                            {
                                control.AddResourceProperty(fieldname, value.GetType().AssemblyQualifiedName, value, false);
                            }
                            _IsInfragisticsSharedProps = false;
                            if (fieldname.Equals("Name") && !(expression.Arguments[0] is LiteralExpression))
                            {//name might be deobfuscated
                                expression.Issue = "Strings in method are obfuscated. Name of control is: " + value;
                                GlobalParseData.Singleton().ParseInfos.SetObfuscationLevel(ObfuscationLevel.StringConstants);
                            }
                        }
                    }
                }
                PopStackObject();
            }
        }
        /// <summary>
        /// Returns false when the constructed object is not a control, leaving the caller to decide
        /// what to do with it.
        /// </summary>
        bool HandleThisAssignmentExpression(Expression expression, string fieldname, NewObjectExpression value)
        {
            if (IsControlObject(expression, value))
            {            
                CreateAndAssignControl(expression, fieldname, value);
                return true;
            }
            return false;
        }
        /// <summary>
        /// A local that holds a non-control object is only registered with a null value; the
        /// constructor itself is not evaluated.
        /// </summary>
        private void HandleLocalVariableAssignmentExpression(LocalVariableExpression expression, NewObjectExpression value)
        {
            VariableMetadata vmd = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            if (IsControlObject(expression, value))
            {
                CreateAndAssignControl(expression, vmd.Name, value);
            }
            else
            {
                if (!_locals.Keys.Contains(vmd.Name))
                {
                    _locals.Add(vmd.Name, null);
                }
            }
        }
        /// <summary>
        /// An assignment of new T(...) to a this-field or a local is handled structurally, without
        /// running the constructor. A non-control object assigned to a this-field is dropped.
        /// </summary>
        protected override void Visit(AssignExpression expression)
        {
            if (expression.Value is NewObjectExpression)
            {
                if (expression.Target is FieldReferenceExpression)
                {
                    FieldReferenceExpression fre = expression.Target as FieldReferenceExpression;
                    if (fre.TargetObject is ThisReferenceExpression)
                    {
                        HandleThisAssignmentExpression(expression, fre.Name, expression.Value as NewObjectExpression);
                        return;
                    }
                }
                if (expression.Target is LocalVariableExpression)
                {
                    HandleLocalVariableAssignmentExpression(expression.Target as LocalVariableExpression, expression.Value as NewObjectExpression);
                    return;
                }
            }
            try
            {
                try
                {
                    // The flag is limited to the target visit and reset in finally, so a value
                    // that reads an unknown field still reports it as not instantiated.
                    _leftsideofexpression = true;
                    Visit(expression.Target);
                }
                finally
                {
                    _leftsideofexpression = false;
                }
                Visit(expression.Value);
                // The value is popped first because it was pushed after the target.
                object v = PopStackObject();
                object target = PopStackObject();
                if (target is FieldDescriptor && expression.Value is NewObjectExpression)
                {
                    Expression tmpexp = expression.Value;
                    throw new ForbiddenLocationException("Was bedeutet das hier");
                }
                // Only local variables take the evaluated value. Field and member targets are not
                // updated by a plain assignment.
                if (target is LocalVarDescriptor)
                {
                    LocalVarDescriptor lvd = target as LocalVarDescriptor;
                    _locals[lvd.Name] = v;
                }
            }
            catch (ParserException pe)
            {
                Errors.Add(pe.Reason);
            }
        }
        /// <summary>
        /// set_X(new T(...)) on this is handled like a field assignment that creates a control.
        /// Every other setter goes to PropertyAssignment with the target's WFControl, which is null
        /// when the target is not a control.
        /// </summary>
        private void HandleSetter(MethodCallExpression expression, MemberDescriptor target, string fieldname)
        {
            if (expression.Arguments[0] is NewObjectExpression && target is ThisDescriptor)
            {
                if (HandleThisAssignmentExpression(expression, fieldname, expression.Arguments[0] as NewObjectExpression))
                {
                    return;
                }  
            }
            PropertyAssignment(expression, target.Value as WFControl, fieldname);
        }
        /// <summary>
        /// Turns get_X into a descriptor for the next call on the chain. No real property is read.
        /// </summary>
        private void HandleGetter(MethodCallExpression expression, MemberDescriptor target, string fieldname)
        {
            // On this, get_X yields the control named X when _Controls has one, and otherwise this
            // itself. That is how this.Controls ends up as the form's FieldDescriptor.
            if (target is ThisDescriptor)
            {
                if (_Controls[fieldname] != null)
                {
                    _stack.Push(new FieldDescriptor(fieldname, _Controls[fieldname]));
                }
                else
                {
                    _stack.Push(new FieldDescriptor(target.Name, _Controls[target.Name]));
                }
                return;
            }
           
            // Extends a member path: a member "Header" followed by get_Controls gives
            // "Header.Controls" on the same owner.
            if (target is MemberFieldDescriptor)
            {
                MemberFieldDescriptor member = target as MemberFieldDescriptor;
                _stack.Push(new MemberFieldDescriptor(target.Name, (member.FieldName + "." + fieldname), target.Value));
                return;
            }
            if (target is FieldDescriptor)
            {
                string membername = target.Name;
                MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
                TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.ReturnTypeToken) as TypeMetadata;
                Type targetobject_returntype = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);
                if (targetobject_returntype == null)
                {
                    string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
                    GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                    throw new NonEvaluatableExpressionException("Could not resolve Type " + name);
                }
                UnresolvedTypeException exc;
                // A member whose type has localizable properties becomes a virtual inner control
                // named "owner.member", for example "grid1.Header", created only once. Other
                // members stay as a path on the owner.
                if (GlobalAssemblyManager.Singleton().HasLocalizableProperties(targetobject_returntype, out exc))
                {
                    membername = membername + '.' + fieldname;
                    if (!_Controls.ContainsKey(membername))
                    {
                        WFControl newctrl =  new WFControl(membername, tm.DeclaringType + ", " + tm.AssemblyFullName);
                        newctrl.Issue = "Virtual control generated from inner member";
                        newctrl.ModifiableFlags |= ModifiableFlags.InnerControl;
                        _Controls.Add(newctrl);
                    }
                    _stack.Push(new MemberDescriptor(membername, _Controls[membername]));
                }
                else
                {
                    _stack.Push(new MemberFieldDescriptor(target.Name, fieldname, target.Value));
                }
                return;
            }
            if (expression.TargetObject is LocalVariableExpression)
            {
                //call for local variables not supported
                throw new NonEvaluatableExpressionException(string.Format("Operation on local variable {0} not supported by parser", target.Name));
            }

            _stack.Push(new MemberFieldDescriptor(target.Name, fieldname, target.Value));
        }
        /// <summary>
        /// Records the parent of each control in an array passed to AddRange. For non-control items
        /// on a localizable collection, it stores them as indexed resource properties instead.
        /// </summary>
        private void HandleAddRange(MethodCallExpression expression, MemberDescriptor target)
        {
            try
            {
                _calledFromAddRange = true;
                MemberFieldDescriptor fieldtarget = target as MemberFieldDescriptor;
                // this.Controls comes as the form's FieldDescriptor, a member's Controls as a
                // MemberFieldDescriptor; both name the parent.
                if (fieldtarget == null && !(target is FieldDescriptor))
                {
                    return;
                }
                VisitArguments(expression.Arguments);
                object arg = PopStackObject();
                WFControl[] a = arg as WFControl[];
                if (a != null)
                {
                    // The array position is kept as the child index. The listed control types also
                    // get a 1-based Order, so the item at index 0 gets Order 1.
                    for (int i = 0; i < a.Length; i++)
                    {
                        if (a[i] != null)
                        {
                            _ChildToParent.Add(a[i].ID, target.Name, i,RelationDefinedBy.AddMethod);
                            
                            switch (a[i].ControlType)
                            {
                                case ControlType.GridColumnStyles:
                                case ControlType.NumericUpDown:
                                case ControlType.StatusBarPanel:
                                    a[i].Order = i + 1;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    if (target is FieldDescriptor && target.Name.Equals("$this"))
                    {
                        throw new NonEvaluatableExpressionException("AddRange on this or base not supported");
                    }
                    // Once ApplyResources has supplied the resources, item arrays are not stored a
                    // second time.
                    if (ApplyResourcesFound)
                    {
                        return;
                    }
                    MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
                    TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;
                    Type targetobjecttype = GlobalAssemblyManager.Singleton().GetType(tm.AssemblyFullName, tm.DeclaringType);
                    if (targetobjecttype == null)
                    {
                        return;
                    }
                    // If the collection property is not found as an item collection on the
                    // declaring type, the base type is checked instead.
                    if(!ReflectionAssemblyManager.IsItemObjectCollection(targetobjecttype,fieldtarget.FieldName))
                    {
                        targetobjecttype = targetobjecttype.BaseType;
                    }
                    UnresolvedTypeException exc;
                    if (GlobalAssemblyManager.Singleton().IsLocalizableProperty(targetobjecttype, fieldtarget.FieldName,out exc))
                    {
                        WFControl targetctrl = fieldtarget.Value as WFControl;
                        object[] args = arg as object[];
                        for (int i = 0; i < args.Length; i++)
                        {
                            // Resource names are the field name for the first item and the name
                            // plus the index for the rest: Items, Items1, Items2. Null items are
                            // skipped but still use up their index.
                            string resname = i == 0 ? fieldtarget.FieldName : fieldtarget.FieldName + i.ToString();
                            if (args[i] != null)
                            {
                                targetctrl.AddResourceProperty(resname, args[i].GetType().AssemblyQualifiedName, args[i], true);
                            }
                        }
                    }
                    else
                    {
                        if (exc != null)
                        {
                            string name = tm.DeclaringType + ", " + tm.AssemblyFullName;
                            GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                _calledFromAddRange = false;
            }
        }
        /// <summary>
        /// Records the parent of a single added control, with index -1 because Add gives no
        /// position.
        /// </summary>
        private void HandleAdd(MethodCallExpression expression, MemberDescriptor target)
        {
            VisitArguments(expression.Arguments);
            object arg = PopStackObject();
            string argid = null;
            WFControl argctrl;
            if (arg is FieldDescriptor)
            {
                argctrl = null;
                argctrl = (arg as MemberDescriptor).Value as WFControl;
                if (argctrl == null)
                {
                    throw new NonEvaluatableExpressionException("Add cannot be performed because type is unknown");
                }
                argid = argctrl.ID; 
            }
            else if (arg is MemberFieldDescriptor)
            {
                MemberFieldDescriptor mfd = (arg as MemberFieldDescriptor);
                argid = mfd.FieldName;
            }
            string name = target.Name;
            if (target is MemberFieldDescriptor)
            {
                MemberFieldDescriptor mfd = target as MemberFieldDescriptor;
                // For a member path, the parent is the part before the last dot: "Header.Controls"
                // gives "Header". A path without a dot keeps the target's own name.
                int lastdot = mfd.FieldName.LastIndexOf('.');
                if (lastdot >= 0)
                {
                    name = mfd.FieldName.Substring(0, lastdot);
                }
            }
            if (argid != null)
            {
                _ChildToParent.Add(argid, name, -1, RelationDefinedBy.AddMethod);
            }
            

        }

        /// <summary>
        /// Central dispatch for method calls. It visits the target, routes resource managers and
        /// live calls first, then getters, setters, AddRange and Add. Calls of any other name have
        /// no effect after the target visit.
        /// </summary>
        protected override void Visit(MethodCallExpression expression)
        {
            try
            {
                StringdEcryption = false;
                _CurrentControlName = null;
                MethodCallMetadata mcm = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;
                TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;
                string name = mcm.MethodName;
                MemberDescriptor target = null;
                if (expression.TargetObject != null)
                {
                    Visit(expression.TargetObject);
                    if (_stack.Count == 0)
                    {
                        throw new NonEvaluatableExpressionException("Invalid target object");
                    }
                    target = PopStackObject() as MemberDescriptor;
                    // Every call other than a ComponentResourceManager call needs a descriptor
                    // target; raw values and InvalidObject targets abort the statement.
                    if (target == null || target.Value is InvalidObject)
                    {
                        if (!tm.DeclaringType.Equals("System.ComponentModel.ComponentResourceManager"))
                        {
                            throw new NonEvaluatableExpressionException("Invalid target object");
                        }
                    }
                }
                if (tm.DeclaringType.Equals("System.Resources.ResourceManager"))
                {
                    HandleDotNet1XResourceReading(expression);
                    GlobalParseData.Singleton().ParseInfos.SetResourceReaderScheme(ResourceReaderScheme.Framework1X);
                    ResourceReaderScheme = ResourceReaderScheme.Framework1X;
                    return;
                }
                else if (tm.DeclaringType.Equals("System.ComponentModel.ComponentResourceManager"))
                {
                    HandleDotNet2XResourceReading(expression);
                    GlobalParseData.Singleton().ParseInfos.SetResourceReaderScheme(ResourceReaderScheme.Framework2X);
                    ResourceReaderScheme = ResourceReaderScheme.Framework2X;
                    if (StringdEcryption && _CurrentControlName != null)
                    {//name might be deobfuscated
                        expression.Issue = "Strings in method are obfuscated. Name of control is: " + _CurrentControlName;
                        GlobalParseData.Singleton().ParseInfos.SetObfuscationLevel(ObfuscationLevel.StringConstants);
                    }
                    return;
                }
                else if (expression.TargetObject == null || _runcode > 0)
                {
                    if (!(target is FieldDescriptor || target is ThisDescriptor))
                    {
                        try
                        {
                            _rightsideofexpression = true;
                            HandleRunCode(expression, target);
                        }
                        finally
                        {
                            _rightsideofexpression = false;
                        }
                        return;
                    }
                }
                // Once set, the flag stays true for the rest of the block. It changes how
                // IsControlObject treats unresolved types.
                if (!_BeginInitOrSuspendLayoutSeen)
                {
                    if (name.Equals("BeginInit") || name.Equals("SuspendLayout"))
                    {
                        _BeginInitOrSuspendLayoutSeen = true;
                    }
                }
                 
                if (name.StartsWith("get_"))
                {
                    //getter
                    HandleGetter(expression, target, name.Substring(4));
                    return;
                }
                else if (expression.TargetObject != null && name.StartsWith("set_") && mcm.Parameters.Count() == 1)
                {
                    //setter
                    HandleSetter(expression, target, name.Substring(4));
                    return;
                }
                else if (name.Equals("AddRange"))
                {
                    HandleAddRange(expression, target);
                    return;
                }
                else if (name.Equals("Add"))
                {
                    HandleAdd(expression, target);
                    TypeMetadata returntype = _MetadataTokenContainer.GetData(mcm.ReturnTypeToken) as TypeMetadata;
                    if (!returntype.DeclaringType.Equals("System.Void"))
                    {
                        // A non-void Add pushes a placeholder, so a following PopStatement removes
                        // that instead of an unrelated stack item.
                        _stack.Push(new InvalidExpression("Method not found"));
                    }
                    return;
                }
            }
            catch (ParserException pe)
            {
                Errors.Add(pe.Reason);
                // Recorded in Errors and also rethrown, unlike assignment errors, which are only
                // recorded.
                throw;
            }
        }
        protected override void Visit(LiteralExpression expression)
        {
            _stack.Push(expression.Value);
        }
        /// <summary>
        /// True only for a constructor with a single argument that is the field named "components".
        /// </summary>
        bool NewObjectExpressionHasComponentAsParameter(NewObjectExpression oe)
        {
            if(oe.Arguments.Count != 1)
            {
                return false;
            }
            FieldReferenceExpression fre = oe.Arguments[0] as FieldReferenceExpression;
            if(fre == null)
            {
                return false;
            }
            return fre.Name.Equals("components");
        }
        /// <summary>
        /// True only for a call to ResourceManager.GetString, checked by method name and declaring
        /// type.
        /// </summary>
        bool CheckInitExpressionIsGetString(Expression expression)
        {
            MethodCallExpression mce = expression as MethodCallExpression;
            if(mce == null)
            {
                return false;
            }
            MethodCallMetadata mcm = _MetadataTokenContainer.GetData(mce.Token) as MethodCallMetadata;
            TypeMetadata tm = _MetadataTokenContainer.GetData(mcm.TypeToken) as TypeMetadata;

            if (mcm.MethodName.Equals("GetString") && tm.DeclaringType.Equals("System.Resources.ResourceManager"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a real array from a NewArrayExpression. The element type switches to WFControl
        /// when an initializer yields a control.
        /// </summary>
        protected override void Visit(NewArrayExpression expression)
        {
            TypeMetadata tm = _MetadataTokenContainer.GetData(expression.ElementTypeToken) as TypeMetadata;
            string assemblyname = tm.AssemblyFullName;
            string typename = tm.DeclaringType;
            bool isstring = false;
            Type elementtype = null;
            if (expression.Initializer.Count > 0)
            {
                Expression initexpr = expression.Initializer[0];
                if(initexpr is FunctionReferenceExpression)
                {
                    throw new NonEvaluatableExpressionException("FunctionReferenceExpression");
                }
                // A string array whose first initializer is GetString is created with its size
                // only, and its elements are left null.
                if (typename.Equals("System.String") && CheckInitExpressionIsGetString(initexpr))
                {
                    isstring = true;
                }
                if (!isstring)
                {
                    // The first initializer is visited here only to detect a control element type;
                    // it is visited again by the fill loop.
                    Visit(initexpr);
                    MemberDescriptor descriptor = PopStackObject() as MemberDescriptor;
                    if (descriptor != null && descriptor.Value is WFControl)
                    {
                        elementtype = typeof(WFControl);
                    }
                }
            }
            if(elementtype == null)
            {
                Assembly elementassembly = GlobalAssemblyManager.Singleton().LoadAssembly(assemblyname);
                if (elementassembly == null)
                {
                    string name = typename + ", " + assemblyname;
                    GlobalParseData.Singleton().ParseInfos.AddMissingReference(name, ResolvingFlags.Unresolved);
                    throw new NonEvaluatableExpressionException("Could not resolve Type " + name);
                }
                elementtype = elementassembly.GetType(typename);
            }
            while(true)
            {
                Visit(expression.Dimension);
                object dimsize = PopStackObject();
                // The size comes from the dimension expression; a null size converts to 0 and
                // gives an empty array.
                Array arr = Array.CreateInstance(elementtype, System.Convert.ToInt32(dimsize));
                _stack.Push(arr);
                if(isstring)
                {
                    break;
                }
                bool restart = false;
                for (int i = 0; i < expression.Initializer.Count; i++)
                {
                    Expression exp = expression.Initializer[i];
                    Visit(exp);
                    object el = PopStackObject();
                    MemberDescriptor md = el as MemberDescriptor;
                    if (md != null)
                    {
                        el = md.Value;
                    }
                    // A control found after the element type was fixed forces a restart with
                    // WFControl as the element type, so that every element fits.
                    if(el is WFControl && elementtype != typeof(WFControl))
                    {
                        elementtype = typeof(WFControl);
                        restart = true;
                        break;
                    }
                    try
                    {
                        // A value that does not fit the element type is dropped, leaving that slot
                        // at its default.
                        arr.SetValue(el, i);
                    }
                    catch (Exception)
                    {
                        //ignore
                    }
                }
                if (!restart)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Arithmetic and other binary operators cannot be evaluated, so any statement that
        /// contains one aborts.
        /// </summary>
        protected override void Visit(BinaryOperationExpression expression)
        {
            throw new NonEvaluatableExpressionException("Operation " + expression.Instruction + " not supported");
        }
        /// <summary>
        /// Discards the value of an expression used as a statement; on an empty stack nothing
        /// happens.
        /// </summary>
        protected override void Visit(PopStatement expression)
        {
            PopStackObject();
        }
    }
}
