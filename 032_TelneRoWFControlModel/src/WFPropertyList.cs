/*
 * Keyed store of IWFProperty entries, used for each of WFComplexProperty's three lists. Keys are
 * property IDs compared ordinally and case-insensitively, so "Text" and "text" are the same entry,
 * and Add replaces an existing entry with the same ID. The copy constructor rebuilds every entry
 * through the copy constructor of its exact runtime type; WFComplexProperty's deep copy goes
 * through it.
 */
using System;
using System.Collections.Generic;

namespace TelneRo.WFControlModel
{
    [Serializable] // Needed for copy/paste
    public class WFPropertyList : IEnumerable<IWFProperty>
    {
        private SerializableDictionary<string, IWFProperty> _Properties;

        #region Constructors and Properties ------------------------------------------------------
        public WFPropertyList()
        {
            _Properties = new SerializableDictionary<string, IWFProperty>(StringComparer.OrdinalIgnoreCase);
        }
        public WFPropertyList(int count)
        {
            _Properties = new SerializableDictionary<string, IWFProperty>(count, StringComparer.OrdinalIgnoreCase);
        }
        public WFPropertyList(WFPropertyList copy, bool deepCopy)
            : this(copy.Properties, deepCopy)
        {
        }
        /// <summary>
        /// Types are matched exactly, so only WFSimpleProperty, WFComplexProperty and
        /// WFBinaryProperty entries can be copied; any other type, including WFControl, throws. IDs
        /// that collide case-insensitively throw from Add.
        /// </summary>
        public WFPropertyList(ICollection<IWFProperty> properties, bool deepCopy)
        {
            _Properties = new SerializableDictionary<string, IWFProperty>(StringComparer.OrdinalIgnoreCase);
            if (properties != null)
            {
                Type type;
                foreach (IWFProperty prop in properties)
                {
                    type = prop.GetType();
                    if (type == typeof(WFSimpleProperty))
                    {
                        _Properties.Add(prop.ID, new WFSimpleProperty((WFSimpleProperty)prop, deepCopy));
                    }
                    else if (type == typeof(WFComplexProperty))
                    {
                        _Properties.Add(prop.ID, new WFComplexProperty((WFComplexProperty)prop, deepCopy));
                    }
                    else if (type == typeof(WFBinaryProperty))
                    {
                        _Properties.Add(prop.ID, new WFBinaryProperty((WFBinaryProperty)prop, deepCopy));
                    }
                    else
                    {
                        throw new Exception("WFPropertyList : Unknown property type");
                    }
                }
            }
        }

        /// <summary>
        /// A live view of the values.
        /// </summary>
        public ICollection<IWFProperty> Properties
        {
            get { return _Properties.Values; }
        }

        public int Count
        {
            get
            {
                if (_Properties != null)
                    return _Properties.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Returns null for a missing name instead of throwing.
        /// </summary>
        public IWFProperty this[string name]
        {
            get
            {
                return Lookup(name);
            }
        }

        public IEnumerator<IWFProperty> GetEnumerator()
        {
            return _Properties.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _Properties.Values.GetEnumerator();
        }
        #endregion

        #region Search/Add/Remove Methods --------------------------------------------------------
        public IWFProperty Lookup(string name)
        {
            IWFProperty prop;
            if (_Properties.TryGetValue(name, out prop))
            {
                return prop;
            }

            return null;
        }

        public IList<IWFProperty> GetPropertiesAsList()
        {
            return new List<IWFProperty>(_Properties.Values);
        }

        // Useful for checking if there are property field conflicts
        public bool ContainsKey(string propertyName)
        {
            if (String.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException("WFPropertyList.ContainsKey :Property name is null/empty");
            }

            return _Properties != null ? _Properties.ContainsKey(propertyName) : false;
        }

        /// <summary>
        /// Replaces an entry with the same ID, so adding "FONT" after "Font" leaves one entry
        /// holding the later property.
        /// </summary>
        public void Add(IWFProperty property)
        {
            if (_Properties.ContainsKey(property.ID))
            {
                _Properties[property.ID] = property;
            }
            else
                _Properties.Add(property.ID, property);
 
        }

        public bool Remove(string propertyName)
        {
            return _Properties.Remove(propertyName);
        }

        /// <summary>
        /// Names that are not present are ignored.
        /// </summary>
        public void Remove(List<string> propertyNames)
        {
            foreach (string propName in propertyNames)
            {
                _Properties.Remove(propName);
            }
        }

        public void Clear()
        {
            if (_Properties != null)
            {
                _Properties.Clear();
            }
        }

        /// <summary>
        /// Returns each entry's DeepClone rather than the stored instances.
        /// </summary>
        public List<IWFProperty> ToList()
        {
            List<IWFProperty> copy = new List<IWFProperty>();
            foreach (IWFProperty prop in _Properties.Values)
            {
                copy.Add(prop.DeepClone());
            }
            return copy;
        }
        #endregion
    }
}
