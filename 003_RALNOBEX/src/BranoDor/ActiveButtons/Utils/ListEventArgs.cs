using System;
using System.ComponentModel;

namespace BranoDor.ActiveButtons.Utils
{
    /// <summary>
    /// Range arguments that also record the kind of change. Sealed, so it cannot be subclassed
    /// further.
    /// </summary>
    internal sealed class ListModificationEventArgs : ListRangeEventArgs
    {
        private readonly ListChangedType type;

        /// <summary>
        /// Initialises a new instance of the ListModificationEventArgs class.
        /// </summary>
        /// <param name="listChangedType">The type of change.</param>
        /// <param name="index">The index.</param>
        /// <param name="count">The count.</param>
        public ListModificationEventArgs(ListChangedType listChangedType,
            int index, int count)
            : base(index, count)
        {
            this.type = listChangedType;
        }

        /// <summary>
        /// Gets the ListChangedType.
        /// </summary>
        public ListChangedType ListChangedType()
        {
            // A method rather than a property, like Index and Count.
            return type;
        }
    }

    /// <summary>
    /// A contiguous range given by start index and count. Both are fixed at construction and stored
    /// as passed, with no check for negative or out-of-range values.
    /// </summary>
    internal class ListRangeEventArgs : EventArgs
    {
        //the start index of the range
        private readonly int index;
        //the number of elements in the range
        private readonly int count;

        /// <summary>
        /// Initialises a new instance of the ListRangeEventArgs class.
        /// </summary>
        /// <param name="index">The start index of the range.</param>
        /// <param name="count">The number of elements in the range.</param>
        public ListRangeEventArgs(int index, int count)
        {
            this.index = index;
            this.count = count;
        }

        /// <summary>
        /// Gets the start index of the range.
        /// </summary>
        public int Index()
        {

            return index;
        }

        /// <summary>
        /// Gets the number of elements in the range.
        /// </summary>
        public int Count()
        {

            return count;
        }
    }
}
