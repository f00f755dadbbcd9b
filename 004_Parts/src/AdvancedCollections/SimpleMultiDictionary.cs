/*
 * Implements IDictionary by keeping a List of values per key, so one key can hold many values.
 * Add, the pair Add and the indexer setter all append rather than replace. The indexer getter
 * succeeds only when a key holds exactly one value, and TryGetValue turns its exceptions into
 * false. Count, Values, CopyTo and enumeration flatten every list into one entry per stored value.
 * Removing single pairs can leave a key with an empty list, which ContainsKey reports as absent
 * but Keys still lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Parts.AdvancedCollections
{
    public class SimpleMultiDictionary<TKey, TValue> : IDictionary<TKey, TValue> where TValue:class
    {
        private Dictionary<TKey, List<TValue>> _hash = new Dictionary<TKey, List<TValue>>();

        #region IDictionary<TKey,TValue> Members

        public System.Collections.Generic.List<TValue> GetAll(TKey key)
        {
            // A missing key gets a fresh empty list, so changes to it are lost. A present key
            // returns the stored list itself, so changes to that list alter the dictionary.
            if (!_hash.ContainsKey(key)) return new List<TValue>();
            return _hash[key];
        }

        public void Add(TKey key, TValue value)
        {
            if (!_hash.ContainsKey(key)) _hash.Add(key, new List<TValue>());
            List<TValue> list = _hash[key];
            list.Add(value);
        }

        public bool ContainsKey(TKey key)
        {
            // A key whose values were all removed pair by pair stays in _hash with an empty list,
            // and this count check reports it as absent.
            return (_hash.ContainsKey(key) && _hash[key].Count>0);
        }

        public ICollection<TKey> Keys
        {
            get { return _hash.Keys; }
        }

        public bool Remove(TKey key)
        {
                // Drops the key together with all of its values.
                return _hash.Remove(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            try
            {
                if (_hash.ContainsKey(key)==false ) {value = default(TValue); return false;}
                // The getter throws when the list holds zero or several values. For example, a key
                // holding two values reaches the catch below and returns false with a default
                // value.
                value = this[key];
                return true;
            }
            catch
            {
                value = default(TValue);
                return false;
            }
        }

        public ICollection<TValue> Values
        {
            // Builds a new list on each call, grouped by key, with each key's values in the order
            // they were added.
            get { List<TValue> list = new List<TValue>(); foreach (TKey k in Keys) list.AddRange(_hash[k]); return list; }
        }

        /// <summary>
        /// get an element with a key</summary>
        public TValue this[TKey key]
        {
            /// <summary>
            /// Gets an element for a key. The key should be unique for the MultiDictionary</summary>
            /// <exception cref="System.ArgumentException">MultiDictionary contains multiple values with the 
            /// provided key</exception>
            /// <exception cref="System.Exception">MultiDictionary does not contain the key</exception>
            get 
            {
                if (_hash.ContainsKey(key))
                {
                    List<TValue> list = _hash[key];
                    // For example, after dict[k] = a and dict[k] = b, reading dict[k] throws here.
                    if (list.Count>1) throw new ArgumentException("Multiple values with key " + key.ToString());
                    if (list.Count==0) throw new ArgumentException("No values with key " + key.ToString());
                    return list[0];
                }
                else throw new Exception("No such key " + key.ToString());
            }
            /// <summary>
            /// Sets an element for a specified key</summary>
            /// <remarks>
            /// Use this method to set values for a multi-dictionary. It allows multiple objects to have the 
            /// same key</remarks>
            set
            {
                // The setter appends instead of replacing, so assigning twice to one key leaves
                // two values under it.
                if (!_hash.ContainsKey(key)) _hash.Add(key, new List<TValue>());
                List<TValue> list = _hash[key];
                list.Add(value);
            }
        }

        #endregion

        #region ICollection<KeyValuePair<TKey,TValue>> Members

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            if (!_hash.ContainsKey(item.Key)) _hash.Add(item.Key, new List<TValue>());
            _hash[item.Key].Add(item.Value);
        }

        public void Clear()
        {
            _hash.Clear();
        }

        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            return _hash.ContainsKey(item.Key) && _hash[item.Key].Contains(item.Value);
        }

        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            
            int idx = arrayIndex;
            // Writes one pair per stored value, starting at arrayIndex, in the same order as the
            // enumerator.
            foreach (KeyValuePair<TKey, TValue> item in this)
            {
                array[idx] = item;
                idx++;
            }
        }

        public int Count
        {
            // Sums the list lengths, so a key with three values adds 3 and an emptied key adds 0.
            get { int count = 0; foreach (TKey key in Keys) count += _hash[key].Count; return count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            // List.Remove takes out only the first matching value, and the key stays even if its
            // list becomes empty.
            return _hash.ContainsKey(item.Key) && _hash[item.Key].Remove(item.Value);
        }

        #endregion

        #region IEnumerable<KeyValuePair<TKey,TValue>> Members

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            // A key with two values is yielded twice, once with each value.
            foreach (TKey key in _hash.Keys) foreach(TValue value in _hash[key]) yield return new KeyValuePair<TKey, TValue>(key, value);
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }

}
