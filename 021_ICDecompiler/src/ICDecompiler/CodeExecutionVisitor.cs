/*
 * Evaluates a tree of statements against live objects, so that the calls and assignments it
 * contains are actually performed on a Windows Forms control and the components it creates.
 * Execute stores the token container that every visitor uses to turn tokens into type, variable
 * and method metadata, then walks the block. Each expression visitor pushes its result on a shared
 * stack, and the visitor of the enclosing expression pops the values it needs. Field and local
 * references push descriptors rather than values, and PopInnerObject, AssignExpression and
 * MethodCallExpression resolve them against the field and local dictionaries, which belong to the
 * caller and are updated in place. Types are resolved through GlobalAssemblyManager, and
 * constructors, methods and property accessors are invoked by reflection, with Panel or __PSLPanel
 * created in place of control types that cannot be resolved.
 */
using TelneRo.ReflectionHelper;
using ExtensionMethods;
using ICDecompiler.Ast;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ICDecompiler
{
    public class CodeExecutionVisitor : BaseVisitor
    {
        /// <summary>
        /// Set by Execute and dereferenced by every visitor that resolves a token, so Execute has
        /// to be the entry point; before it runs this is null.
        /// </summary>
        private MetadataTokenContainer _MetadataTokenContainer;
        /// <summary>
        /// The object pushed for every 'this' reference, so calls on 'this' run against this
        /// control.
        /// </summary>
        private Control _form;
        /// <summary>
        /// Metadata of the type named by the most recent NewObjectExpression; it keeps that value
        /// after the constructor call finishes.
        /// </summary>
        protected TypeMetadata _CurTypeMetaData;
        /// <summary>
        /// Name and object of the last component or resource seen. Every method call clears the
        /// name first, and captured setters, StringObjectPair arguments, set_Name calls and
        /// assignments fill it in again.
        /// </summary>
        protected string _ComponentResourceName;
        protected object _ComponentResource;

        /// <summary>
        /// Both dictionaries are the caller's own instances, written in place, so captured
        /// properties, field assignments and new locals remain visible to the caller after Execute
        /// returns.
        /// </summary>
        private Dictionary<string, object> _fields;
        private Dictionary<string, object> _locals;

        /// <summary>
        /// Each expression visitor leaves its value here, or a descriptor for fields, locals and
        /// array slots, and the visitor of the enclosing expression pops it.
        /// </summary>
        protected Stack<object> _stack = new Stack<object>();
        public CodeExecutionVisitor(Control form, Dictionary<string, object> fields, Dictionary<string, object> locals)
        {
            _form = form;
            _fields = fields;
            _locals = locals;
            _CurTypeMetaData = null;
        }

        public void Execute(BlockStatement block, MetadataTokenContainer mtc)
        {
            _MetadataTokenContainer = mtc;
            Visit(block);
        }

        protected override void Visit(ThisReferenceExpression expression)
        {
            _stack.Push(_form);
        }

        /// <summary>
        /// Pushes the field's value as it is at this moment. Unlike locals, an unknown field is not
        /// added to _fields, so a later method call on it reports it as not found.
        /// </summary>
        protected override void Visit(FieldReferenceExpression expression)
        {
            if (_fields.ContainsKey(expression.Name))
                _stack.Push(new FieldDescriptor(expression.Name, _fields[expression.Name]));
            else
            {
                _stack.Push(new FieldDescriptor(expression.Name, null));
            }
        }

        /// <summary>
        /// Reads a property by reflection: expression.Name is looked up as a public instance
        /// property on the runtime type of the popped object, and null is pushed when that object
        /// is null or has no such property.
        /// </summary>
        protected override void Visit(LoadFieldAddressExpression expression)
        {
            Visit(expression.Value);
            Type tp = null;
            System.Reflection.PropertyInfo pp = null;
            object value = null;
            object obj = _stack.Pop();
            if (obj != null)
                tp = obj.GetType();
            if (tp != null)
                pp = tp.GetProperty(expression.Name);
            if (pp != null)
                value = pp.GetValue(obj, null);
            _stack.Push(value);
        }

        /// <summary>
        /// Resolves the token to the variable's name and pushes its current value; a name seen for
        /// the first time is registered with null so later lookups through _locals find it.
        /// </summary>
        protected override void Visit(LocalVariableExpression expression)
        {
            var meta = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            if (_locals.ContainsKey(meta.Name))
                _stack.Push(new LocalVarDescriptor(meta.Name, _locals[meta.Name]));
            else
            {
                _locals[meta.Name] = null;
                _stack.Push(new LocalVarDescriptor(meta.Name, null));
            }

        }

        /// <summary>
        /// Same as LocalVariableExpression; Add cannot clash here because the key was just found to
        /// be absent.
        /// </summary>
        protected override void Visit(LocalVariableReferenceExpression expression)
        {
            var meta = _MetadataTokenContainer.GetData(expression.LocalVarToken) as VariableMetadata;
            if (_locals.ContainsKey(meta.Name))
                _stack.Push(new LocalVarDescriptor(meta.Name, _locals[meta.Name]));
            else
            {
                _locals.Add(meta.Name, null);
                _stack.Push(new LocalVarDescriptor(meta.Name, null));
            }
        }

        /// <summary>
        /// A token of 0 and a type that GlobalAssemblyManager cannot resolve both yield
        /// typeof(Panel), so a typeof expression always pushes some Type.
        /// </summary>
        protected override void Visit(TypeOfExpression expression)
        {
            if (expression.TypeDefinitionToken == 0)
            {
                _stack.Push(typeof(Panel));
                return;
            }
            var meta = _MetadataTokenContainer.GetData(expression.TypeDefinitionToken) as TypeMetadata;
            Type tp = GlobalAssemblyManager.Singleton().GetType(meta.AssemblyFullName, meta.DeclaringType);
            if (tp == null)
            {
                tp = typeof(Panel);
            }
            _stack.Push(tp);
        }
        /// <summary>
        /// Object creation from the tree resolves types through GlobalAssemblyManager; only the
        /// overload called with true uses Type.GetType.
        /// </summary>
        protected override void Visit(NewObjectExpression expression)
        {
            Visit(expression, false);
        }

        /// <summary>
        /// A conversion pushes its argument's value unconverted: a literal directly, any other
        /// argument by visiting it.
        /// </summary>
        protected override void Visit(ConversionExpression expression)
        {
            if(expression.Argument is LiteralExpression)
                _stack.Push((expression.Argument as LiteralExpression).Value);
            else
                Visit(expression.Argument);
        }

        /// <summary>
        /// The decompiler keeps the arguments last-first, so popping fills paras in order: for
        /// (a, b) paras[0] is a.
        /// </summary>
        protected virtual void Visit(NewObjectExpression expression, bool runningFromDesinger)
        {
            Visit(expression.Arguments);

            object[] paras = new object[expression.Arguments.Count];
            for (int i = 0; i < paras.Length; i++)
                paras[i] = PopInnerObject();

            _CurTypeMetaData = _MetadataTokenContainer.GetData(expression.ObjectToken) as TypeMetadata;
            Type tp = null;

            // Builds an assembly-qualified name such as 'Ns.MyType, MyAssembly' for Type.GetType;
            // any exception it throws just leaves tp null.
            if (runningFromDesinger)
            {
                try
                {
                    tp = Type.GetType(_CurTypeMetaData.DeclaringType + ", " + _CurTypeMetaData.AssemblyFullName);
                }
                catch { }
            }
            else
                tp = GlobalAssemblyManager.Singleton().GetType(_CurTypeMetaData.AssemblyFullName, _CurTypeMetaData.DeclaringType);

            // Unresolved control types still produce an object: __PSLPanel built with no
            // arguments, discarding the popped ones, so later calls on it still have a target. Any
            // other unresolved type stops evaluation.
            if (tp == null)
            {
                if (_CurTypeMetaData.IsControlType)
                {
                    tp = typeof(__PSLPanel);
                    paras = new object[0];
                }
                else
                {
                    throw new NonEvaluatableExpressionException("Could not resolve property type "
                               + _CurTypeMetaData.DeclaringType + ", " + _CurTypeMetaData.AssemblyFullName);
                }
            }

            // May itself swap in a Panel or return null when the type probe fails; null only comes
            // back for non-control types and is turned into an exception.
            object obj = CreateObjectInstance(tp, paras, _CurTypeMetaData.IsControlType);

            if(obj == null)
                throw new NonEvaluatableExpressionException("Could not resolve property type "
                                + tp.AssemblyQualifiedName);

            _stack.Push(obj);
        }

        /// <summary>
        /// Pops one value and unwraps descriptors; an empty stack makes Pop throw
        /// InvalidOperationException, which is caught so the result is null.
        /// </summary>
        private object PopInnerObject()
        {
            object tmpobj = null;
            try
            {
                tmpobj = _stack.Pop();
            }
            catch (System.Exception e) { }

            //Actual field type field value retrieved from the stack
            if (tmpobj is FieldDescriptor)
            {
                var fd = tmpobj as FieldDescriptor;
                return fd.Value;
            }
            else if (tmpobj is LocalVarDescriptor)
            {
                // A field descriptor yields the value captured when it was pushed, but a local is
                // read again from _locals, so an assignment made after the push is seen.
                var lv = tmpobj as LocalVarDescriptor;
                return _locals[lv.Name];
            }
            return tmpobj;
        }

        /// <summary>
        /// Returns true only for TableLayoutPanel's GrowStyle setter:
        /// 'System.Windows.Forms.TableLayoutPanel' + '.' + 'set_GrowStyle' matches, and the call
        /// visitor then resolves that setter but does not invoke it.
        /// </summary>
        private bool SkipSetProperty(string typefullname, string propname)
        {
            string fullname = typefullname + '.' + propname;

            if (fullname.Equals("System.Windows.Forms.TableLayoutPanel.set_GrowStyle"))
                return true;
            
                        
            return false;
        }

        protected override void Visit(MethodCallExpression expression)
        {
            // The call's metadata and its declaring type's metadata give the assembly, type and
            // method names used for every lookup below.
            MethodCallMetadata md = _MetadataTokenContainer.GetData(expression.Token) as MethodCallMetadata;

            //Collect informations about the method call expression, which is 
            //called by the TargetObject
            TypeMetadata tm = _MetadataTokenContainer.GetData(md.TypeToken) as TypeMetadata;
            string assemblyname = tm.AssemblyFullName;

            string typename = tm.DeclaringType;
            string methodname = md.MethodName;

            // The flag only goes from false to true here: a BeginInit or SuspendLayout call, or a
            // call whose target is a call and whose single argument is a call, sets it. From then
            // on setters on a Form or UserControl are invoked instead of captured.
            if (!_BeginInitOrSuspendLayoutSeen)
            {
                if (methodname.Equals("BeginInit") || methodname.Equals("SuspendLayout"))
                {
                    _BeginInitOrSuspendLayoutSeen = true;
                }

                if (expression.TargetObject is MethodCallExpression && expression.Arguments.Count == 1
                    && expression.Arguments[0] is MethodCallExpression)
                {
                    _BeginInitOrSuspendLayoutSeen = true;
                }
            }



            //Check and evaluate TargetObject first
            // with type comas object construction
            object targetObject = null;
            // The target is evaluated before anything else; a call without a target object leaves
            // targetObject null, which is how static calls reach Invoke.
            if (expression.TargetObject != null)
            {
                Visit(expression.TargetObject);
                if (_stack.Count > 0)
                    targetObject = _stack.Pop();
            }
            //Type obtained from the assembly
            //If type can't be obtained, method search will be conturied on the
            //TargetObject if TargetObject not null;
            Type targetType = null;
            Type[] paraTypes = null;


            // Failure to load the assembly or type is ignored here; targetType stays null and the
            // runtime type of the target is tried below.
            try
            {
                System.Reflection.Assembly asm = GlobalAssemblyManager.Singleton().LoadAssembly(assemblyname);
                if (asm != null)
                    targetType = asm.GetType(typename);
            }
            catch { }
            // Descriptors are resolved against the dictionaries as they are now, not the value
            // captured at push time; an unknown field or local name ends evaluation with an
            // exception.
            if (targetObject is FieldDescriptor)
            {
                FieldDescriptor fd = targetObject as FieldDescriptor;
                if (!_fields.ContainsKey(fd.Name))
                    throw new NonEvaluatableExpressionException("Field not found. Unresolved base class?");
                targetObject = _fields[fd.Name];
            }
            else if (targetObject is LocalVarDescriptor)
            {
                LocalVarDescriptor md1 = targetObject as LocalVarDescriptor;
                if (!_locals.ContainsKey(md1.Name))
                    throw new NonEvaluatableExpressionException("target of method call cannot be null");
                targetObject = _locals[md1.Name];
            }
            // Falling back to the target's runtime type is allowed only for Control-derived
            // objects; a null target, or a non-control one whose type cannot be resolved, throws.
            if (targetType == null)
            {
                if (targetObject== null || !targetObject.GetType().IsDerivedFrom(typeof(Control)))
                {
                    throw new NonEvaluatableExpressionException("Could not resolve type for call"
                        + tm.DeclaringType + ", " + tm.AssemblyFullName);
                }

                targetType = targetObject.GetType();
            }

            _ComponentResourceName = null;
            //If the target type is known try to find if method name matches
            if (targetObject != null)
            {
                Type tp = targetObject.GetType();
                // Before the flag is set, a one-argument setter on a Form or UserControl is not
                // invoked: set_Text("Main") writes _fields["Text"] = "Main", records it as the
                // current resource, and returns without pushing anything, as a void setter would.
                if (methodname.StartsWith("set_"))
                {
                    if (typeof(Form).IsAssignableFrom(tp) || typeof(UserControl).IsAssignableFrom(tp))
                    {
                        if (expression.Arguments.Count == 1)
                        {
							if (!_BeginInitOrSuspendLayoutSeen) {
                                String nm = methodname.Substring(4);
                                Visit(expression.Arguments);

                                object obj = PopInnerObject();
                                _fields[nm] = obj;                            
							
								_ComponentResourceName = nm;
                                _ComponentResource = obj;
								return;
							}
                        }
                    }
                }
                // A matching getter reads back such a captured value: after the set_Text example,
                // get_Text pushes "Main" without touching the control. A name never captured falls
                // through to a real call.
                if (methodname.StartsWith("get_"))
                {
                    if (typeof(Form).IsAssignableFrom(tp) || typeof(UserControl).IsAssignableFrom(tp))
                    {
                        if (expression.Arguments.Count == 0)
                        {
                            string nm = methodname.Substring(4); ;
                            if (_fields.ContainsKey(nm))
                            {
                                _stack.Push(_fields[nm]);
                                return;
                            }
                        }
                    }
                }
            }
            //for methods
            try
            {
                // Exceptions of the expected kind pass through; any other failure while resolving
                // parameter types is reported as a NonEvaluatableExpressionException.
                paraTypes = GetParameterTypes(md.Parameters);
            }
            catch(NonEvaluatableExpressionException ex)
            {
                throw ex;
            }
            catch 
            {
                throw new NonEvaluatableExpressionException("Could not resolve parameter types for call");

            }

            // Lookup order: a public instance or static method with exactly these parameter types,
            // then a static method of that name, public or not, without regard to parameters, then
            // a public constructor with these parameter types.
            System.Reflection.MethodInfo mi = targetType.GetMethod(methodname, paraTypes);
            //for constructors
            
            System.Reflection.ConstructorInfo ci = null ;

            if (mi == null)
            {
                //This is to handle some extension methods
                //ex: this.grafik.Series.SuspendUpdates();
                mi = targetType.GetMethod(methodname, System.Reflection.BindingFlags.Static |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.FlattenHierarchy);
            }

            if (mi == null)
                ci = targetType.GetConstructor(paraTypes);
            if (mi == null && ci == null)
                throw new NonEvaluatableExpressionException("Could not resolve method to call"
                    + tm.DeclaringType + ", " + tm.AssemblyFullName + "." + methodname);

            //Evaluate parameters
            Visit(expression.Arguments);

            object[] paras = new object[expression.Arguments.Count];
            for (int i = 0; i < paras.Length; i++)
            {
                object obj = PopInnerObject();

                if (obj != null)
                {
                    // A resource argument passes its value to the call, its key becomes the
                    // current resource name, and the call's target becomes the resource object.
                    StringObjectPair sop = obj as StringObjectPair;
                    if (sop != null)
                    {
                        _ComponentResource = targetObject;
                        _ComponentResourceName = sop.Key;
                        obj = sop.Value;
                    }

                    

                    // A marker object for a missing resource stops evaluation instead of being
                    // passed to the call.
                    if (obj != null && obj.GetType() == typeof (ObjectNotFoundInResources))
                        throw new NonEvaluatableExpressionException("Resource data not found in resources.");
                }

                FieldDescriptor fd = obj as FieldDescriptor;
                if(fd != null)
                    obj = _fields[fd.Name];
                // Boolean parameters receive numeric values compared with 1: 1 or true becomes
                // true, while 0 and any other number such as 2 become false.
                if (paraTypes[i] == typeof(bool) && obj != null)
                    obj = Convert.ToInt32(obj) == 1;
                paras[i] = obj;

            }

            //Invoke the method
            object ret = null;
            ReflectionHelper.UnInitializedComponentException unInitComponentException = null;

            try
            {
                if (mi != null)
                {
                    
                    // A set_Name call with a string records the target as the current component
                    // under that name, even if the call itself then fails.
                    if (methodname.Equals("set_Name") && targetObject != null && paras.Length == 1 && paras[0] is string)
                    {

                        _ComponentResource = targetObject;
                        _ComponentResourceName = paras[0] as string;
                        
                    }

                    // A call whose first argument is null is not made and yields null, as does a
                    // setter that SkipSetProperty rejects; for example set_Image(null) leaves the
                    // property unchanged.
                    if (paras.Length > 0 && paras[0] == null)
                        ret = null;
                    else if (!SkipSetProperty(typename, methodname))
                        ret = mi.Invoke(targetObject, paras);
                }
                else
                    ret = ci.Invoke(paras);
            }
            catch (System.Reflection.TargetInvocationException tiex)
            {
                // An uninitialized-component failure is held and rethrown after the stack is
                // updated; every other exception from the call is absorbed and leaves ret null.
                if (tiex.InnerException is ReflectionHelper.UnInitializedComponentException)
                {
                    unInitComponentException = tiex.InnerException as ReflectionHelper.UnInitializedComponentException;
                }
            }
            catch (System.Exception ex)
            {
            }

            // A result is pushed when there is one or the method is declared non-void, so a failed
            // getter still pushes null for its consumer while void calls leave the stack
            // unchanged; a successful constructor pushes its new object.
            if (ret != null || (mi != null && !mi.ReturnType.FullName.Equals("System.Void")))
            {                
                _stack.Push(ret);
            }

            //Internally a child add method invokation fails due to uninitialized component exception
            //We track and catch it later and stop
            // to parent other components
            if (unInitComponentException != null)
                throw unInitComponentException;
        }

        /// <summary>
        /// Maps each parameter type token to a Type loaded through GlobalAssemblyManager; an
        /// unknown assembly or type name throws, and an empty token array gives an empty Type
        /// array, which matches parameterless overloads.
        /// </summary>
        private Type[] GetParameterTypes(uint[] paras)
        {

            Type[] types = new Type[paras.Count()];

            for (int i = 0; i < paras.Count(); i++)
            {
                TypeMetadata md = _MetadataTokenContainer.GetData(paras[i]) as TypeMetadata;
                string assemblyname = md.AssemblyFullName;
                string typename = md.DeclaringType;

                System.Reflection.Assembly asm = GlobalAssemblyManager.Singleton().LoadAssembly(assemblyname);
                if (asm != null)
                {
                    try
                    {
                        types[i] = asm.GetType(typename);
                        if (types[i] == null)
                            throw new NonEvaluatableExpressionException("Could not resolve type for parameter: " + typename);
                    }
                    catch
                    {
                        throw new NonEvaluatableExpressionException("Could not resolve type for parameter: " + typename);
                    }

                }
                else
                    throw new NonEvaluatableExpressionException("Assembly not found " + assemblyname);

            }

            return types;
        }
        protected override void Visit(LiteralExpression expression)
        {
            _stack.Push(expression.Value);
        }

        protected override void Visit(AssignExpression expression)
        {
            // The target is visited first and the value second, so the value lies on top: it is
            // popped first as srcObj and the target below it. A stack with too few entries leaves
            // the missing one null.
            Visit(expression.Target);
            Visit(expression.Value);
            if (expression.Value.NodeType == NodeType.InvalidExpression)
                throw new NonEvaluatableExpressionException("Invalid expression for the assignment");
            object srcObj = null;
            object targetObj = null;
            try
            {
                srcObj = _stack.Pop();
                targetObj = _stack.Pop();
            }
            catch(Exception ex) {}
            
            // A source descriptor is replaced by the current field or local value, so 'a = b'
            // copies what b holds now.
            if(srcObj is FieldDescriptor)
                srcObj = _fields[(srcObj as FieldDescriptor).Name];
            else if (srcObj is LocalVarDescriptor)
                srcObj = _locals[(srcObj as LocalVarDescriptor).Name];

            // Field and local targets write into the caller's dictionaries and name the component;
            // array-slot targets change the element and keep the previous component name.
            if (targetObj is FieldDescriptor)
            {
                FieldDescriptor fd = targetObj as FieldDescriptor;
                _fields[fd.Name] = srcObj;
                _ComponentResourceName = fd.Name;
            }
            else if (targetObj is LocalVarDescriptor)
            {
                LocalVarDescriptor fd = targetObj as LocalVarDescriptor;
                _locals[fd.Name] = srcObj;
                _ComponentResourceName = fd.Name;
            }
            else if (targetObj is ArrayIndexDescriptor)
            {
                ArrayIndexDescriptor fd = targetObj as ArrayIndexDescriptor;

                Array objArray;
                // The array is the value a local descriptor held when the element was indexed, or
                // else the popped object itself.
                LocalVarDescriptor lfd = fd.Array as LocalVarDescriptor;
                if (lfd != null)
                {
                    objArray = (Array)lfd.Value;
                }
                else
                {
                    objArray = (Array)fd.Array;//Code object expected
                }
                if (objArray.Rank != 1)
                    throw new NonEvaluatableExpressionException("Only one dimensional arrays can be processed ");
                long[] indices = new long[1];
                indices[0] = fd.Index;
                // A value of another type is first converted to the element type; for example 5
                // stored into a string[] slot becomes "5" through Convert.ChangeType. Only an
                // InvalidCastException is rewrapped.
                Type tp = objArray.GetType().GetElementType();
                if (tp != srcObj.GetType())
                {
                    try
                    {
                        srcObj = Convert.ChangeType(srcObj, tp);
                    }
                    catch (System.InvalidCastException ex)
                    {
                        throw new NonEvaluatableExpressionException(ex.Message);
                    }
                }

                objArray.SetValue(srcObj, indices);
            }
            _ComponentResource = srcObj;
        }

        /// <summary>
        /// Relies on the base visit leaving the array and then the index on the stack: the index on
        /// top is popped first, and both are wrapped in a descriptor that AssignExpression writes
        /// through.
        /// </summary>
        protected override void Visit(ArrayIndexExpression expression)
        {
            base.Visit(expression);
            object obj = (object)_stack.Pop();

            int index = Convert.ToInt32(obj);
            object arrayObj = (object)_stack.Pop();

            _stack.Push(new ArrayIndexDescriptor(arrayObj, index));
        }
        /// <summary>
        /// Creates the array from the element type and the evaluated dimension, pushes it, then
        /// stores each initializer at its position; each initializer's value sits above the array
        /// and is popped, so the array remains as the result.
        /// </summary>
        protected override void Visit(NewArrayExpression expression)
        {
            TypeMetadata topLevelElementMetaData = _MetadataTokenContainer.GetData(expression.ElementTypeToken) as TypeMetadata;
            string topLevelElementAssemblyName = topLevelElementMetaData.AssemblyFullName;
            string topLevelElementTypeName = topLevelElementMetaData.DeclaringType;
            System.Reflection.Assembly toplevelassembly = GlobalAssemblyManager.Singleton().LoadAssembly(topLevelElementAssemblyName);
            // When the element type's assembly cannot be loaded nothing is pushed, so the
            // enclosing expression finds no array.
            if (toplevelassembly == null)
                return;
            Type topLevelElementType = toplevelassembly.GetType(topLevelElementTypeName);
            Visit(expression.Dimension);//Expected to be published to the stack
            object obj = (object)_stack.Pop();//Pop the size ()
            Array arrayInstance = Array.CreateInstance(topLevelElementType, Convert.ToInt32(obj));

            _stack.Push(arrayInstance);

            for (int i = 0; i < expression.Initializer.Count ; i++)
            {
                Expression expr = expression.Initializer[i];
               

                Visit(expr);

                obj = (object)_stack.Pop();

                if (obj is StringObjectPair)
                {
                    obj = (obj as StringObjectPair).Value;
                }

                // Resource pairs give their value and member descriptors the value they carry, so
                // the array holds plain objects.
                MemberDescriptor md = obj as MemberDescriptor;
                if (md != null)
                    obj = md.Value;

                // Failed stores are skipped: with a dimension of 2 and three initializers, the
                // third SetValue throws and that element is dropped.
                try
                {
                    arrayInstance.SetValue(obj, i);
                }
                catch { }//Index is row boud exception continue as usual
            }
            
        }



        /// <summary>
        /// Probes the type with these arguments against the assembly paths known to
        /// GlobalAssemblyManager before creating it; if the probe fails, a control type is replaced
        /// by a Panel built without arguments, and any other type yields null.
        /// </summary>
        virtual protected object CreateObjectInstance(Type type, object[] args, bool iscontrol)
        {
            if (ReflectionHelper.AppDomainTypeProber.TypeProbe(type, args, GlobalAssemblyManager.Singleton().GetAssemblyPathes()))
                return CreateObject(type, args);
            else
            {               
                if (iscontrol)
                {
                    type = typeof(Panel);
                    args = new object[0];
                }
                else
                    return null;
            }
            return CreateObject(type, args);
        }
    }


}
