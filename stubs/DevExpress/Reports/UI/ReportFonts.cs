// Stand-in for DevExpress XtraReports (not the vendor's code): the renderer draws in report units (1/100 inch) by a
// scale transform over pixel units, so each font is used as an equal font sized in those units.
using System.Drawing;
using System.Runtime.CompilerServices;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportFonts
    {
        private static readonly ConditionalWeakTable<Font, Font> unitFonts = new ConditionalWeakTable<Font, Font>();

        /// <summary>The font at the same size in report units.</summary>
        public static Font InUnits(Font font)
        {
            return unitFonts.GetValue(font, f => new Font(f.FontFamily, f.SizeInPoints * 100F / 72F, f.Style, GraphicsUnit.Pixel, f.GdiCharSet));
        }

        /// <summary>Sets the graphics to pixel units scaled by scale device pixels per report unit.</summary>
        public static Graphics Prepare(Graphics g, float scale)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.ResetTransform();
            g.ScaleTransform(scale, scale);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            return g;
        }
    }
}
