/*
 * Wraps a List<T> and, after each change made through it, raises ItemsChanged with a
 * ListChangedType and the index and count of the affected range, so a listener can react to adds,
 * removals, replacements and clears. Reads (indexer get, Count, Contains, IndexOf, CopyTo,
 * enumeration) pass straight to the inner list and raise nothing. Each event is raised after the
 * inner list has changed, so a handler sees the new contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace BranoDor.ActiveButtons.Utils
{
    /// <summary>
    /// A list that raises ItemsChanged after every change, with the kind of change and the range
    /// of indexes it touched.
    /// </summary>
    internal class ListWithEvents<T> : IList<T>
    {
        /// <summary>
        /// The only storage; all reads and writes go to it, so changing the list while enumerating
        /// it throws as List&lt;T&gt; does.
        /// </summary>
        private readonly List<T> list = new List<T>();

        public event EventHandler<ListModificationEventArgs> ItemsChanged;

        private void OnItemsChanged(ListChangedType listChangedType, int index, int count)
        {
            // Copying the delegate to a local keeps the null check and the call on the same value
            // if a handler unsubscribes in between.
            EventHandler<ListModificationEventArgs> handler = this.ItemsChanged;
            if (handler != null)
            {
                handler(this, new ListModificationEventArgs(listChangedType, index, count));
            }
        }

        public T this[int index]
        {
            get
            {
                return this.list[index];
            }
            set
            {
                this.list[index] = value;
                // Reported as a one-item ItemChanged at that index; an index out of range throws
                // on the line above, before any event.
                this.OnItemsChanged(ListChangedType.ItemChanged, index, 1);
            }
        }

        public int Count
        {
            get
            {
                return this.list.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public void Add(T item)
        {
            this.list.Add(item);
            // After the append the new item sits at Count - 1, e.g. the third item added reports
            // index 2, count 1.
            this.OnItemsChanged(ListChangedType.ItemAdded, this.list.Count - 1, 1);
        }

        public void Insert(int index, T item)
        {
            this.list.Insert(index, item);
            // Index may equal Count, which appends; the event reports the index the item now
            // holds.
            this.OnItemsChanged(ListChangedType.ItemAdded, index, 1);
        }

        public bool Remove(T item)
        {
            int index = this.list.IndexOf(item);
            // An item not in the list changes nothing and raises no event; only the first equal
            // item is removed.
            if (index < 0)
            {
                return false;
            }
            // Going through RemoveAt gives exactly one ItemDeleted event for the removal.
            this.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            this.list.RemoveAt(index);
            this.OnItemsChanged(ListChangedType.ItemDeleted, index, 1);
        }

        public void Clear()
        {
            // The count is taken before clearing so the Reset event can report how many items
            // went; clearing an empty list still raises Reset with count 0.
            int count = this.list.Count;
            this.list.Clear();
            this.OnItemsChanged(ListChangedType.Reset, 0, count);
        }

        public bool Contains(T item)
        {
            return this.list.Contains(item);
        }

        public int IndexOf(T item)
        {
            return this.list.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            this.list.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }
}
