/*
 * Wraps one property of a live parent object so parsed values can be written to it. The
 * constructor that takes a parsed Property resolves a dependency property first, either from a
 * built-in id table for negative ids or by declaration. It then applies any declared converter
 * type, and without a dependency property it falls back to the parent's content property or to a
 * public CLR property and event flag found by reflection. SetValue converts string values with the
 * chosen TypeConverter and writes through DependencyObject.SetValue, by adding to an IList
 * property, through a dynamic accessor, or into the parent's content; failures are logged and
 * reported instead of thrown. The PropertyInfo constructor wraps a known CLR property directly.
 */
using System;
using System.Windows;
using System.Reflection;
using System.ComponentModel;

namespace Pass.BamlParser
{
	internal class RuntimeProperty
	{
        public RuntimeProperty(Property property,object runtimeParent)
        {
            _parent = runtimeParent;

            // A negative id marks a built-in property looked up by its negated id, e.g. -5 is
            // looked up as 5.
            if(property.PropertyId < 0)
                _dp = WpfElements.GetDpFromId((short)-property.PropertyId);
            else
                _dp = RuntimeHelper.GetDp(property.PropertyDeclaration);

            // A declared converter type takes precedence; the dependency property's own converter
            // is only used when none was declared.
            if(property.ConverterType != null)
            {
               Type convType  = RuntimeHelper.GetTypeFromTypeDeclaration(property.ConverterType);
               _typeConverter = TypeConverterHelper.GetConverterFromConverterType(convType);
            }

            if(_dp != null)
            {
                _isDp       = true;
                // The attached flag makes Name carry the owner prefix.
                _isAttached = RuntimeHelper.IsAttachedProperty(_dp);
                _name       = _dp.Name;
                if(_typeConverter == null)
                   _typeConverter = TypeConverterHelper.GetConverterFromDp(_dp);         
            }
            else
            {
                // Content without a declaration resolves through the parent's content property;
                // with no parent only a placeholder name is set.
                if(property.PropertyDeclaration == null && property.PropertyType == PropertyType.Content)
                {
                    if(_parent == null)
                    {
                        _name     = "_Content";
                        return;
                    }
                    // We do not request the PropertyInfo but try to use the ContentProperty
                    System.Reflection.PropertyInfo info = RuntimeHelper.GetContentProperty(_parent);
                    if(info == null)
                        return;               
                    _name     = info.Name;
                    _propInf  = info;
                    ObtainIList();
                    return;
                }

                // Without a parent, a non-dependency property stays unresolved and its name stays
                // null.
                if(_parent == null) return;
                
                Type t          = _parent.GetType();
                // The event flag only considers public instance events of the parent's runtime
                // type.
                MemberInfo[] result = t.GetMember(property.PropertyDeclaration.Name,MemberTypes.Event,BindingFlags.Instance|BindingFlags.Public);
                _isEvent            = result != null && result.Length > 0;
                _propInf = t.GetProperty(property.PropertyDeclaration.Name);
                
                if(_propInf == null)
                {
                   return;
                }
                
                // The converter is derived once the PropertyInfo has been resolved. One that cannot
                // read strings (lists, object) is left out, so such values are set as they are.
                if(_typeConverter == null)
                {
                   TypeConverter converter = TypeConverterHelper.GetConverterFromPropertyInfo(_propInf);
                   if(converter != null && converter.CanConvertFrom(typeof(string)))
                      _typeConverter = converter;
                }
                ObtainIList();
                _name     = _propInf.Name;               
            }            
        }

        public System.Reflection.PropertyInfo PropertyInfo
        {
            get { return _propInf; }
        }

        public bool IsEvent
        {
            get { return _isEvent; }
        }

        public string Name
        {
            get
            {
                // For attached properties the owner type name is prefixed, e.g. "Grid.Row"; other
                // names are returned unchanged.
                string name = _name;
                if(_isAttached)  name = _dp.OwnerType.Name+"."+name;
                return name;
            }
        }

        public System.ComponentModel.TypeConverter TypeConverter
        {
            get
            {
                // Because this getter fills an empty converter, reading it can set one that the
                // constructor skipped. Later SetValue calls then convert strings through that
                // converter.
                if(_typeConverter == null)
                {
                    if(_isDp)
                        _typeConverter = TypeConverterHelper.GetConverterFromDp(_dp);
                    else
                        _typeConverter = TypeConverterHelper.GetConverterFromPropertyInfo(_propInf);
                }
                return _typeConverter;
            }
        }

        public DependencyProperty Dp
        {
            get{ return _dp; }
        }

        public bool IsAttached
        {
            get { return _isAttached; }
        }

        public bool IsDependencyProperty
        {
            get { return _isDp; }
        }

        public bool IsIList
        {
            get { return _isList; }
        }

