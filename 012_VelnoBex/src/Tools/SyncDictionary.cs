/*
 * Wraps a Dictionary and guards most members with one private lock object, so single reads and
 * writes from several threads do not interleave. Keys and Values take the lock only while fetching
 * the inner collection and return it live. Count and both GetEnumerator methods take no lock at
 * all, so callers that iterate must coordinate with writers themselves. CloneDictionary copies
 * entries directly for simple types and otherwise makes a copy through BinaryFormatter.
 */
namespace VelnoBex.Tools
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    public class SyncDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        private readonly object syncRoot;

        private Dictionary<TKey, TValue> dict;

        public SyncDictionary()
        {
            this.syncRoot = new object();

            this.dict = new Dictionary<TKey, TValue>();
        }


        #region derived methods

        public SyncDictionary<TKey, TValue> CloneDictionary()
        {
            SyncDictionary<TKey, TValue> newDict = null;

            lock (this.syncRoot)
            if (this.dict != null)
            {
                // Because && binds tighter than ||, the direct copy is taken when both key and
                // value are value types or strings, or whenever TValue is string.
                if (((typeof(TKey).IsValueType) || (typeof(TKey) == typeof(string))) &&
                    (typeof(TValue).IsValueType) || (typeof(TValue) == typeof(string)))
                {
                    newDict = new SyncDictionary<TKey, TValue>();

                    foreach (KeyValuePair<TKey, TValue> kvp in this.dict)
                    {
                        // Each write takes newDict's own lock, which is a different object from
                        // the lock held here.
                        newDict[kvp.Key] = kvp.Value;
                    }
                }
                else
                {
                    // Serialize throws if any key, value or the comparer is not serializable. The
                    // copy is made while the lock is held.
                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();

                    bf.Serialize(ms, this.dict);

                    ms.Position = 0;

                    newDict = new SyncDictionary<TKey, TValue>();
                    // Replaces the empty inner dictionary that newDict's constructor created.
                    newDict.dict = (Dictionary<TKey, TValue>)bf.Deserialize(ms);
                }
            }

            return newDict;
        }

        public void Add(TKey key, TValue value)
        {
            lock (this.syncRoot)
            {
                // Throws ArgumentException on a duplicate key, whereas the indexer setter
                // overwrites the existing value.
                this.dict.Add(key, value);

            }
        }

        public bool ContainsKey(TKey key)
        {
            lock (this.syncRoot)
            {
                return this.dict.ContainsKey(key);
            }
        }


        public bool ContainsValue(TValue value)
        {
            lock (this.syncRoot)
            {
                return this.dict.ContainsValue(value);
            }
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (this.syncRoot)
            {
                return this.dict.TryGetValue(key, out value);
            }
        }

        public bool Remove(TKey key)
        {
            lock (this.syncRoot)
            {
                return this.dict.Remove(key);
            }
        }

        /// <summary>
        /// KeyCollection lacks the synchronization for the multithread usage
        /// </summary>
        public ICollection<TKey> Keys
        {
            get
            {
                lock (this.syncRoot)
                {
                    // The returned collection is a live view of the inner dictionary. Enumerating
                    // it while another thread writes can throw.
                    return this.dict.Keys;
                }
            }
        }

        /// <summary>
        /// ValueCollection lacks the synchronization for the multithread usage
        /// </summary>
        public ICollection<TValue> Values
        {
            get
            {
                lock (this.syncRoot)
                {
                    return this.dict.Values;
                }
            }
        }

        #endregion


        #region synchronized elements

        public TValue this[TKey key]
        {
            get
            {
                // Reads take the same lock as writers.
                lock (this.syncRoot)
                {
                    // Throws KeyNotFoundException for a missing key; TryGetValue avoids the
                    // exception.
                    return this.dict[key];
                }
            }
            set
            {
                lock (this.syncRoot)
                {
                    this.dict[key] = value;
                }
            }
        }

        #endregion


        #region IDictionary<TKey,TValue>-specific stuff
        public void Add(KeyValuePair<TKey, TValue> item)
        {
            lock (this.syncRoot)
            {
                this.dict.Add(item.Key, item.Value);
            }
        }

        public void Clear()
        {
            lock (this.syncRoot)
            {
                this.dict.Clear();
            }
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            lock (this.syncRoot)
            {
                // Through the ICollection interface, a pair matches only when both its key and its
                // value are equal.
                return ((ICollection<KeyValuePair<TKey, TValue>>)this.dict).Contains(item);
            }
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            lock (this.syncRoot)
            {
                ((ICollection<KeyValuePair<TKey, TValue>>)this.dict).CopyTo(array, arrayIndex);
            }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            lock (this.syncRoot)
            {
                return ((ICollection<KeyValuePair<TKey, TValue>>)this.dict).Remove(item);
            }
        }

        public int Count
        {
            get
            {
                // Read without the lock.
                return this.dict.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            // Enumerates the live dictionary without the lock, so a concurrent write makes the
            // enumerator throw InvalidOperationException.
            return this.dict.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.dict.GetEnumerator();
        }
        #endregion
    }

}
