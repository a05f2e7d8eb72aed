/*
 * Wraps a Dictionary so that every member of IDictionary runs its one operation under a private
 * lock, and adds CloneDictionary to copy the contents. Enumeration works on a list copied under
 * the lock, so a loop over the entries never sees later changes. Reads and writes done through
 * separate calls are not atomic together: a ContainsKey followed by Add can interleave with
 * another thread between the two calls.
 */
using System;
using System.Collections.Generic;

namespace DrameLio.Tools
{
    public class SyncDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    { 
        /// <summary>
        /// The single lock object guarding dict. It is private, so only this class's members hold
        /// it.
        /// </summary>
        private readonly object syncRoot = new Object();
        private Dictionary<TKey, TValue> dict = new Dictionary<TKey, TValue>();

        public SyncDictionary()
        {
        }

        /// <summary>
        /// Returns a new SyncDictionary with the same entries. It copies entries directly when the
        /// types are treated as plain values and otherwise round-trips the contents through
        /// DataContractSerializer to get independent copies.
        /// </summary>
        public SyncDictionary<TKey, TValue> CloneDictionary()
        {
            SyncDictionary<TKey, TValue> newdict = null;

            if (dict != null)
            {
                // The grouping reads as (key is a value type or string, and value is a value type)
                // or (value is string). A string value takes the direct-copy path whatever the key
                // type; for example, <MyClass, string> copies the keys by reference.
                if((((typeof(TKey).IsValueType || (typeof(TKey) == typeof(String)))) &&
                   typeof(TValue).IsValueType) || (typeof(TValue) == typeof(String)))
                {
                    // Most of the keys as well as values are value types, so we may simply
                    // copy the items in the collection, instead of serializing everything.
                    newdict = new SyncDictionary<TKey, TValue>();
                    // The lock is held for the whole loop so the copy reflects a single moment of
                    // the source. Each write to newdict takes newdict's own lock.
                    lock (syncRoot)
                    {
                        foreach (KeyValuePair<TKey, TValue> entry in dict)
                        {
                            newdict[entry.Key] = entry.Value;
                        }
                    }
                }
                else
                {
                    // use (slow) serialization to get a deep copy
                    System.Runtime.Serialization.DataContractSerializer serializer;
                    // The serializer needs TKey and TValue to be serializable by
                    // DataContractSerializer; otherwise WriteObject throws.
                    serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(Dictionary<TKey, TValue>));
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();

                    // serialize to the MemoryStream
                    lock (syncRoot)
                    {
                        // Only serialization needs the lock. Deserializing and filling the new
                        // dictionary work on the private stream and copy, so they run unlocked.
                        serializer.WriteObject(ms, dict);
                    }
                    ms.Position = 0;

                    // deserialize it and copy the entries to the new object
                    Dictionary<TKey, TValue> copy = (Dictionary<TKey, TValue>)serializer.ReadObject(ms);
                    newdict = new SyncDictionary<TKey, TValue>();
                    foreach (KeyValuePair<TKey, TValue> entry in copy)
                    {
                        newdict[entry.Key] = entry.Value;
                    }
                }
            }

            return newdict;
        }

        #region IDictionary<TKey,TValue> Members

        /// <summary>
        /// Like Dictionary.Add, this throws on a duplicate key; use the indexer to overwrite.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            lock (syncRoot)
            {
                dict.Add(key, value);
            }
        }

        public bool ContainsKey(TKey key)
        {
            bool retval = false;

            lock (syncRoot)
            {
                retval = dict.ContainsKey(key);
            }
            return retval;
        }

        public bool ContainsValue(TValue value)
        {
            bool retval = false;

            lock (syncRoot)
            {
                retval = dict.ContainsValue(value);
            }
            return retval;
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            bool retval = false;

            lock (syncRoot)
            {
                retval = dict.TryGetValue(key, out value);
            }
            return retval;
        }

        public bool Remove(TKey key)
        {
            bool retval = false;

            lock (syncRoot)
            {
                retval = dict.Remove(key);
            }
            return retval;
        }

        /// <summary>
        /// Returns the inner dictionary's own key collection, which tracks later changes. Only
        /// fetching it is done under the lock; reading it later is not. Values behaves the same
        /// way.
        /// </summary>
        public System.Collections.Generic.ICollection<TKey> Keys
        {
            get {
                System.Collections.Generic.ICollection<TKey> Keys = null;

                lock (syncRoot)
                {
                    Keys = dict.Keys;
                }
                return Keys;
            }
        }

        public System.Collections.Generic.ICollection<TValue> Values
        {
            get {
                System.Collections.Generic.ICollection<TValue> Values = null;

                lock (syncRoot)
                {
                    Values = dict.Values;
                }
                return Values;
            }
        }

        /// <summary>
        /// The getter throws KeyNotFoundException for a missing key, as Dictionary does. The setter
        /// adds the key or replaces its value.
        /// </summary>
        public TValue this[TKey key]
        {
            get
            {
                lock (syncRoot)
                {
                    return dict[key];
                }
            }
            set
            {
                lock (syncRoot)
                {
                    dict[key] = value;
                }
            }
        }

        #endregion

        #region ICollection<KeyValuePair<TKey,TValue>> Members

        /// <summary>
        /// Dictionary implements the KeyValuePair members of ICollection explicitly, so they are
        /// reached through an interface cast. Contains and Remove with a pair match both key and
        /// value.
        /// </summary>
        public void Add(KeyValuePair<TKey, TValue> item)
        {
            lock (syncRoot)
            {
                ((IDictionary<TKey, TValue>)dict).Add(item);
            }
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                dict.Clear();
            }
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            lock (syncRoot)
            {
                return ((IDictionary<TKey,TValue>)dict).Contains(item);
            }
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            lock (syncRoot)
            {
                ((IDictionary<TKey,TValue>)dict).CopyTo(array, arrayIndex);
            }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            bool removed = false;

            lock (syncRoot)
            {
                removed = ((IDictionary<TKey, TValue>)dict).Remove(item);
            }
            return removed;
        }

        public int Count
        {
            get { lock (syncRoot) { return dict.Count; } }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IEnumerable<KeyValuePair<TKey,TValue>> Members

        /// <summary>
        /// Copies the entries into a new list while locked and returns that list's enumerator. The
        /// caller then iterates a snapshot outside the lock, unaffected by concurrent Add or
        /// Remove.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            lock (syncRoot)
            {
                return new List<KeyValuePair<TKey, TValue>>(dict).GetEnumerator();
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            lock (syncRoot)
            {
                return new List<KeyValuePair<TKey, TValue>>(dict).GetEnumerator();
            }
        }

        #endregion
    }
}
