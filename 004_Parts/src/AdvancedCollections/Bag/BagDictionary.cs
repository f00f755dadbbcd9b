/*
 * Groups values under keys by keeping one BagSet per key in a ConstructiveDictionary. A separate
 * Set also records every value added under any key, so Values lists each distinct value once,
 * whichever key it came from.
 */
using System;
using System.Collections;

namespace Parts.AdvancedCollections.Bag
{
    public class BagDictionary
    {
        private ConstructiveDictionary h;
        private Set values;

        public BagDictionary() : this(new Hashtable())
        {
        }

        public BagDictionary(IDictionary elements) 
        {
            h = new ConstructiveDictionary(typeof(BagSet), elements);
            values = new Set();
        }

        public BagSet this[object key]	
        {
            get
            {
                // Checking Contains first makes a missing key yield null rather than reaching
                // GetSet.
                if (!h.Contains(key)) return null;
                else return GetSet(key);
            }
        }

        private BagSet GetSet(object key)
        {
            return (BagSet)h[key];
        }

        public bool Contains(object key)
        {	
            return h.Contains(key);
        }

        public void Add(object key, object val)
        {
            BagSet s = GetSet(key);
            s.Add(val);
            // values is only ever added to, so Values keeps one entry for a value even if it was
            // added under several keys.
            values.Add(val);
        }

        public ICollection Keys
        {
            get
            {
                return h.Keys;
            }
        }

        public ICollection Values
        {
            get
            {
                return values;
            }
        }

    }
}
