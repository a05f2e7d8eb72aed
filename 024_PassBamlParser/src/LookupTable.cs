/*
 * Maps long keys to objects and remembers the last list value that was read through the indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pass.BamlParser
{
    internal class LookupTable
    {
        private Dictionary<long, object> _lookup = new Dictionary<long, object>();
        private IList _lastList;

        public IList LastList
        {
            get { return _lastList; }
        }

        public object this[long position]
        {
            get
            {
                // A missing key throws KeyNotFoundException. A list value becomes LastList, and
                // any other value leaves LastList unchanged.
                object o = _lookup[position];

                if (o is IList)
                    _lastList = o as IList;

                return o;
            }
            set
            {
                _lookup[position] = value;
            }
        }

        public bool ContainsKey(long key)
        {
            return _lookup.ContainsKey(key);
        }

        /// <summary>
        /// Adding the same instance again under a key does nothing. A different object under a
        /// taken key throws. The comparison is by reference.
        /// </summary>
        public void Add(long key, object value)
        {
            // if we already have the item, just return
            if (_lookup.ContainsKey(key))
            {
                object o = _lookup[key];
                if (o == value)
                    return;

                throw new Exception();
            }

            _lookup.Add(key, value);
        }
    }
}
