/*
 * Keeps a list of columns as an ICollection<Column>, with index access and RemoveAt, and each
 * member passes straight to an inner List<Column>. It does not set or renumber Column.Index or
 * Parent. Code that adds or removes columns must keep Index equal to the position, since a Cell
 * finds its neighbour at Index + 1.
 */
using System;
using System.Collections.Generic;

namespace Windows.Forms.Controls.Layout
{
    public class ColumnCollection : ICollection<Column>
    {
        private List<Column> items;
        public ColumnCollection()
        {
            items = new List<Column>();
        }

        #region ICollection<Column> Members

        /// <summary>
        /// Appends at the end, accepting duplicates and null.
        /// </summary>
        public void Add(Column item)
        {
            items.Add(item);
        }

        public void Clear()
        {
            items.Clear();
        }

        public bool Contains(Column item)
        {
            return items.Contains(item);
        }

        public void CopyTo(Column[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes the first match only and returns false if the column is absent.
        /// </summary>
        public bool Remove(Column item)
        {
            bool result = items.Remove(item);

            return result;
        }

        #endregion

        #region IEnumerable<Column> Members

        public IEnumerator<Column> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public Column this[int index]
        {
            get
            {
                return items[index];
            }
            set
            {
                items[index] = value;
            }
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }
        #endregion
    }
}
