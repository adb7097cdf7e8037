// Stand-in for DevExpress XtraReports (not the vendor's code): a text box. Its text is drawn with the control's font
// and alignment inside the padding; wrapped text that needs more room makes the label taller when laid out.
using System;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            WordWrap = true;
        }

        public bool WordWrap { get; set; }

        /// <summary>Accepted; line breaks in the text are drawn either way.</summary>
        public bool Multiline { get; set; }

        /// <summary>Accepted; the width stays as set.</summary>
        public bool AutoWidth { get; set; }

        internal virtual string DisplayText(ReportDrawContext context)
        {
            return Text;
        }

        internal override float GetLayoutHeight(Graphics g, float width)
        {
            if (!WordWrap)
                return HeightF;
            float inner = width - (Padding.Left + Padding.Right) * Padding.Scale;
            return Math.Max(HeightF, TextPainter.Measure(g, Text, Font, inner, true) + PaddingHeight);
        }

        internal override void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
            TextPainter.Draw(context, DisplayText(context), Font, Deflate(bounds), TextAlignment, WordWrap);
        }
    }
}
