/*
 * Draws score charts for several test reports as System.Drawing images and returns them. Some
 * methods draw at fixed pixel positions on a background bitmap taken from Resources. Others create
 * a blank bitmap of the size the caller gives and get their grid spacing from that size by integer
 * division, so leftover pixels stay as margin. Dictionary-based charts place their entries in the
 * order the dictionary enumerates. Score points are marked with diamonds, made in one of three
 * ways: DiamondCap line caps, FillPolygon, or the pixel routine zhuose. Most methods collect
 * frames, ticks and polylines in one GraphicsPath and stroke it once with DrawPath after the text
 * and the separately drawn lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Drawing;
using Symptom.Tests;
using static Symptom.Tests.TestPanss.Assessment;
using Symptom.Properties;
using System.Collections;
namespace Symptom.Reports
{
    /// <summary>
    /// The class has only static methods and the nested DiamondCap, and it keeps no fields, so no
    /// state carries over between calls.
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// A custom line cap shaped as a diamond centred on the line end point, built either as a
        /// filled shape or as an outline.
        /// </summary>
        public class DiamondCap : CustomLineCap
        {
            /// <summary>
            /// The (width, height, isFill) overload reaches this constructor with exactly one of
            /// the two paths set and the other null.
            /// </summary>
            private DiamondCap(GraphicsPath fillPath, GraphicsPath strokePath)
                : base(fillPath, strokePath)
            {
            }

            private DiamondCap(GraphicsPath fillPath, GraphicsPath strokePath, LineCap baseCap)
                : base(fillPath, strokePath, baseCap)
            {
            }

            private DiamondCap(GraphicsPath fillPath, GraphicsPath strokePath, LineCap baseCap, float baseInset)
                : base(fillPath, strokePath, baseCap, baseInset)
            {
            }
            /// <summary>
            /// Makes a 6 by 6 filled diamond. GDI+ scales custom cap geometry by the pen width, so
            /// on the 5 px pen in Get16PFImage this cap is about 30 px across.
            /// </summary>
            public DiamondCap()
                : this(6, 6, true)
            {
            }

            /// <summary>
            /// isFill decides which path gets built. GetFillPath returns null for an outline and
            /// GetStrokePath returns null for a fill, so the cap is either solid or hollow, never
            /// both.
            /// </summary>
            public DiamondCap(float width, float height, bool isFill)
                : this(GetFillPath(width, height, isFill), GetStrokePath(width, height, isFill))
            {
            }

            /// <summary>
            /// Returns a polygon only when a solid cap is wanted. For an outline cap the base class
            /// receives a null fill path.
            /// </summary>
            private static GraphicsPath GetFillPath(float width, float height, bool isFill)
            {
                if (!isFill)
                    return null;

                // The half sizes are truncated to int: a width of 6 gives 3 and a width of 5 gives
                // 2. An odd size therefore makes a diamond one unit narrower than asked.
                int diamondOffsetX = (int)(width / 2);
                int diamondOffsetY = (int)(height / 2);

                GraphicsPath result = new GraphicsPath();
                // The vertices run left, top, right, bottom around the origin. The origin is the
                // line's end point, so the diamond sits centred on each plotted point.
                result.AddPolygon(new Point[] {
						new Point(-diamondOffsetX,0),
						new Point(0,-diamondOffsetY),
						new Point(diamondOffsetX,0),
						new Point(0,diamondOffsetY)});
                return result;
            }

            /// <summary>
            /// Builds the same diamond as GetFillPath, but as the stroke path, and only when an
            /// outline cap is asked for.
            /// </summary>
            private static GraphicsPath GetStrokePath(float width, float height, bool isFill)
            {
                if (isFill)
                    return null;

                int diamondOffsetX = (int)(width / 2);
                int diamondOffsetY = (int)(height / 2);

                GraphicsPath result = new GraphicsPath();
                result.AddPolygon(new Point[] {
						new Point(-diamondOffsetX,0),
						new Point(0,-diamondOffsetY),
						new Point(diamondOffsetX,0),
						new Point(0,diamondOffsetY)});
                return result;
            }
        }
        /// <summary>
        /// Draws a polyline of the scores onto the _16PF resource bitmap and returns that bitmap.
        /// Scores run along x and their index runs down y, 150 px apart.
        /// </summary>
        public static Image Get16PFImage(double[] scores)
        {
            #region 使用GDI+直接实现
            // The grid is already in the resource image, so the constants 800, 275 and 150 below
            // must match that artwork's pixel layout.
            Bitmap bitmap = Resources._16PF;

            System.Drawing.Point[] points = new System.Drawing.Point[scores.Length];

            for (int i = 0; i < scores.Length; i++)
            {
                // Each score is rounded to an int before scaling, and Convert.ToInt32 rounds
                // halves to even, so 4.5 gives 4 and 5.5 gives 6. For a score of 7 at index 2, the
                // point is x = 800 + 7 * 150 = 1850 and y = 275 + 2 * 150 = 575.
                int x = 800 + Convert.ToInt32(scores[i]) * 30 * 5;
                int y = 275 + i * 30 * 5;
                points[i] = new Point(x, y);
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                // Both ends of every segment get a diamond cap, which marks each vertex. An
                // interior point is the end of one segment and the start of the next, so two caps
                // overlap there.
                using (Pen pen = new Pen(Color.Black, 5) { CustomStartCap = new DiamondCap(), CustomEndCap = new DiamondCap() })
                {
                    // Starts at 1 and joins each point to the one before it. With zero or one
                    // score the loop never runs and the image is returned unchanged.
                    for (int i = 1; i < points.Length; i++)
                    {
                        graphics.DrawLine(pen, points[i - 1], points[i]);
                    }
                }
            }
            return bitmap;
            #endregion
        }
        /// <summary>
        /// Builds a line chart of tScores on a 0 to 100 scale. To the right of the plot it adds one
        /// 50 px column per entry, holding the key written in a narrow column and the value to two
        /// decimals.
        /// </summary>
        public static Image GetICDTLine(int width, int height, Dictionary<string, double> tScores)
        {
            // Reserves 50 px of width for each entry's value column, which DrawICDScore fills.
            // Note this is hSpace; the column spacing of the plot is the lower-case hspace further
            // down.
            int hSpace = 50 * tScores.Count;
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                SizeF size = SizeF.Empty;
                using (GraphicsPath path = new GraphicsPath())
                {
                    // Plot spacing is whatever width is left after a 40 px left margin, 20 px
                    // more, and the reserved strip, divided into Count - 1 gaps. For example,
                    // width 800 with 4 entries gives hSpace 200 and hspace (800 - 60 - 200) / 3 =
                    // 180. The chart needs at least two entries, since this line divides by Count
                    // - 1.
                    int hspace = (width - 20 - 40 - hSpace) / (tScores.Count - 1);
                    // Splits the plot height into 50 steps after 90 px of margins; height 590
                    // gives 10 px per step. Each step stands for 2 score points, matching the i *
                    // 2 labels below.
                    int vspace = (height - 30 - 60) / 50;
                    // The plot box starts at (40, 20), and its size is a whole multiple of the
                    // spacings, so ticks and points land exactly on its edges.
                    Rectangle drawRectangle = new Rectangle(40, 20, hspace * (tScores.Count - 1), vspace * 50);
                    path.AddRectangle(drawRectangle);
                    // Draws 51 ticks up the left edge, from i = 0 at the bottom to 50 at the top.
                    // Every fifth tick is 10 px long and the rest are 5 px. Labels appear only on
                    // the long ticks and read i * 2, so the axis shows 0, 10, …, 100.
                    for (int i = 0; i <= 50; i++)
                    {
                        path.AddLine(40, 20 + drawRectangle.Height - i * vspace, 40 + ((i % 5) == 0 ? 10 : 5), 20 + drawRectangle.Height - i * vspace);
                        // Closing the figure after each tick keeps every tick its own subpath, so
                        // the single DrawPath call does not join consecutive ticks with connecting
                        // lines.
                        path.CloseFigure();
                        if (i % 5 == 0)
                        {
                            graphics.DrawString(((i * 2)).ToString().PadLeft(3, ' '), SystemFonts.DefaultFont, Brushes.Black, new Point(20, 20 + (drawRectangle.Height - (i * vspace + 5))));
                        }
                    }
                    // Adds the category ticks and labels, the plotted line, and the value columns.
                    // It returns the bold font used for the axis caption below.
                    Font font = DrawICDContent(height, tScores, 20, 20, 30, graphics, ref size, path, hspace, vspace, ref drawRectangle);
                    // A rule 50 px above the bottom of the image separates the row of values, and
                    // the rectangle after it frames the whole image.
                    path.AddLine(3, height - 30 - 20, width, height - 30 - 20);
                    path.AddRectangle(new Rectangle(3, 0, width - 4, height - 20));
                    size = graphics.MeasureString("T分", font);
                    // Centres the caption under the plot, using half the measured text width for
                    // horizontal centring and the middle of the bottom band for vertical centring.
                    graphics.DrawString("T分", font, Brushes.Black, new PointF(40 + (drawRectangle.Width - size.Width / 2) / 2, height - 30 - 20 + 15 - size.Height / 2));
                    // Strokes everything collected in the path in one pass. Segments added to the
                    // path after this line would not appear.
                    graphics.DrawPath(Pens.Black, path);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Adds, at x = BORDER + LEFT + n * hSpace, a 10 px tick on the plot's bottom edge for each
        /// key. It adds a 5 px tick halfway to the next key for all but the last, and centres the
        /// key's name below. The caller passes 20 and 20, so BORDER + LEFT equals the box's left
        /// edge of 40 and BORDER + Height equals its bottom. The ref size ends up holding the last
        /// key's measurement, and the work then passes to DrawICDScore.
        /// </summary>
        private static Font DrawICDContent(int height, Dictionary<string, double> tScores, int BORDER, int LEFT, int BOTTOM, Graphics g, ref SizeF size, GraphicsPath path, int hSpace, int vSpace, ref Rectangle drawRectangle)
        {
            // A Dictionary enumerates Keys and Values in matching order, so keys[n] here and ds[n]
            // in DrawICDScore belong to the same entry.
            string[] keys = tScores.Keys.ToArray<string>();
            for (int n = 0; n < tScores.Count; n++)
            {
                if (n < keys.Length - 1)
                {
                    path.AddLine(BORDER + LEFT + n * hSpace + hSpace / 2, BORDER + drawRectangle.Height, BORDER + LEFT + n * hSpace + hSpace / 2, BORDER + drawRectangle.Height - 5);
                }
                path.CloseFigure();
                path.AddLine(BORDER + LEFT + n * hSpace, BORDER + drawRectangle.Height, BORDER + LEFT + n * hSpace, BORDER + drawRectangle.Height - 10);
                path.CloseFigure();

                size = g.MeasureString(keys[n], SystemFonts.DefaultFont);
                g.DrawString(keys[n], SystemFonts.DefaultFont, Brushes.Black, new Point(BORDER + LEFT + n * hSpace - (int)(size.Width / 2), drawRectangle.Top + drawRectangle.Height + (int)size.Height / 2));
            }
            Font font = DrawICDScore(height, tScores, BORDER, LEFT, BOTTOM, g, ref size, path, hSpace, vSpace, ref drawRectangle, keys);
            return font;
        }

        /// <summary>
        /// Draws the score line over the plot and fills the value strip on the right with one 50 px
        /// column per entry. It returns the bold font it creates so the caller can reuse it for the
        /// axis caption.
        /// </summary>
        private static Font DrawICDScore(int height, Dictionary<string, double> tScores, int BORDER, int LEFT, int BOTTOM, Graphics g, ref SizeF size, GraphicsPath path, int hSpace, int vSpace, ref Rectangle drawRectangle, string[] keys)
        {
            // Takes the values in the same order as keys, so each column pairs a key with its own
            // value.
            double[] ds = tScores.Values.ToArray<double>();
            Font font = new Font(SystemFonts.DefaultFont.FontFamily, 14, FontStyle.Bold);
            // A 1 px pen with 4 by 4 filled diamond caps. Every segment end is drawn as a small
            // marker, and the last entry gets its marker from the end cap of the segment before
            // it.
            using (Pen pen = new Pen(Color.Black, 1) { CustomStartCap = new DiamondCap(4, 4, true), CustomEndCap = new DiamondCap(4, 4, true) })
            {
                for (int n = 0; n < tScores.Count; n++)
                {
                    if (n < tScores.Count - 1)
                    {
                        // The score is halved into steps, matching the i * 2 labels. A score of 60
                        // with vSpace 10 sits 60 * 10 / 2 = 300 px above the bottom, on the tick
                        // labelled 60.
                        g.DrawLine(pen, BORDER + LEFT + n * hSpace, drawRectangle.Top + drawRectangle.Height - (float)(ds[n] * vSpace / 2), BORDER + LEFT + (n + 1) * hSpace, drawRectangle.Top + drawRectangle.Height - (float)(ds[n + 1] * vSpace / 2));
                    }
                    // Separator lines for the value strip start 20 px right of the plot and are
                    // spaced 50 px apart, matching the 50 px per entry reserved by the caller.
                    // They run from the top of the image to 20 px above its bottom.
                    path.AddLine(drawRectangle.Left + drawRectangle.Width + BORDER + n * 50, 0, drawRectangle.Left + drawRectangle.Width + BORDER + n * 50, height - BORDER);
                    path.CloseFigure();

                    // "N2" gives two decimals, with grouping and decimal symbols from the current
                    // culture. The text is centred at +25, the middle of its 50 px column, and
                    // placed in the bottom band.
                    size = g.MeasureString(ds[n].ToString("N2"), SystemFonts.DefaultFont);
                    g.DrawString(ds[n].ToString("N2"), SystemFonts.DefaultFont, Brushes.Black, new PointF(drawRectangle.Left + drawRectangle.Width + BORDER + n * 50 + 25 - size.Width / 2, height - BOTTOM - BORDER + size.Height / 2));

                    SizeF keySize = g.MeasureString(keys[n], font);
                    // The key is laid out in a box whose width is the text's height and whose
                    // height is the text's width plus 5. That narrow box makes the text wrap
                    // within the column, and the box is centred vertically on the middle of the
                    // plot.
                    g.DrawString(keys[n], font, Brushes.Black, new RectangleF(new PointF(drawRectangle.Left + drawRectangle.Width + BORDER + n * 50 + 25 - keySize.Height / 2, drawRectangle.Top + drawRectangle.Height / 2 - keySize.Width / 2), new SizeF(keySize.Height, keySize.Width + 5)));
                }
            }
            return font;
        }
        /// <summary>
        /// Builds a line chart on a 0 to 120 scale in steps of 5. Each entry sits at the centre of
        /// its own column, and the band from 40 to 60 is ruled across the plot.
        /// </summary>
        public static Image GetICDTLine1(int width, int height, Dictionary<string, double> tScores)
        {
            // Every entry gets an equal column after 100 px of margins. Width 700 with 6 entries
            // gives 100 px columns, and points sit at the column centres.
            int hspace = (width - 20 - 20 - 60) / tScores.Count;
            // Divides the height, after 60 px of margins, into 24 steps of 5 points each to cover
            // 0 to 120.
            int vspace = (height - 60) / 24;
            Rectangle drawRectangle = new Rectangle(50, 30, hspace * tScores.Count, vspace * 24);

            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(drawRectangle);
                    // A single pen is reused and only its colour is switched between the gray and
                    // black band lines.
                    Pen pen = new Pen(Color.Black, 1);
                    for (int i = 0; i <= 24; i++)
                    {
                        // Full-width lines are drawn only from 40 to 60: gray at 40 and 60, black
                        // at 45, 50 and 55. Every other level gets only the short edge ticks.
                        if (i * 5 >= 40 && i * 5 <= 60)
                        {
                            if (i * 5 == 40 || i * 5 == 60)
                            {
                                pen.Color = Color.Gray;
                            }
                            else
                            {
                                pen.Color = Color.Black;
                            }
                            graphics.DrawLine(pen, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                        }
                        // Adds 5 px ticks pointing inwards from both the left and right edges at
                        // every step. Labels go at x = 30 on the left and just outside the right
                        // edge.
                        path.AddLine(drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + 5, drawRectangle.Top + drawRectangle.Height - i * vspace);
                        path.CloseFigure();
                        path.AddLine(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width - 5, drawRectangle.Top + drawRectangle.Height - i * vspace);
                        path.CloseFigure();
                        graphics.DrawString(((i * 5)).ToString().PadLeft(3, ' '), SystemFonts.DefaultFont, Brushes.Black, new PointF(30f, drawRectangle.Top + drawRectangle.Height - (i * vspace) - 5));
                        graphics.DrawString(((i * 5)).ToString(), SystemFonts.DefaultFont, Brushes.Black, new PointF(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - (i * vspace) - 5));
                    }
                    // The helper draws the columns and score line. It gives back the rectangle it
                    // was given unchanged.
                    drawRectangle = DrawICDContent1(tScores, hspace, vspace, drawRectangle, graphics, path);
                    graphics.DrawPath(Pens.Black, path);
                }
            }
            return bitmap;
        }
        /// <summary>
        /// For each entry, draws a dashed gray guide through its column centre and centres the name
        /// just below the box. It then joins the entry to the next one with a segment capped by
        /// diamonds, so markers appear where segments start and end.
        /// </summary>
        private static Rectangle DrawICDContent1(Dictionary<string, double> tScores, int hSpace, int vSpace, Rectangle drawRectangle, Graphics g, GraphicsPath path)
        {
            double[] refers = tScores.Values.ToArray<double>();
            string[] names = tScores.Keys.ToArray<string>();

            for (int n = 0; n < tScores.Count; n++)
            {
                using (Pen pen = new Pen(Color.Gray, 1) { DashPattern = new float[] { 4, 4, 4, 4 } })
                {
                    g.DrawLine(pen, drawRectangle.Left + hSpace / 2 + n * hSpace, drawRectangle.Top, drawRectangle.Left + hSpace / 2 + n * hSpace, drawRectangle.Top + drawRectangle.Height);
                    path.CloseFigure();
                }
                SizeF size = g.MeasureString(names[n], SystemFonts.DefaultFont);
                g.DrawString(names[n], SystemFonts.DefaultFont, Brushes.Black, new PointF(drawRectangle.Left + hSpace / 2 + n * hSpace - size.Width / 2, drawRectangle.Top + drawRectangle.Height + 3));

                using (Pen pen = new Pen(Color.Black, 1) { CustomStartCap = new DiamondCap(4, 4, true), CustomEndCap = new DiamondCap(4, 4, true) })
                {
                    if (n < refers.Length - 1)
                    {
                        // The score is divided by 5 to get steps. A score of 55 with vSpace 20
                        // lands 11 * 20 = 220 px above the bottom, on the row labelled 55. With a
                        // single entry no segment is drawn, so no marker appears.
                        g.DrawLine(pen, drawRectangle.Left + hSpace / 2 + n * hSpace, drawRectangle.Top + drawRectangle.Height - (float)(refers[n] / 5) * vSpace, drawRectangle.Left + hSpace / 2 + (n + 1) * hSpace, drawRectangle.Top + drawRectangle.Height - (float)(refers[n + 1] / 5) * vSpace);
                        path.CloseFigure();
                    }
                }
            }
            return drawRectangle;
        }
        /// <summary>
        /// Builds a chart on a 0 to 100 scale with one vertical line per entry. Each score is
        /// marked by a filled diamond, and the diamonds are joined in dictionary order.
        /// </summary>
        public static Image GetEppsImage(int width, int height, Dictionary<string, double> scores)
        {
            Bitmap bitmap = new Bitmap(width, height);
            // There are 100 vertical steps, and Count + 1 horizontal gaps so a free gap stays at
            // each side. Width 678 with 5 entries gives hspace 120, with entry lines at x = 158,
            // 278, and so on from the left edge of 38.
            int vspace = (height - 55) / 100;
            int hspace = (width - 78) / (scores.Count + 1);
            Rectangle drawRectangle = new Rectangle(38, 35, hspace * (scores.Count + 1), vspace * 100);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    string[] names = scores.Keys.ToArray<string>();
                    double[] values = scores.Values.ToArray<double>();
                    Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Bold);
                    // i stops at 99, so the top edge (100) gets no label. Lines are drawn at every
                    // 10 and at 99: dashed at 40 and 60, gray at the others. Levels 25 and 75 get
                    // solid black lines and labels of their own.
                    for (int i = 0; i < 100; i++)
                    {
                        if (i % 10 == 0 || i == 99)
                        {
                            if (i == 40 || i == 60)
                            {
                                // A new dashed pen is built for each of the two dashed levels; the
                                // 2-on 2-off pattern makes them stand apart from the gray lines.
                                graphics.DrawLine(new Pen(Color.Black) { DashPattern = new float[] { 2, 2, 2, 2 } }, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                            }
                            else
                            {
                                graphics.DrawLine(Pens.Gray, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                            }
                            graphics.DrawString(i.ToString().PadLeft(2, ' '), font, Brushes.Black, new Point(20, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                            graphics.DrawString(i.ToString(), font, Brushes.Black, new Point(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                        }
                        else if (i == 25 || i == 75)
                        {
                            graphics.DrawLine(Pens.Black, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                            graphics.DrawString(i.ToString().PadLeft(2, ' '), font, Brushes.Black, new Point(20, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                            graphics.DrawString(i.ToString(), font, Brushes.Black, new Point(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                        }
                    }
                    Point[] points = new Point[values.Length];
                    for (int i = 0; i < names.Length; i++)
                    {
                        int x = drawRectangle.Left + (i + 1) * hspace;
                        // The value is scaled before truncating to int, so fractions still move
                        // the point by whole pixels. Value 62.5 with vspace 4 sits 250 px up.
                        int y = drawRectangle.Top + drawRectangle.Height - (int)(values[i] * vspace);
                        SizeF size = graphics.MeasureString(names[i], font);
                        graphics.DrawLine(Pens.Black, x, drawRectangle.Top, x, drawRectangle.Top + drawRectangle.Height);
                        // Names are centred above the box, one text height above its top edge.
                        graphics.DrawString(names[i], font, Brushes.Black, new Point(x - (int)(size.Width / 2), drawRectangle.Top - (int)size.Height));
                        // The 5 px diamond is filled directly at the point, separately from the
                        // polyline that joins the points.
                        graphics.FillPolygon(Brushes.Black, new Point[] { new Point(x - 5, y), new Point(x, y - 5), new Point(x + 5, y), new Point(x, y + 5) });
                        points[i] = new Point(x, y);
                    }
                    // The polyline and the frame go into one path and are stroked together.
                    path.AddLines(points);
                    path.AddRectangle(drawRectangle);
                    graphics.DrawPath(Pens.Black, path);
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Builds a chart on a 0 to 120 scale with one vertical line per entry and a filled diamond
        /// at each score. Labels appear every 10, heavy lines at 45, 50 and 55, and dashed lines at
        /// 39 and 61.
        /// </summary>
        public static Image GetFiveImage(int width, int height, Dictionary<string, double> scores)
        {
            Bitmap bitmap = new Bitmap(width, height);
            // 120 vertical steps after 55 px of margins, and Count + 1 horizontal gaps so a free
            // gap stays at each side of the entries.
            int vspace = (height - 55) / 120;
            int hspace = (width - 78) / (scores.Count + 1);
            Rectangle drawRectangle = new Rectangle(38, 35, hspace * (scores.Count + 1), vspace * 120);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    string[] names = scores.Keys.ToArray<string>();
                    double[] values = scores.Values.ToArray<double>();
                    Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Bold);
                    graphics.DrawRectangle(new Pen(Color.Black, 1), drawRectangle);
                    for (int i = 0; i <= 120; i++)
                    {
                        // Each multiple of 10 gets a label on both sides and 5 px ticks pointing
                        // inwards from both edges.
                        if (i % 10 == 0)
                        {
                            graphics.DrawString(i.ToString().PadLeft(3, ' '), font, Brushes.Black, new Point(12, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                            graphics.DrawString(i.ToString(), font, Brushes.Black, new Point(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                            graphics.DrawLine(new Pen(Color.Black, 1), drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + 5, drawRectangle.Top + drawRectangle.Height - i * vspace);
                            graphics.DrawLine(new Pen(Color.Black, 1), drawRectangle.Left + drawRectangle.Width - 5, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                        }
                        // This switch is separate from the labelling test, so 50 gets both a label
                        // and a heavy 2 px line. 45 and 55 get only the heavy line.
                        switch (i)
                        {
                            case 45:
                            case 50:
                            case 55:
                                graphics.DrawLine(new Pen(Color.Black, 2), drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                                break;
                            default:
                                // 39 and 61 are not multiples of 10, so these dashed lines carry
                                // no labels.
                                if (i == 39 || i == 61)
                                {
                                    graphics.DrawLine(new Pen(Color.Black) { DashPattern = new float[] { 2, 2, 2, 2 } }, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                                }
                                break;
                        }
                    }
                    Point[] points = new Point[values.Length];
                    for (int i = 0; i < names.Length; i++)
                    {
                        int x = drawRectangle.Left + (i + 1) * hspace;
                        // Values are scaled by vspace before truncation, so a value of 50 with
                        // vspace 5 sits 250 px above the bottom, on the heavy middle line.
                        int y = drawRectangle.Top + drawRectangle.Height - (int)(values[i] * vspace);
                        SizeF size = graphics.MeasureString(names[i], font);
                        graphics.DrawLine(Pens.Black, x, drawRectangle.Top, x, drawRectangle.Top + drawRectangle.Height);
                        // Names are centred below the box, 3 px under its bottom edge.
                        graphics.DrawString(names[i], font, Brushes.Black, new Point(x - (int)(size.Width / 2), drawRectangle.Top + drawRectangle.Height + 3));
                        graphics.FillPolygon(Brushes.Black, new Point[] { new Point(x - 5, y), new Point(x, y - 5), new Point(x + 5, y), new Point(x, y + 5) });
                        // Short cross ticks go on each entry's line at every 10 from 0 to 110; j
                        // stops below 120, so the top has none.
                        for (int j = 0; j < 120; j++)
                        {
                            if (j % 10 == 0)
                            {
                                graphics.DrawLine(new Pen(Color.Black, 1), x - 5, drawRectangle.Top + drawRectangle.Height - j * vspace, x + 5, drawRectangle.Top + drawRectangle.Height - j * vspace);
                            }
                        }
                        points[i] = new Point(x, y);
                    }
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Builds a chart on a 0 to 120 scale whose zero sits 5 steps above the bottom of the box.
        /// Each score is marked with a diamond, the diamonds are joined in dictionary order, and
        /// the keys are written both above and below the box.
        /// </summary>
        public static Image GetEpqsImage(int width, int height, Dictionary<string, double> scores)
        {
            Bitmap bitmap = new Bitmap(width, height);
            // 130 steps give the 120-point scale plus 5 spare steps below zero and 5 above 120.
            int vspace = (height - 55) / 130;
            int hspace = (width - 78) / (scores.Count + 1);
            Rectangle drawRectangle = new Rectangle(38, 35, hspace * (scores.Count + 1), vspace * 130);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    string[] keys = scores.Keys.ToArray<string>();
                    double[] values = scores.Values.ToArray<double>();
                    Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);
                    // Loops over box rows 5 to 125 and labels them temp = i - 5. Row 5 reads 0 and
                    // row 125 reads 120, with labels every 5 and gray lines from 40 to 60.
                    for (int i = 5; i <= 125; i++)
                    {
                        int temp = i - 5;
                        if (temp % 5 == 0)
                        {
                            if (temp >= 40 && temp <= 60)
                            {
                                graphics.DrawLine(Pens.Gray, drawRectangle.Left, drawRectangle.Top + drawRectangle.Height - i * vspace, drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - i * vspace);
                            }
                            graphics.DrawString(temp.ToString().PadLeft(3, ' '), font, Brushes.Black, new Point(10, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                            graphics.DrawString(temp.ToString(), font, Brushes.Black, new Point(drawRectangle.Left + drawRectangle.Width, drawRectangle.Top + drawRectangle.Height - (i * vspace + 5)));
                        }
                    }
                    Point[] points = new Point[values.Length];
                    for (int i = 0; i < keys.Length; i++)
                    {
                        int x = drawRectangle.Left + (i + 1) * hspace;
                        // Adds the same 5-step offset as the labels. A value of 50 with vspace 4
                        // sits (50 + 5) * 4 = 220 px above the bottom, on the row labelled 50.
                        int y = drawRectangle.Top + drawRectangle.Height - (int)((values[i] + 5) * vspace);
                        SizeF size = graphics.MeasureString(keys[i], font);
                        graphics.DrawLine(Pens.Black, x, drawRectangle.Top, x, drawRectangle.Top + drawRectangle.Height);
                        // Each key is written twice, centred above the top edge and centred half a
                        // text height below the bottom edge.
                        graphics.DrawString(keys[i], font, Brushes.Black, new Point(x - (int)(size.Width / 2), drawRectangle.Top - (int)size.Height));
                        graphics.DrawString(keys[i], font, Brushes.Black, new Point(x - (int)(size.Width / 2), drawRectangle.Top + drawRectangle.Height + ((int)size.Height / 2)));
                        graphics.FillPolygon(Brushes.Black, new Point[] { new Point(x - 5, y), new Point(x, y - 5), new Point(x + 5, y), new Point(x, y + 5) });
                        points[i] = new Point(x, y);
                    }
                    // The polyline joining the diamonds and the frame are stroked together in one
                    // pass.
                    path.AddLines(points);
                    path.AddRectangle(drawRectangle);
                    graphics.DrawPath(Pens.Black, path);
                }
            }
            return bitmap;
        }
        /// <summary>
        /// Plots a single point for nScore on the horizontal axis and eScore on the vertical axis,
        /// both 0 to 120. Reference lines and four quadrant captions are arranged around the point
        /// 50, 50.
        /// </summary>
        public static Image GetNEImage(int width, int height, int nScore, int eScore)
        {
            Bitmap bitmap = new Bitmap(width, height);
            // Both axes are split into 120 steps. The box starts at (80, 35), leaving room for the
            // axis caption on the left.
            int vspace = (height - 55) / 120;
            int hspace = (width - 120) / 120;
            // Offsets of the marker from the box's bottom-left corner. x grows with nScore and y
            // grows upwards with eScore.
            int tempX = nScore * hspace;
            int tempY = eScore * vspace;
            Rectangle drawRectangle = new Rectangle(80, 35, hspace * 120, vspace * 120);
            // The centre lines sit 50 steps from the left and 70 from the top, which is 50 from
            // the bottom, so they cross at score 50 on both axes.
            int centerX = drawRectangle.Left + 50 * hspace;
            int centerY = drawRectangle.Top + 70 * vspace;
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                Pen pen = new Pen(Color.Gray, 1) { DashPattern = new float[] { 2, 4, 2, 4 } };
                Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);
                graphics.DrawLine(Pens.Black, drawRectangle.Left, centerY, drawRectangle.Left + drawRectangle.Width, centerY);
                // Solid lines mark ±7 steps from the centre and dashed lines mark ±12, the same on
                // both axes.
                graphics.DrawLine(Pens.Black, drawRectangle.Left, centerY - 7 * vspace, drawRectangle.Left + drawRectangle.Width, centerY - 7 * vspace);
                graphics.DrawLine(Pens.Black, drawRectangle.Left, centerY + 7 * vspace, drawRectangle.Left + drawRectangle.Width, centerY + 7 * vspace);
                graphics.DrawLine(pen, drawRectangle.Left, centerY - 12 * vspace, drawRectangle.Left + drawRectangle.Width, centerY - 12 * vspace);
                graphics.DrawLine(pen, drawRectangle.Left, centerY + 12 * vspace, drawRectangle.Left + drawRectangle.Width, centerY + 12 * vspace);

                graphics.DrawLine(Pens.Black, centerX, drawRectangle.Top, centerX, drawRectangle.Top + drawRectangle.Height);
                graphics.DrawLine(Pens.Black, centerX - 7 * hspace, drawRectangle.Top, centerX - 7 * hspace, drawRectangle.Top + drawRectangle.Height);
                graphics.DrawLine(Pens.Black, centerX + 7 * hspace, drawRectangle.Top, centerX + 7 * hspace, drawRectangle.Top + drawRectangle.Height);
                graphics.DrawLine(pen, centerX - 12 * hspace, drawRectangle.Top, centerX - 12 * hspace, drawRectangle.Top + drawRectangle.Height);
                graphics.DrawLine(pen, centerX + 12 * hspace, drawRectangle.Top, centerX + 12 * hspace, drawRectangle.Top + drawRectangle.Height);

                // Puts 14 px cross ticks every 5 steps along both centre lines. Horizontal
                // positions count from the left and vertical ones from the top. Because 120 is a
                // multiple of 5, the vertical ticks also fall on multiples of 5 counted from the
                // bottom.
                for (int i = 0; i <= 120; i++)
                {
                    if (i % 5 == 0)
                    {
                        graphics.DrawLine(Pens.Black, drawRectangle.Left + i * hspace, centerY - 7, drawRectangle.Left + i * hspace, centerY + 7);
                        graphics.DrawLine(Pens.Black, centerX - 7, drawRectangle.Top + i * vspace, centerX + 7, drawRectangle.Top + i * vspace);
                    }
                }
                // The horizontal axis is captioned at its left end (0) and right end (120). The
                // vertical axis gets its 0 and caption centred below the box, and 120 centred
                // above it.
                graphics.DrawString("N量表 0", font, Brushes.Black, new Point(12, centerY - 5));
                graphics.DrawString("120", font, Brushes.Black, new Point(drawRectangle.Left + drawRectangle.Width + 5, centerY - 5));
                SizeF size = graphics.MeasureString("  0 \nE量表", font);
                graphics.DrawString("  0 \nE量表", font, Brushes.Black, new Point((int)(centerX - size.Width / 2), drawRectangle.Top + drawRectangle.Height + 5));
                size = graphics.MeasureString("120", font);
                graphics.DrawString("120", font, Brushes.Black, new Point((int)(centerX - size.Width / 2), (int)(drawRectangle.Top - 5 - size.Height)));
                // The four quadrant captions go top-left, top-right, bottom-left and bottom-right.
                // The two right-hand captions start 15 steps right of the centre.
                graphics.DrawString("多血质倾向（外向，情绪稳定）", font, Brushes.Black, new Point(12, drawRectangle.Top + 10 * vspace + 5));
                graphics.DrawString("胆汁质倾向（外向，情绪不稳定）", font, Brushes.Black, new Point(centerX + 15 * hspace, drawRectangle.Top + 10 * vspace + 5));
                graphics.DrawString("粘液质倾向（内向，情绪稳定）", font, Brushes.Black, new Point(12, drawRectangle.Top + drawRectangle.Height - (10 * vspace + 5)));
                graphics.DrawString("抑郁质倾向（内向，情绪不稳定）", font, Brushes.Black, new Point(centerX + 15 * hspace, drawRectangle.Top + drawRectangle.Height - (10 * vspace + 5)));

                // Draws a 5 px diamond at the score point. With nScore 62, eScore 43 and both
                // spacings 5, the box bottom is 635 and the marker lands at (80 + 310, 635 - 215)
                // = (390, 420). That is right of and below the centre at (330, 385).
                graphics.FillPolygon(Brushes.Black, new Point[] { new Point(drawRectangle.Left + tempX - 5, drawRectangle.Top + drawRectangle.Height - tempY), new Point(drawRectangle.Left + tempX, drawRectangle.Top + drawRectangle.Height - tempY - 5), new Point(drawRectangle.Left + tempX + 5, drawRectangle.Top + drawRectangle.Height - tempY), new Point(drawRectangle.Left + tempX, drawRectangle.Top + drawRectangle.Height - tempY + 5)});
            }
            return bitmap;
        }
        /// <summary>
        /// Builds a grid of five columns with one row per score plus two header rows. Scores are
        /// placed on a piecewise percent axis, and each row's diamond is joined to the next.
        /// </summary>
        public static Image GetYGImage(int width, int height, Dictionary<string, int> scores)
        {
            Bitmap bitmap = new Bitmap(width, height);
            // Count + 2 rows: the two top rows hold column numbers and percent labels, and the
            // rest hold one entry each.
            int vspace = (height - 55) / (scores.Count + 2);
            int hspace = (width - 78) / 5;
            Rectangle drawRectangle = new Rectangle(38, 35, hspace * 5, vspace * (scores.Count + 2));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.Clear(Color.White);
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(drawRectangle);
                    // Grid lines are separate figures so the final DrawPath does not connect them
                    // to each other or to the polyline.
                    for (int i = 1; i < 5; i++)
                    {
                        path.AddLine(drawRectangle.Left + hspace * i, drawRectangle.Top, drawRectangle.Left + hspace * i, drawRectangle.Bottom);
                        path.CloseFigure();
                    }
                    for (int i = 1; i < scores.Count + 2; i++)
                    {
                        path.AddLine(drawRectangle.Left, drawRectangle.Top + vspace * i, drawRectangle.Right, drawRectangle.Top + vspace * i);
                        path.CloseFigure();
                    }
                    // Both arrays are reversed, and rows count up from the bottom. The
                    // dictionary's last entry therefore lands in the bottom row and its first
                    // entry just under the header rows.
                    string[] keys = scores.Keys.Reverse<string>().ToArray<string>();
                    int[] values = scores.Values.Reverse<int>().ToArray<int>();
                    Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);

                    for (int i = 0; i < keys.Length; i++)
                    {
                        // Row i is centred at bottom - (i * vspace + vspace / 2), and the text is
                        // lifted 5 px to centre it on that line. Each key appears on both sides of
                        // the grid.
                        graphics.DrawString(keys[i].PadLeft(2, ' '), font, Brushes.Black, new Point(20, drawRectangle.Bottom - (i * vspace + vspace / 2 + 5)));
                        graphics.DrawString(keys[i], font, Brushes.Black, new Point(drawRectangle.Right, drawRectangle.Bottom - (i * vspace + vspace / 2 + 5)));
                    }
                    // The row above the entries gets "%" and the top row gets its own caption, on
                    // both sides.
                    graphics.DrawString(" %", font, Brushes.Black, new Point(20, drawRectangle.Bottom - (keys.Length * vspace + vspace / 2 + 5)));
                    graphics.DrawString("%", font, Brushes.Black, new Point(drawRectangle.Right, drawRectangle.Bottom - (keys.Length * vspace + vspace / 2 + 5)));
                    graphics.DrawString("点", font, Brushes.Black, new Point(20, drawRectangle.Bottom - ((keys.Length + 1) * vspace + vspace / 2 + 5)));
                    graphics.DrawString("点", font, Brushes.Black, new Point(drawRectangle.Right, drawRectangle.Bottom - ((keys.Length + 1) * vspace + vspace / 2 + 5)));

                    for (int i = 1; i <= 5; i++)
                    {
                        // Numbers the five columns 1 to 5, centred in the top row.
                        graphics.DrawString(i.ToString(), font, Brushes.Black, new Point(drawRectangle.Left + hspace * (i - 1) + hspace / 2 - 5, drawRectangle.Top + vspace / 2 - 5));
                    }
                    // Writes the percent axis in the second header row. The five columns cover
                    // 0–7, 7–35, 35–65, 65–92 and 92–100, and each has its own scale. Labels 1 and
                    // 5 fall in the first column, tens in the middle three, and 95 and 99 in the
                    // last. The −8, −12 and −16 px shifts move the wider labels left.
                    for (int i = 0; i <= 99; i++)
                    {
                        if (i >= 0 && i <= 7)
                        {
                            if (i == 1 || i == 5)
                            {
                                // In the first column every point is 1/7 of the column wide, so
                                // label 5 sits 5/7 of the way across.
                                float x = drawRectangle.Left + hspace / 7.0f * i;
                                graphics.DrawString(i.ToString(), font, Brushes.Black, new PointF(x, drawRectangle.Top + vspace + vspace / 2 - 5));
                            }
                        }
                        else if (i > 7 && i <= 35)
                        {
                            if (i % 10 == 0)
                            {
                                float x = drawRectangle.Left + hspace + hspace / 28.0f * (i - 7) - 8;
                                graphics.DrawString(i.ToString(), font, Brushes.Black, new PointF(x, drawRectangle.Top + vspace + vspace / 2 - 5));
                            }
                        }
                        else if (i > 35 && i <= 65)
                        {
                            if (i % 10 == 0)
                            {
                                float x = drawRectangle.Left + hspace * 2 + hspace / 30.0f * (i - 35) - 8;
                                graphics.DrawString(i.ToString(), font, Brushes.Black, new PointF(x, drawRectangle.Top + vspace + vspace / 2 - 5));
                            }
                        }
                        else if (i > 65 && i <= 92)
                        {
                            if (i % 10 == 0)
                            {
                                float x = drawRectangle.Left + hspace * 3 + hspace / 27.0f * (i - 65) - 12;
                                graphics.DrawString(i.ToString(), font, Brushes.Black, new PointF(x, drawRectangle.Top + vspace + vspace / 2 - 5));
                            }
                        }
                        else
                        {
                            if (i == 95 || i == 99)
                            {
                                float x = drawRectangle.Left + hspace * 4 + hspace / 8.0f * (i - 92) - 16;
                                graphics.DrawString(i.ToString(), font, Brushes.Black, new PointF(x, drawRectangle.Top + vspace + vspace / 2 - 5));
                            }
                        }
                    }
                    PointF[] points = new PointF[values.Length];
                    for (int i = 0; i < keys.Length; i++)
                    {
                        float x = 0;
                        // The row centre uses the same formula as the row labels, so each marker
                        // lines up with its key.
                        float y = drawRectangle.Bottom - (int)(i * vspace + vspace / 2);
                        // Uses the same piecewise mapping as the axis labels. A value of 50 falls
                        // in 35–65: x = left + 2 * hspace + hspace / 30 * 15, which is the middle
                        // of the third column. Values above 92 take the last branch.
                        if (values[i] >= 0 && values[i] <= 7)
                        {
                            x = drawRectangle.Left + hspace / 7.0f * values[i];
                        }
                        else if (values[i] > 7 && values[i] <= 35)
                        {
                            x = drawRectangle.Left + hspace + hspace / 28.0f * (values[i] - 7);
                        }
                        else if (values[i] > 35 && values[i] <= 65)
                        {
                            x = drawRectangle.Left + hspace * 2 + hspace / 30.0f * (values[i] - 35);
                        }
                        else if (values[i] > 65 && values[i] <= 92)
                        {
                            x = drawRectangle.Left + hspace * 3 + hspace / 27.0f * (values[i] - 65);
                        }
                        else
                        {
                            x = drawRectangle.Left + hspace * 4 + hspace / 8.0f * (values[i] - 92);
                        }
                        graphics.FillPolygon(Brushes.Black, new PointF[] { new PointF(x - 5, y), new PointF(x, y - 5), new PointF(x + 5, y), new PointF(x, y + 5) });
                        points[i] = new PointF(x, y);
                    }
                    // The polyline through the markers is added after the grid, and everything in
                    // the path is stroked in one pass.
                    path.AddLines(points);
                    graphics.DrawPath(Pens.Black, path);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Builds a table-style chart whose height comes from the font. It has score and T label
        /// columns on both sides, one column per Score with its raw values written at the matching
        /// T rows, and a marker line through each Score's T value.
        /// </summary>
        public static Image GetPanssImage(int width, Score[] scores)
        {
            // Two parallel row tables of 71 entries each. tScore runs from 100 down to 30 by ones,
            // and the score entries are printed beside them; 96 appears twice, which gives both
            // tables the same length. Rows are found by looking up a T value in tScore.
            int[] score = new int[] { 99, 98, 97, 96, 96, 95, 94, 93, 92, 91, 90, 89, 88, 87, 86, 85, 84, 83, 82, 81, 80, 79, 78, 77, 76, 75, 74, 73, 72, 71, 70, 69, 68, 67, 66, 65, 64, 63, 62, 61, 60, 59, 58, 57, 56, 55, 54, 53, 52, 51, 50, 49, 48, 47, 46, 45, 44, 43, 42, 41, 40, 39, 38, 37, 36, 35, 34, 33, 32, 31, 30 };
            int[] tScore = new int[] { 100, 99, 98, 97, 96, 95, 94, 93, 92, 91, 90, 89, 88, 87, 86, 85, 84, 83, 82, 81, 80, 79, 78, 77, 76, 75, 74, 73, 72, 71, 70, 69, 68, 67, 66, 65, 64, 63, 62, 61, 60, 59, 58, 57, 56, 55, 54, 53, 52, 51, 50, 49, 48, 47, 46, 45, 44, 43, 42, 41, 40, 39, 38, 37, 36, 35, 34, 33, 32, 31, 30 };
            // The 16 px scratch bitmap exists only to measure the font, because the real bitmap's
            // size depends on the row height measured here.
            using (Bitmap b = new Bitmap(16, 16))
            {
                Font font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Regular);
                using (Graphics g = Graphics.FromImage(b))
                {
                    SizeF size = g.MeasureString("0", font);
                    // Each row is one text line high, less 1 px, so the 71 data rows stay compact.
                    int vspace = (int)size.Height - 1;
                    // Columns = scores.Length + 4: score and T columns on the left, one per Score,
                    // then T and score on the right. Width 620 with 6 scores gives (620 - 20) / 10
                    // = 60 px columns.
                    int hspace = (width - 20) / (scores.Length + 4);
                    // Four header rows come before the 71 table rows. The finished bitmap adds a
                    // 10 px margin on every side.
                    Rectangle drawRectangle = new Rectangle(10, 10, hspace * (scores.Length + 4), vspace * (score.Length + 4));
                    Bitmap bitmap = new Bitmap(20 + drawRectangle.Width, 20 + drawRectangle.Height);
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        graphics.DrawRectangle(Pens.Black, drawRectangle);
                        // Column headings are centred in header rows 2–3 of the outer columns, and
                        // the title is centred in rows 0–1 across the Score columns.
                        size = graphics.MeasureString("%11e", font);
                        graphics.DrawString("%11e", font, Brushes.Black, drawRectangle.Left + (hspace - size.Width) / 2, drawRectangle.Top + vspace * 2 + (vspace * 2 - size.Height) / 2);
                        graphics.DrawString("%11e", font, Brushes.Black, drawRectangle.Right - hspace + (hspace - size.Width) / 2, drawRectangle.Top + vspace * 2 + (vspace * 2 - size.Height) / 2);
                        size = graphics.MeasureString("T", font);
                        graphics.DrawString("T", font, Brushes.Black, drawRectangle.Left + hspace + (hspace - size.Width) / 2, drawRectangle.Top + vspace * 2 + (vspace * 2 - size.Height) / 2);
                        graphics.DrawString("T", font, Brushes.Black, drawRectangle.Right - hspace * 2 + (hspace + scores.Length - size.Width) / 2, drawRectangle.Top + vspace * 2 + (vspace * 2 - size.Height) / 2);
                        size = graphics.MeasureString("PANSS量表粗分", font);
                        graphics.DrawString("PANSS量表粗分", font, Brushes.Black, drawRectangle.Left + hspace * 2 + (scores.Length * hspace - size.Width) / 2, drawRectangle.Top + (vspace * 2 - size.Height) / 2);

                        // A rule 6 px above row 2 separates the title from the column headings
                        // over the Score columns.
                        graphics.DrawLine(Pens.Black, drawRectangle.Left + hspace * 2, drawRectangle.Top + vspace * 2 - 6, drawRectangle.Right - hspace * 2, drawRectangle.Top + vspace * 2 - 6);
                        // Writes each row's labels in the outer columns and draws a full-width
                        // rule above every fifth data row. A second rule goes under the row whose
                        // score label is 50.
                        for (int i = 0; i < score.Length; i++)
                        {
                            if (i % 5 == 0)
                            {
                                graphics.DrawLine(Pens.Black, drawRectangle.Left, drawRectangle.Top + vspace * (i + 4), drawRectangle.Right, drawRectangle.Top + vspace * (i + 4));
                            }
                            if (score[i] == 50)
                            {
                                graphics.DrawLine(Pens.Black, drawRectangle.Left, drawRectangle.Top + vspace * (i + 5), drawRectangle.Right, drawRectangle.Top + vspace * (i + 5));
                            }
                            size = graphics.MeasureString(score[i].ToString(), font);
                            graphics.DrawString(score[i].ToString(), font, Brushes.Black, drawRectangle.Left + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + i));
                            graphics.DrawString(score[i].ToString(), font, Brushes.Black, drawRectangle.Right - hspace + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + i));
                            size = graphics.MeasureString(tScore[i].ToString(), font);
                            graphics.DrawString(tScore[i].ToString(), font, Brushes.Black, drawRectangle.Left + hspace + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + i));
                            graphics.DrawString(tScore[i].ToString(), font, Brushes.Black, drawRectangle.Right - hspace * 2 + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + i));
                        }
                        // A List is built to allow IndexOf, which maps a T value to its table row.
                        // If a T value appears more than once, the first match wins.
                        List<int> lTScore = tScore.ToList<int>();
                        Point[] points = new Point[scores.Length];

                        for (int i = 0; i < scores.Length; i++)
                        {
                            Score sc = scores[i];
                            // Writes each T entry's raw score in its T row within this Score's
                            // column. Entries whose TScore is not in the table are skipped. The
                            // first entry gets an up arrow and the last a down arrow just right of
                            // the text, and a single entry gets both in the same place.
                            for (int j = 0; j < sc.TScores.Count; j++)
                            {
                                Score.T t = sc.TScores[j];
                                int index = lTScore.IndexOf(t.TScore);
                                if (index < 0)
                                    continue;
                                string str = t.Score.ToString();
                                size = graphics.MeasureString(str, font);
                                graphics.DrawString(str, font, Brushes.Black, drawRectangle.Left + hspace * (2 + i) + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + index));
                                if (j == 0)
                                {
                                    graphics.DrawString("↑", font, Brushes.Black, drawRectangle.Left + hspace * (2 + i) + (size.Width - 2) + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + index));
                                }
                                if (j == sc.TScores.Count - 1)
                                {
                                    graphics.DrawString("↓", font, Brushes.Black, drawRectangle.Left + hspace * (2 + i) + (size.Width - 2) + (hspace - size.Width) / 2, drawRectangle.Top + vspace * (4 + index));
                                }
                            }
                            string t1 = sc.Title;
                            int height;
                            // Titles longer than 3 characters are measured at half their length,
                            // and the layout box is two lines tall, so the title wraps into two
                            // lines within a narrow box. When the title is taller than two rows,
                            // the offset becomes 1 / 2 = 0 in integer division, and the title
                            // starts 3 px above row 2.
                            if (t1.Length > 3)
                            {
                                size = graphics.MeasureString(t1.Substring(0, t1.Length / 2), font);
                                height = (int)size.Height * 2;
                            }
                            else
                            {
                                size = graphics.MeasureString(t1, font);
                                height = (int)size.Height;
                            }
                            graphics.DrawString(t1, font, Brushes.Black, new Rectangle((int)(drawRectangle.Left + hspace * (2 + i) + (hspace - size.Width) / 2), drawRectangle.Top + vspace * 2 - 3 + (vspace * 2 - height < 0 ? 1 : vspace * 2 - height) / 2, (int)size.Width + 2, (int)(size.Height) * 2 + 2));
                            // The marker sits at the centre of the cell in the row of GetTScore,
                            // as a 3 px diamond.
                            int index1 = lTScore.IndexOf(sc.GetTScore());
                            int x1 = drawRectangle.Left + hspace * (2 + i) + hspace / 2;
                            int y1 = drawRectangle.Top + (index1 + 4) * vspace + vspace / 2;
                            graphics.FillPolygon(Brushes.Black, new PointF[] { new PointF(x1 - 3, y1), new PointF(x1, y1 - 3), new PointF(x1 + 3, y1), new PointF(x1, y1 + 3) });
                            points[i] = new Point(x1, y1);
                        }
                        // Joins the markers in the order of the scores array.
                        graphics.DrawLines(Pens.Black, points);

                        // Draws vertical lines between columns. The two leftmost and two rightmost
                        // boundaries run the full height. The inner boundaries start at row 4, so
                        // the title across rows 0–1 is not cut by them.
                        for (int n = 1; n < drawRectangle.Width / hspace; n++)
                        {
                            if (n <= 2 || n >= drawRectangle.Width / hspace - 2)
                            {
                                graphics.DrawLine(Pens.Black, drawRectangle.Left + hspace * n, drawRectangle.Top, drawRectangle.Left + hspace * n, drawRectangle.Bottom);
                                continue;
                            }
                            graphics.DrawLine(Pens.Black, drawRectangle.Left + hspace * n, drawRectangle.Top + vspace * 4, drawRectangle.Left + hspace * n, drawRectangle.Bottom);
                        }
                    }
                    return bitmap;
                }
            }
        }

        /// <summary>
        /// Marks each score on the MMPI resource bitmap with a pixel diamond and links the marks
        /// with 5 px lines. The bitmap is drawn on directly and returned.
        /// </summary>
        public static Image GetMMPI1(int[] scores)
        {
            Bitmap bmp = Resources.MMPI;
            ArrayList edX = new System.Collections.ArrayList();
            ArrayList edY = new System.Collections.ArrayList();
            for (int i = 0; i < scores.Length; i++)
            {
                // x moves 150 px per score starting at 300, and y grows as the score falls. A
                // score of 119 at index 0 lands at (300, 150), and a score of 50 lands 69 * 15 =
                // 1035 px lower.
                int ptx = 150 + (i + 1) * 150;
                int pty = 150 + (119 - Convert.ToInt32(scores[i])) * 15;
                zhuose(ptx, pty, bmp);
                edX.Add(ptx);
                edY.Add(pty);
            }
            Point pt1;
            Point pt2;
            // Links points 0–1, 1–2 and 2–3, skips 3–4, then links 4–5 through 12–13. It reads
            // index i + 1 up to 13, so scores needs at least 14 entries.
            for (int i = 0; i < 13; i++)
            {
                switch (i)
                {
                    case 3:
                        break;
                    default:
                        // x values differ by 150 for every index, so in practice only the equal-y
                        // case here gets the +1. That nudge makes the segment slightly slanted,
                        // because DrawLineInPicture draws nothing when either coordinate matches.
                        if (Convert.ToInt32(edX[i]) == Convert.ToInt32(edX[i + 1]))
                        {
                            pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                            pt2 = new Point(Convert.ToInt32(edX[i + 1]) + 1, Convert.ToInt32(edY[i + 1]));
                            DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                        }
                        else if (Convert.ToInt32(edY[i]) == Convert.ToInt32(edY[i + 1]))
                        {
                            pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                            pt2 = new Point(Convert.ToInt32(edX[i + 1]), Convert.ToInt32(edY[i + 1]) + 1);
                            DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                        }
                        else
                        {
                            pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                            pt2 = new Point(Convert.ToInt32(edX[i + 1]), Convert.ToInt32(edY[i + 1]));
                            DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                        }
                        break;
                }
            }
            return bmp;
        }
        /// <summary>
        /// Does the same with the MMPIB resource, but turned sideways. The score sets the
        /// horizontal position and the index sets the vertical position, 300 px apart.
        /// </summary>
        public static Image GetMMPI2(int[] scores)
        {
            Bitmap bmp = Resources.MMPIB;
            ArrayList edX = new System.Collections.ArrayList();
            ArrayList edY = new System.Collections.ArrayList();
            for (int i = 0; i < scores.Length; i++)
            {
                // pty holds the horizontal coordinate and ptx the vertical one, and they are
                // passed and stored in that order. A score of 10 at index 0 is marked at x = 735 +
                // 150 = 885, y = 300.
                int pty = 735 + Convert.ToInt32(scores[i]) * 15;
                int ptx = (i + 1) * 300;
                zhuose(pty, ptx, bmp);
                edX.Add(pty);
                edY.Add(ptx);
            }
            Point pt1;
            Point pt2;
            // Five segments link the first six points, so scores needs at least six entries.
            for (int i = 0; i < 5; i++)
            {
                // Equal scores give equal x, so the second end is moved 1 px right. That keeps the
                // segment from being exactly vertical, which DrawLineInPicture would skip. The y
                // values always differ by 300.
                if (Convert.ToInt32(edX[i]) == Convert.ToInt32(edX[i + 1]))
                {
                    pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                    pt2 = new Point(Convert.ToInt32(edX[i + 1]) + 1, Convert.ToInt32(edY[i + 1]));
                    DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                }
                else if (Convert.ToInt32(edY[i]) == Convert.ToInt32(edY[i + 1]))
                {
                    pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                    pt2 = new Point(Convert.ToInt32(edX[i + 1]), Convert.ToInt32(edY[i + 1]) + 1);
                    DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                }
                else
                {
                    pt1 = new Point(Convert.ToInt32(edX[i]), Convert.ToInt32(edY[i]));
                    pt2 = new Point(Convert.ToInt32(edX[i + 1]), Convert.ToInt32(edY[i + 1]));
                    DrawLineInPicture(bmp, pt1, pt2, Color.Black, 5, System.Drawing.Drawing2D.DashStyle.Solid);
                }
            }
            return bmp;
        }
        /// <summary>
        /// 黑色 15
        /// </summary>
        private static void zhuose(int zb_x, int zb_y, Bitmap bmp)
        {
            // Fills every pixel where m + n ≤ 15, so the mark is a diamond of radius 15 around the
            // point. Each (m, n) is mirrored into all four quadrants, and pixels on the axes are
            // set more than once. SetPixel only accepts coordinates inside the bitmap.
            for (int m = 0; m <= 15; m++)
            {
                for (int n = 0; n <= 15; n++)
                {
                    try
                    {
                        if (m + n <= 15)
                        {
                            bmp.SetPixel(zb_x + m, zb_y + n, Color.Black);
                            bmp.SetPixel(zb_x - m, zb_y + n, Color.Black);
                            bmp.SetPixel(zb_x + m, zb_y - n, Color.Black);
                            bmp.SetPixel(zb_x - m, zb_y - n, Color.Black);
                        }
                    }
                    catch
                    {
                        if (m + n <= 7)
                        {
                            bmp.SetPixel(zb_x + m, zb_y + n, Color.Black);
                            bmp.SetPixel(zb_x - m, zb_y + n, Color.Black);
                            bmp.SetPixel(zb_x + m, zb_y - n, Color.Black);
                            bmp.SetPixel(zb_x - m, zb_y - n, Color.Black);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a segment on the bitmap and returns that same bitmap, or null when given null.
        /// Only segments whose ends differ in both x and y are drawn; horizontal, vertical and
        /// zero-length ones are left out. This is why the MMPI callers nudge one end by 1 px.
        /// </summary>
        private static Bitmap DrawLineInPicture(Bitmap bmp, Point p0, Point p1, Color LineColor, int LineWidth, DashStyle ds)
        {
            if (bmp == null)
            {
                return null;
            }
            if (p0.X != p1.X && p0.Y != p1.Y)
            {
                Graphics g = Graphics.FromImage(bmp);
                Brush b = new SolidBrush(LineColor);
                Pen p = new Pen(b, LineWidth);//创建画笔
                p.DashStyle = ds;
                g.DrawLine(p, p0, p1);//画线
                g.Dispose();
            }
            return bmp;
        }
    }
}