		/// <summary>
		/// The converter here comes straight from the PropertyInfo with no string check, and the
		/// event flag stays false.
		/// </summary>
		public RuntimeProperty(PropertyInfo info,object runtimeParent)
		{
            _isDp         = false;
            _isAttached   = false;
            _propInf      = info;
            _name         = _propInf.Name; 
            _typeConverter= TypeConverterHelper.GetConverterFromPropertyInfo(info);
            _parent       = runtimeParent;

            ObtainIList();
        }

        private void ObtainIList()
        {
            // The list instance is captured once here; SetValue reads the list again through the
            // accessor, but ClearList acts on this captured instance.
            if(_propInf != null)
            {
                _isList = typeof(System.Collections.IList).IsAssignableFrom(_propInf.PropertyType);
                if(_isList) _list = _propInf.GetValue(_parent,null) as System.Collections.IList;     
            }
        }

        public object ConvertFromString(string val)
        {
            try
            {
                // The check is true for CommandConverter and for any converter whose type is a
                // base class of it, such as a plain TypeConverter; such strings give null.
                if(this._typeConverter != null && this._typeConverter.GetType().IsAssignableFrom(typeof(System.Windows.Input.CommandConverter)))
                    return null;
                // Invariant culture makes "1.5" parse the same way on every system locale.
                return _typeConverter.ConvertFrom(ConverterContext.Context,System.Globalization.CultureInfo.InvariantCulture,val);
            }
            catch(Exception e)
            {
                TelneRo.ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(e,"ConvertFromString", "WPF Designer");
                MessageAllocator.Instance.SetMessage("RuntimeProperty.ConvertFromString",e);
            }
            return null;
        }

        public bool SetValue(object value, int? listIndex = null)
        {
            try
            {
                IDynamicPropertyAccessor accesssor = DynamicPropertyAccessorContainer.RequestAccessor(_propInf);
                // If a TypeConverter is present and the value is a string then convert the value
                // else leave it unchanged. 
                if(_typeConverter != null && value is string)
                {
                    value = ConvertFromString(value.ToString());
                    // A null conversion result aborts with false, so a string cannot be used to
                    // set null.
                    if(value == null) return false;
                }            
                
                // A parent that is not a DependencyObject makes this cast throw, and the catch
                // turns that into false.
                if(_isDp)
                {   
                    ((DependencyObject)_parent).SetValue(_dp,value);
                }             
                else if(_isList && value != null)
                {
                    System.Collections.IList list = (System.Collections.IList)accesssor.Get(_parent);
                    // A TextBlock written at index 0 has its list cleared, so the value becomes
                    // its only item.
                    if(listIndex == 0 && listIndex != null && _parent is System.Windows.Controls.TextBlock)
                    {
                        list.Clear();
                        list.Add(value);
                        return true;
                    }
                    
                    // The value is appended first, then moved to listIndex by overwriting the item
                    // there; an index at the end of the old items leaves it appended.
                    list.Add(value);
                    // E.g. three items and listIndex 1: after Add the count is 4 and 3 > 1, so the
                    // new item leaves index 3 and replaces index 1. With listIndex 3 the test
                    // fails and the item stays appended.
                    if(listIndex.HasValue && (list.Count - 1) > listIndex && listIndex != null)
                    {
                        object item = list[list.Count-1];
                        list.RemoveAt(list.Count-1);
                        list[listIndex.Value] = item;
                    }
                }
                else if (_propInf != null)
                {
                    accesssor.Set(_parent,value);
                }
                else
                {
                    // As the last resort, the value is added only when the stored name matches the
                    // parent's content property; a mismatch still returns true without writing
                    // anything.
                    PropertyInfo info = RuntimeHelper.GetContentProperty(_parent);
                    if(info == null)
                        return false;

                    if(_name == info.Name)
                        RuntimeHelper.AddToParentContent(_parent,value);
                }
                return true;
            }            
            catch(Exception e)
            {
                // Exceptions are logged to the parse log and the message allocator, and callers
                // only see false.
                TelneRo.ReflectionHelper.GlobalParseData.Singleton().ParseInfos.AddExceptionLogEntry(e,"RuntimeProperty.SetValue", "WPF designer");
                MessageAllocator.Instance.SetMessage("RuntimeProperty.SetValue",e);
                return false;
            }
        }

        public object Parent
        {
            get
            {
                return _parent;
            }
        }

        public void ClearList()
        {
            // Does nothing when the property is not a list or its value was null when the wrapper
            // was created.
            if(_list != null)
                _list.Clear();
        }

        public override string ToString()
        {
            return Name;
        }

        #region Attributes

        private bool                _isDp;
        private DependencyProperty  _dp;
        private TypeConverter       _typeConverter;
        private PropertyInfo        _propInf;
        private object              _parent;
        private string              _name;
        private bool                _isList;
        private bool                _isAttached;
        private System.Collections.IList   _list;
        private bool                _isEvent;

        #endregion
    }
}
