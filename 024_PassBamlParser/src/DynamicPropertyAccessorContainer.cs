/*
 * Caches one accessor per PropertyInfo in a static dictionary, creating a DefaultPropertyAccessor
 * the first time a property is requested and returning that same instance on every later request.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Pass.BamlParser
{
    /// <summary>
    /// Hands out one accessor per property.
    /// </summary>
    internal static class DynamicPropertyAccessorContainer
    {
        /// <summary>
        /// Shared by all callers and never emptied by this class.
        /// </summary>
        private static readonly Dictionary<PropertyInfo, IDynamicPropertyAccessor> _accessors = new Dictionary<PropertyInfo, IDynamicPropertyAccessor>();

        public static IDynamicPropertyAccessor RequestAccessor(PropertyInfo info)
        {
            IDynamicPropertyAccessor accessor;
            if (!_accessors.TryGetValue(info, out accessor))
            {
                accessor = new DefaultPropertyAccessor(info);
                _accessors[info] = accessor;
            }
            return accessor;
        }
    }
}
