/*
 * Makes a table cell that can be resized by dragging its right edge, bottom edge or bottom-right
 * corner. The outer container panel keeps a 2-pixel strip on its right and bottom, and an inner
 * panel fills the rest and holds the content, so the container gets mouse events only in that
 * strip. MouseDown records the start size and point. Each left-button MouseMove checks the new
 * size against a 20-pixel minimum for this row or column and its next neighbour, then paints a
 * gray guide line over the table. MouseUp commits the size and takes the difference from the next
 * row or column. ParentRow and ParentColumn, with their Parent and Index, must be set before any
 * mouse input arrives.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Windows.Forms.Controls.Layout
{
    public class Cell
    {
        /// <summary>
        /// Last mouse position seen during a drag; it is reset on every accepted step, so each move
        /// adds only the distance since the previous event.
        /// </summary>
        private int mouseDownX, mouseDownY;
        /// <summary>
        /// Pending cell size. MouseDown seeds it from the container, each accepted drag step grows
        /// it, and MouseUp writes it back to the row and column.
        /// </summary>
        private int width,height;
        private Panel container;
        private bool selected;
        private Row parentRow;

        public Row ParentRow
        {
          get { return parentRow; }
          set { parentRow = value; }
        }
        private Column parentColumn;

        public Column ParentColumn
        {
          get { return parentColumn; }
          set { parentColumn = value; }
        }
        
        internal Panel Container
        {
            get
            {
                return container;
            }
        }

        /// <summary>
        /// The 2x2 corner where the right and bottom strips meet; pointing here chooses diagonal
        /// resizing. Example: a 100x50 container gives (98, 48, 2, 2).
        /// </summary>
        internal Rectangle RightBotton
        {
            get
            {
                return new Rectangle(container.Width - 2, container.Height - 2, 2, 2);
            }
        }

        /// <summary>
        /// Right strip, stopping 2 pixels above the bottom so it does not overlap the corner.
        /// </summary>
        internal Rectangle RightSide
        {
            get
            {
                return new Rectangle(container.Width - 2, 0, 2, container.Height - 2);
            }
        }

        internal Rectangle BottonSide
        {
            get
            {
                return new Rectangle(0, container.Height - 2, container.Width - 2, 2);
            }
        }

        public Cell()
        {            
            container = new Panel();
            // Right and bottom padding of 2 leaves the strip that the edge rectangles cover; the
            // inner panel docked to fill hides the rest of the container from the mouse.
            container.Padding = new Padding(0, 0, 2, 2);
            container.Controls.Add(new Panel() { Dock=DockStyle.Fill});
            container.MouseDown += new MouseEventHandler(OnMouseDown);
            container.MouseMove += new MouseEventHandler(OnMouseMove);            
            container.MouseUp += new MouseEventHandler(OnMouseUp);
            container.MouseLeave += new EventHandler(OnMouseLeave);      
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            // b and a are how much the drag changed the width and height, and the next column and
            // row give up that amount. Example: a column of 100 dragged to 130 gives b = 30, and a
            // next column of 80 drops to 50, so the total width stays the same. For the last row
            // or column, only its own size is set.
            int b = width - ParentColumn.Width, a = height - ParentRow.Height;
            ParentColumn.Width = width;     ParentRow.Height = height;
            if (ParentRow.Index < ParentRow.Parent._Rows.Count - 1) ParentRow.Parent._Rows[ParentRow.Index + 1].Height -= a;
            if (ParentColumn.Index < ParentColumn.Parent._Columns.Count - 1) ParentColumn.Parent._Columns[ParentColumn.Index + 1].Width -= b;
            // Repainting the table also erases the gray guide lines, which were drawn straight
            // onto its device context.
            ParentRow.Parent.Refresh();
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {   
            // Start of a drag; the sizes stored here are the base that each move adds to.
            mouseDownX = e.X;
            mouseDownY = e.Y;
            width = container.Width;
            height = container.Height;
        }
        
        private void OnMouseLeave(object sender, EventArgs e)
        {
            container.Cursor = Cursors.Default;
        }
        
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // With no button down only the cursor shape is set, and that shape later decides which
            // axes a drag changes.
            if (e.Button == MouseButtons.None)
            {
                if (RightBotton.Contains(e.X, e.Y))
                {
                    container.Cursor = Cursors.SizeNWSE;
                }
                else if (RightSide.Contains(e.X, e.Y))
                {
                    container.Cursor = Cursors.SizeWE;
                }
                else if (BottonSide.Contains(e.X, e.Y))
                {
                    container.Cursor = Cursors.SizeNS;
                }
            }

            if (e.Button == MouseButtons.Left)
            {                
                // XX and YY are the movement since the previous event, taken only along the axes
                // the cursor allows.
                int XX = 0, YY = 0;

                if (container.Cursor == Cursors.SizeNWSE)
                {
                    XX = e.X - mouseDownX;
                    YY = e.Y - mouseDownY;
                }
                else if (container.Cursor == Cursors.SizeWE)
                {
                    XX = e.X - mouseDownX;
                }
                else if (container.Cursor == Cursors.SizeNS)
                {
                    YY = e.Y - mouseDownY;
                }

                

                // Refuses any step that would make the cell narrower or shorter than 20 pixels;
                // the stored size and point stay, so the next move is measured from the last
                // accepted point.
                if (height + YY < 20||width+XX<20) return;

                if (container.Cursor == Cursors.SizeNS)
                {
                    // The last row has no neighbour to give up space, so it cannot be dragged. The
                    // new height may be at most both rows' heights minus 20, so the next row keeps
                    // at least 20. Example: rows of 60 and 40 allow at most 80.
                    if (ParentRow.Index == ParentRow.Parent._Rows.Count - 1) return; 
                    if (ParentRow.Parent._Rows[ParentRow.Index].Height + 
                        ParentRow.Parent._Rows[ParentRow.Index+ 1].Height - 
                        20 < height + YY)
                        return;
                }
                else if (container.Cursor == Cursors.SizeWE)
                {
                    // Same limits for columns: the last column cannot be dragged, and the next
                    // column keeps at least 20.
                    if (ParentColumn.Index == ParentColumn.Parent._Columns.Count - 1) return;
                    if (ParentColumn.Parent._Columns[ParentColumn.Index].Width +
                        ParentColumn.Parent._Columns[ParentColumn.Index + 1].Width
                        - 20 < width + XX)
                        return;
                }
                else if (container.Cursor == Cursors.SizeNWSE)
                {

                    // A diagonal drag needs a neighbour in both directions and must pass both
                    // limits.
                    if (ParentRow.Index == ParentRow.Parent._Rows.Count - 1||ParentColumn.Index==ParentColumn.Parent._Columns.Count-1) return;
                    if (ParentColumn.Parent._Columns[ParentColumn.Index].Width +
                        ParentColumn.Parent._Columns[ParentColumn.Index+1].Width
                        - 20 < width + XX||
                        ParentRow.Parent._Rows[ParentRow.Index].Height+
                        ParentRow.Parent._Rows[ParentRow.Index+1].Height-
                        20<height+YY) return;
                }
     
                 
                
                // Converts the mouse point from cell coordinates to the table's client
                // coordinates, where the guide lines are drawn.
                Point p = ParentRow.Parent.PointToClient(
                    container.PointToScreen(new Point(e.X, e.Y)));

                // Device context of the table window, taken directly so the guide can be painted
                // outside the normal Paint cycle; the finally block below must release it.
                IntPtr hwnd = (IntPtr)GetDCEx(
                   new System.Runtime.InteropServices.HandleRef(ParentColumn.Parent,
                   ParentColumn.Parent.Handle), new System.Runtime.InteropServices.HandleRef(), 0x402);
                try
                {
                    Graphics gp = Graphics.FromHdc(hwnd);
                    try
                    {
                        Rectangle[] ra;

                        //画底线
                        if (container.Cursor == Cursors.SizeNWSE)
                        {
                            // Guides are 3 pixels thick and span the table's client width or
                            // height less 2.
                            ra = new Rectangle[] {new Rectangle(p.X, 0, 3, ParentRow.Parent.Height-2),
                                new Rectangle(0, p.Y, ParentRow.Parent.Width-2, 3)};
                        }
                        else if (container.Cursor == Cursors.SizeNS)
                        {
                            ra = new Rectangle[] {new Rectangle(0, p.Y, ParentRow.Parent.Width-2, 3)};
                        }
                        else
                        {
                            ra = new Rectangle[] {new Rectangle(p.X, 0, 3, ParentRow.Parent.Height-2)};
                        }

                        // Repainting the table first wipes the guide from the previous step, so
                        // only the current line shows.
                        ParentColumn.Parent.Refresh();
            
                        gp.FillRectangles(System.Drawing.Brushes.Gray, ra);
                    }
                    finally
                    {
                        gp.Dispose();
                    }
                }
                finally
                {
                    ReleaseDC(new System.Runtime.InteropServices.HandleRef(ParentColumn.Parent, ParentColumn.Parent.Handle), new System.Runtime.InteropServices.HandleRef(null, hwnd));
                }

                width += XX;
                height += YY;
                
                // Moving the anchor makes the next delta relative to this event, not to the button
                // press.
                mouseDownX = e.X;
                mouseDownY = e.Y;
                
            }           
        }
        
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDCEx")]       
        static extern int GetDCEx(System.Runtime.InteropServices.HandleRef hWnd,System.Runtime.InteropServices.HandleRef hrgnClip, int flags);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC", CharSet = System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = true)]        
        static extern int ReleaseDC(System.Runtime.InteropServices.HandleRef hWnd, System.Runtime.InteropServices.HandleRef hDC);
        
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "UpdateWindow")]
        static extern bool UpdateWindow(IntPtr hWnd);
        
        
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll", EntryPoint = "RedrawWindow")]
        private static extern bool RedrawWindow(int hwnd, IntPtr prect, IntPtr hrgnUpdate, uint flags);

        /// <summary>
        /// Content added here goes into the inner panel, so it never covers the resize strip.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection Controls
        {
            get
            {
                return container.Controls[0].Controls;
            }
        }

        
        /// <summary>
        /// Removes the selection frame by giving the inner panel zero padding and the default
        /// control color.
        /// </summary>
        private void ClearBorder()
        {
            (container.Controls[0] as Panel).Padding = new Padding(0);
            (container.Controls[0] as Panel).BackColor = SystemColors.Control;
        }

        /// <summary>
        /// The inner panel's padding shows its own background around the content, so SelectedBorder
        /// sets the frame width and SelectedColor sets its color.
        /// </summary>
        private void SetBorder()
        {
            (container.Controls[0] as Panel).Padding = new Padding(ParentRow.Parent.SelectedBorder);
            (container.Controls[0] as Panel).BackColor = ParentRow.Parent.SelectedColor;
        }

        /// <summary>
        /// Every set, even to the same value, applies or clears the frame at once; setting true
        /// needs ParentRow and its Parent.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set 
            {
                selected = value;
                if (value)
                {
                    SetBorder();                   
                }
                else
                {
                    ClearBorder();
                }
            }
        }
    }
}
