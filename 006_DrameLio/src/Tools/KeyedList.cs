using System.Collections;
using System.Collections.Generic;

namespace DrameLio.Tools
{
    /// <summary>
    /// A dictionary that keeps its entries in the order they were added or inserted, so entries
    /// can be read and moved by index as well as found by key.
    /// </summary>
    public class KeyedList<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
    {
        private readonly List<KeyValuePair<TKey, TValue>> _list = new List<KeyValuePair<TKey, TValue>>();
        private readonly Dictionary<TKey, TValue> _dictionary = new Dictionary<TKey, TValue>();

        public int Count
        {
            get { return _list.Count; }
        }

        public KeyValuePair<TKey, TValue> this[int index]
        {
            get { return _list[index]; }
        }

        public bool ContainsKey(TKey key)
        {
            return _dictionary.ContainsKey(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return _dictionary.TryGetValue(key, out value);
        }

        public void Add(TKey key, TValue value)
        {
            _dictionary.Add(key, value);
            _list.Add(new KeyValuePair<TKey, TValue>(key, value));
        }

        public void Insert(int index, KeyValuePair<TKey, TValue> entry)
        {
            _dictionary.Add(entry.Key, entry.Value);
            _list.Insert(index, entry);
        }

        public bool Remove(TKey key)
        {
            int index = IndexOf(key);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            _dictionary.Remove(_list[index].Key);
            _list.RemoveAt(index);
        }

        public void Clear()
        {
            _dictionary.Clear();
            _list.Clear();
        }

        /// <summary>
        /// The position of key, or -1.
        /// </summary>
        public int IndexOf(TKey key)
        {
            EqualityComparer<TKey> comparer = EqualityComparer<TKey>.Default;
            return _list.FindIndex(entry => comparer.Equals(entry.Key, key));
        }

        public TKey GetKey(int index)
        {
            return _list[index].Key;
        }

        public TValue GetValue(int index)
        {
            return _list[index].Value;
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
