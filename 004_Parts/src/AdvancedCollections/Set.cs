using System;
using System.Collections;

namespace Parts.AdvancedCollections
{
    public class Set : ICollection
    {
        private const string ELEMENT = "1";
        public const int DEFAULT_COUNT = 20;
        private IDictionary _contents;

        public Set()
            : this(DEFAULT_COUNT)
        { }

        /// <summary>
        /// Choose an element from this Set.
        /// </summary>
        /// <returns>null if Set is empty, otherwise some element from the Set.</returns>
        public object Choose
        {
            get
            {
                foreach (System.Collections.DictionaryEntry e in _contents) return e.Key;
                return null;
            }
        }

        /// <summary>
        /// Gets the single element in this set
        /// </summary>
        /// <exception cref="InvalidOperationException">The set does not have exactly one element</exception>
        public object Singleton
        {
            get
            {
                if (Count != 1) throw new InvalidOperationException("Set is not a singleton: " + Count + " elements");
                object result = Choose;
                if (result == null) throw new InvalidOperationException("Set was emptied while getting an element");
                return result;
            }
        }

        public Set(int initialCount)
        {
            _contents = new Hashtable(initialCount);
        }

        public void Add(object o)
        {
            _contents[o] = ELEMENT;
        }


        /// <summary>
        /// Gets the Values of the Set.
        /// </summary>
        private ICollection Values
        {
            get
            {
                return _contents.Keys;
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public int Count
        {
            get { return Values.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            Values.CopyTo(array, index);
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return Values.GetEnumerator();
        }
    }
}
