/*
 * Exposes a non-generic IList as IEnumerable<T>. The generic enumerator wraps the list's own
 * enumerator in NativeListEnumerator<T>, while the public GetEnumerator returns the list's
 * enumerator directly.
 */
using System.Collections;
using System.Collections.Generic;

namespace Parts.AdvancedCollections {
    public class ListAdapter<T>:IEnumerable<T> {
        IList nativeList;
        public ListAdapter (IList nativeListParameter) {
            nativeList = nativeListParameter;
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() {
            return new NativeListEnumerator<T>(GetEnumerator ());
        }

        public IEnumerator GetEnumerator () {
            return nativeList.GetEnumerator ();
        }
    }
}
