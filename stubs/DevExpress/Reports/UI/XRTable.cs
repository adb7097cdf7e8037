// Stand-in for DevExpress XtraReports (not the vendor's code): a table of rows and cells. The table's height is
// shared by its rows by Weight; the borders are drawn by the cells (which take them from their row and table).
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl
    {
        private readonly XRTableRowCollection rows;

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get { return rows; } }

        public override XRControlCollection Controls { get { return rows; } }

        /// <summary>
        /// Adds a row below the given row (below the last row for null), with as many cells as that row, each with its
        /// weight and own settings and no text. The new row is as high as that row, and the table grows by that much.
        /// </summary>
        public XRTableRow InsertRowBelow(XRTableRow row)
        {
            XRTableRow model = row ?? (rows.Count > 0 ? rows[rows.Count - 1] : null);
            XRTableRow added = new XRTableRow();
            float height = 0F;
            if (model != null)
            {
                height = model.HeightF;
                added.Weight = model.Weight;
                added.CopySettingsFrom(model);
                foreach (XRTableCell cell in model.Cells)
                {
                    XRTableCell copy = new XRTableCell();
                    copy.Weight = cell.Weight;
                    copy.WordWrap = cell.WordWrap;
                    copy.Multiline = cell.Multiline;
                    copy.CopySettingsFrom(cell);
                    added.Cells.Add(copy);
                }
            }
            else
            {
                added.Cells.Add(new XRTableCell());
            }
            rows.Insert(model != null ? rows.IndexOf(model) + 1 : rows.Count, added);
            HeightF += height;
            return added;
        }

        internal float GetRowHeight(XRTableRow row)
        {
            double total = 0D;
            foreach (XRTableRow each in rows)
                total += each.Weight;
            return total > 0D ? (float)(SizeF.Height * row.Weight / total) : 0F;
        }

        internal override float GetLayoutHeight(Graphics g, float width)
        {
            float height = 0F;
            foreach (XRTableRow row in rows)
            {
                if (row.Visible)
                    height += row.GetLayoutHeight(g, width);
            }
            return height;
        }

        internal override void Draw(ReportDrawContext context, RectangleF bounds)
        {
            float y = bounds.Y;
            foreach (XRTableRow row in rows)
            {
                if (!row.RaiseBeforePrint())
                    continue;
                float height = row.GetLayoutHeight(context.Graphics, bounds.Width);
                row.Draw(context, new RectangleF(bounds.X, y, bounds.Width, height));
                y += height;
            }
        }
    }
}
