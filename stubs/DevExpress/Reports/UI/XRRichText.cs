// Stand-in for DevExpress XtraReports (not the vendor's code): formatted text. Html knows <u>...</u> (underline) and
// <br>, </br>, <br/> (line break); other tags are dropped and line ends in it are spaces. Text sets plain text.
// Either is drawn with the control's font from the top left, wrapped at the width (Chinese at any character, other
// text at spaces); text that needs more room makes the control taller when laid out.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRControl
    {
        private string html;
        private bool textIsHtml;

        /// <summary>Kept as set; the plain renderer draws Html or Text.</summary>
        public string SerializableRtfString { get; set; }

        public string Html
        {
            get { return html ?? string.Empty; }
            set { html = value; textIsHtml = true; }
        }

        /// <summary>The text as set, or the words of Html when that was set last.</summary>
        public override string Text
        {
            get
            {
                if (!textIsHtml)
                    return base.Text;
                StringBuilder plain = new StringBuilder();
                foreach (Run run in Parse())
                    plain.Append(run.Text);
                return plain.ToString();
            }
            set { base.Text = value; textIsHtml = false; }
        }

        private struct Run
        {
            public string Text;
            public bool Underline;
        }

        private struct Piece
        {
            public string Text;
            public bool Underline;
            public float Width;
        }

        private List<Run> Parse()
        {
            List<Run> runs = new List<Run>();
            if (!textIsHtml)
            {
                runs.Add(new Run { Text = base.Text });
                return runs;
            }
            bool underline = false;
            foreach (string part in Regex.Split(Html, "(<[^>]*>)"))
            {
                if (part.StartsWith("<") && part.EndsWith(">"))
                {
                    string tag = part.Trim('<', '>', ' ').ToLowerInvariant().Replace(" ", string.Empty);
                    if (tag == "u")
                        underline = true;
                    else if (tag == "/u")
                        underline = false;
                    else if (tag == "br" || tag == "/br" || tag == "br/")
                        runs.Add(new Run { Text = "\n" });
                }
                else if (part.Length > 0)
                {
                    runs.Add(new Run { Text = WebUtility.HtmlDecode(Regex.Replace(part, @"\r?\n", " ")), Underline = underline });
                }
            }
            return runs;
        }

        /// <summary>Breaks the text into lines of pieces that fit the width.</summary>
        private List<List<Piece>> Layout(Graphics g, float width)
        {
            List<List<Piece>> lines = new List<List<Piece>>();
            List<Piece> line = new List<Piece>();
            float used = 0F;
            lines.Add(line);
            Font font = ReportFonts.InUnits(Font);
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                foreach (Run run in Parse())
                {
                    foreach (Match token in Regex.Matches(run.Text.Replace("\r\n", "\n"), @"\n|[\u2E80-\uFFEF][ \t]*|[^\s\u2E80-\uFFEF]+[ \t]*|[ \t]+"))
                    {
                        if (token.Length == 0)
                            continue;
                        if (token.Value == "\n")
                        {
                            line = new List<Piece>();
                            lines.Add(line);
                            used = 0F;
                            continue;
                        }
                        float tokenWidth = g.MeasureString(token.Value, font, PointF.Empty, format).Width;
                        if (used + tokenWidth > width && line.Count > 0)
                        {
                            line = new List<Piece>();
                            lines.Add(line);
                            used = 0F;
                        }
                        line.Add(new Piece { Text = token.Value, Underline = run.Underline, Width = tokenWidth });
                        used += tokenWidth;
                    }
                }
            }
            return lines;
        }

        internal override float GetLayoutHeight(Graphics g, float width)
        {
            float inner = width - (Padding.Left + Padding.Right) * Padding.Scale;
            return Math.Max(HeightF, Layout(g, inner).Count * ReportFonts.InUnits(Font).GetHeight(g) + PaddingHeight);
        }

        internal override void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
            Graphics g = context.Graphics;
            RectangleF inner = Deflate(bounds);
            Font font = ReportFonts.InUnits(Font);
            float lineHeight = font.GetHeight(g);
            float y = inner.Y;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            using (Pen pen = new Pen(Color.Black, 1F))
            {
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                foreach (List<Piece> line in Layout(g, inner.Width))
                {
                    float x = inner.X;
                    foreach (Piece piece in line)
                    {
                        g.DrawString(piece.Text, font, Brushes.Black, x, y, format);
                        if (piece.Underline)
                            g.DrawLine(pen, x, y + lineHeight * 0.92F, x + piece.Width, y + lineHeight * 0.92F);
                        x += piece.Width;
                    }
                    y += lineHeight;
                }
            }
            context.Texts.Add(new ReportDrawnText(Text, inner.X, inner.Y, Font.SizeInPoints));
        }
    }
}
