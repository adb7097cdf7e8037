// Stand-in for DevExpress XtraReports (not the vendor's code): measures and draws the plain text of labels and cells.
using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class TextPainter
    {
        public static StringFormat CreateFormat(TextAlignment alignment, bool wordWrap)
        {
            StringFormat format = new StringFormat(StringFormat.GenericDefault);
            format.FormatFlags |= StringFormatFlags.NoClip;
            if (!wordWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            string name = alignment.ToString();
            format.LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            format.Alignment = name.EndsWith("Center") ? StringAlignment.Center : name.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
            return format;
        }

        /// <summary>Height the text takes at this width.</summary>
        public static float Measure(Graphics g, string text, Font font, float width, bool wordWrap)
        {
            if (string.IsNullOrEmpty(text))
                return 0F;
            using (StringFormat format = CreateFormat(TextAlignment.TopLeft, wordWrap))
                return g.MeasureString(text, ReportFonts.InUnits(font), new SizeF(Math.Max(1F, width), 100000F), format).Height;
        }

        public static void Draw(ReportDrawContext context, string text, Font font, RectangleF bounds, TextAlignment alignment, bool wordWrap)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (StringFormat format = CreateFormat(alignment, wordWrap))
                context.Graphics.DrawString(text, ReportFonts.InUnits(font), Brushes.Black, bounds, format);
            context.Texts.Add(new ReportDrawnText(text, bounds.X, bounds.Y, font.SizeInPoints));
        }
    }
}
