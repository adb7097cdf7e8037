/*
 * Keeps a plain list of cells as an ICollection<Cell>, with index access and RemoveAt added. Each
 * member passes straight to the inner List<Cell>, so order is insertion order and duplicates and
 * null are accepted. It sets no ParentRow or ParentColumn on the cells it holds.
 */
using System;
using System.Collections.Generic;

namespace Windows.Forms.Controls.Layout
{
    public class CellCollection : ICollection<Cell>
    {
        private List<Cell> items;
        public CellCollection()
        {
            items = new List<Cell>();
        }

        #region ICollection<Cell> Members

        public void Add(Cell item)
        {
            items.Add(item);
        }

        /// <summary>
        /// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public Cell this[int index]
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

        public void Clear()
        {
            items.Clear();
        }

        public bool Contains(Cell item)
        {
            return items.Contains(item);
        }

        public void CopyTo(Cell[] array, int arrayIndex)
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
        /// Removes only the first match and returns false when the cell is absent.
        /// </summary>
        public bool Remove(Cell item)
        {
            bool result = items.Remove(item);
            return result;
        }

        #endregion

        #region IEnumerable<Cell> Members

        public IEnumerator<Cell> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        #endregion
    }
}
