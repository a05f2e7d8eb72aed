using System;
using System.Reflection;
using System.Windows;

namespace Pass.BamlParser
{
    /// <summary>
    /// Very simple property accessor utilizing full reflection.
    /// It works on all types that provide Get-and Setmethods.
    /// </summary>
    class DefaultPropertyAccessor : IDynamicPropertyAccessor
    {
        private PropertyInfo _pInf;

        public DefaultPropertyAccessor(PropertyInfo inf) {
            _pInf = inf;
        }

        #region IDynamicPropertyAccessor Members

        public object  Get(object target) {
            return _pInf.GetValue(target, null);
        }

        /// <summary>
        /// Strings are converted with the invariant culture only for Boolean and ValidationStep
        /// properties. Any other string is passed as is, so SetValue fails when the types differ.
        /// </summary>
        public void Set(object target, object value) {
            if (value is string) {
                if (_pInf.PropertyType.FullName.Equals("System.Windows.Controls.ValidationStep") || 
                    _pInf.PropertyType.FullName.Equals("System.Boolean")) {
                    value = System.ComponentModel.TypeDescriptor.GetConverter(_pInf.PropertyType).ConvertFromInvariantString(value as string);
                }                
            }
            // Don't bother setting DynamicResourceExtension with reflection.
            if (!(value is DynamicResourceExtension))
            {
                _pInf.SetValue(target, value, null);
            }
        }

        #endregion
    }
}//end namespace Pass.BamlParser
