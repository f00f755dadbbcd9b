using System;
using System.Reflection.Emit;
using System.Collections;

namespace Parts.AdvancedCollections.Bag 
{
    /// <summary>
    /// A MultiDictionary allows one to specify an arbitrary number of Values for each Key. The Dictionary may be accessed much like a standard dictionary, but indexes return an array of all values decorated with the indexing key.
    /// </summary>
    public class MultiDictionary<KeyT,ValT>
    {
        private BagDictionary bagDict = null;
        public MultiDictionary()
        {
            bagDict = new BagDictionary();
        }

        public void Add(KeyT key, ValT val)
        {
            bagDict.Add(key,val);
        }

        public ValT[] this[object key]
        {
            get
            {
                BagSet set = bagDict[key];
                if( set == null )
                {
                    set = new BagSet();
                }

                ValT[] items = new ValT[set.Count];
                set.CopyTo(items, 0);
                return items;
            }
        }

        public KeyT[] Keys {
            get{
                ICollection set=bagDict.Keys;
                KeyT[] items=new KeyT[set.Count];
                set.CopyTo(items,0);
                return items;
            }
        }

        public ValT[] Values {
            get {
                ICollection set=bagDict.Values;
                ValT[] items=new ValT[set.Count];
                set.CopyTo(items,0);
                return items;
            }
        }
    }
}
