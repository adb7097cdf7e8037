/*
 * Holds a table column's width, its index and the table it belongs to. Width starts at 20, and
 * WidthChanged is raised only when the Width setter gets a different value.
 */
using System;

namespace Windows.Forms.Controls.Layout
{
    public class Column
    {
        /// <summary>
        /// Internal field; writing it directly skips WidthChanged.
        /// </summary>
        internal int width;

        public Column()
        {
            this.width = 20;
        }

        public TableLayout Parent
        {
          get { return parent; }
          set { parent = value; }
        }

        public int Index
        {
          get { return index; }
          set { index = value; }
        }

        internal int Width
        {
            get
            {
                return width;
            }
            set
            {
                if (width == value) return;
                width = value;
                OnWidthChanged(EventArgs.Empty);
            }
        }
        public event EventHandler WidthChanged;
        protected void OnWidthChanged(EventArgs e)
        {
            if (WidthChanged != null)
                WidthChanged(this, e);
        }

        private TableLayout parent;

        private int index;
    }
}
