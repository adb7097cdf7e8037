// Stand-in for DevExpress XtraReports (not the vendor's code): shows a Windows Forms control (such as a chart) in a
// report by drawing it into a bitmap of the control's size, stretched over the container's bounds.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }

        internal override void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
            if (WinControl == null || WinControl.Width <= 0 || WinControl.Height <= 0)
                return;
            using (Bitmap bitmap = new Bitmap(WinControl.Width, WinControl.Height))
            {
                WinControl.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                context.Graphics.DrawImage(bitmap, bounds);
            }
        }
    }
}
