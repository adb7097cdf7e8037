// Stand-in for DevExpress XtraReports (not the vendor's code): a table row. Its table gives it a share of the table
// height by Weight; its cells share the table width by their Weight.
using System;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
            Weight = 1D;
        }

        public double Weight { get; set; }

        public XRTableCellCollection Cells { get { return cells; } }

        public override XRControlCollection Controls { get { return cells; } }

        public XRTable Table { get { return Parent as XRTable; } }

        /// <summary>The row's position in its table (0 for the first), -1 outside a table.</summary>
        public int Index { get { return Parent != null ? Parent.Controls.IndexOf(this) : -1; } }

        /// <summary>The row's share of its table's height.</summary>
        public override float HeightF
        {
            get { return Table != null ? Table.GetRowHeight(this) : base.HeightF; }
            set { base.HeightF = value; }
        }

        internal float[] GetCellWidths(float width)
        {
            double total = 0D;
            foreach (XRTableCell cell in cells)
                total += cell.Weight;
            float[] widths = new float[cells.Count];
            for (int i = 0; i < widths.Length; i++)
                widths[i] = total > 0D ? (float)(width * cells[i].Weight / total) : width / widths.Length;
            return widths;
        }

        internal override float GetLayoutHeight(Graphics g, float width)
        {
            float height = HeightF;
            float[] widths = GetCellWidths(width);
            for (int i = 0; i < widths.Length; i++)
            {
                if (cells[i].Visible)
                    height = Math.Max(height, cells[i].GetLayoutHeight(g, widths[i]));
            }
            return height;
        }

        internal override void Draw(ReportDrawContext context, RectangleF bounds)
        {
            float[] widths = GetCellWidths(bounds.Width);
            float x = bounds.X;
            for (int i = 0; i < widths.Length; i++)
            {
                if (cells[i].RaiseBeforePrint())
                    cells[i].Draw(context, new RectangleF(x, bounds.Y, widths[i], bounds.Height));
                x += widths[i];
            }
        }
    }
}
