// Stand-in for DevExpress XtraReports (not the vendor's code): a horizontal line across the middle of its bounds.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        public XRLine()
        {
            LineWidth = 1;
        }

        public int LineWidth { get; set; }

        internal override void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
            float y = bounds.Y + bounds.Height / 2F;
            using (Pen pen = new Pen(Color.Black, LineWidth))
                context.Graphics.DrawLine(pen, bounds.Left, y, bounds.Right, y);
        }
    }
}
