/*
 * Keeps a list of bounded length that drops its oldest elements to make room. Add and Insert first
 * trim from the front until the new item fits under MaxSize, then store it in an inner List. A
 * negative MaxSize, the default, means no limit, and other members pass straight through to the
 * inner list.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Parts.AdvancedCollections
{
    public class RollingList<T> : IList<T>
    {
        /// <summary>
        /// -1 marks an unbounded list. Lowering the limit does not trim stored items until the next
        /// Add or Insert.
        /// </summary>
        private long maxSize = -1;
        public long MaxSize
        {
            get { return maxSize; }
            set { maxSize = value; }
        }
        private List<T> els = new List<T>();

        public RollingList()
        {
        }
        public RollingList(int maxSize)
        {
            this.maxSize = maxSize;
        }

        /// <summary>
        /// A negative limit is reset to 0 first, so an unbounded list with more 5 ends with a limit
        /// of 5, not 4.
        /// </summary>
        public void ExpandMaxSize(uint more)
        {
            if (maxSize < 0) maxSize = 0;
            maxSize += more;
        }

        private void Resize(int needed)
        {
            lock (this)
            {
                if (maxSize < 0) return;

                // Removes from index 0 until there is room: with maxSize 3, three items and needed
                // 1, one oldest item goes.
                while (els.Count + needed > maxSize)
                {
                    els.RemoveAt(0);
                }
            }
        }

        public int IndexOf(T item)
        {
            return els.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            lock (this)
            {
                // Trimming runs before the insert, so index applies to the list after its oldest
                // items have shifted out.
                Resize(1);
                els.Insert(index, item);
            }
        }

        public void RemoveAt(int index)
        {
            els.RemoveAt(index);
        }

        public T this[int index]
        {
            get
            {
                return els[index];
            }
            set
            {
                lock (this)
                {
                    els[index] = value;
                }
            }
        }

        public void Add(T item)
        {
            lock (this)
            {
                Resize(1);
                els.Add(item);
            }
        }

        public void Clear()
        {
            els.Clear();
        }

        public bool Contains(T item)
        {
            return els.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            els.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return els.Count; }
        }

        public bool IsReadOnly
        {
            get { return ((ICollection<T>)els).IsReadOnly; }
        }

        public bool Remove(T item)
        {
            return els.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)els).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)els).GetEnumerator();
        }
    }
}
