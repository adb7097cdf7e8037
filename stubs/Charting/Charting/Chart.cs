// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The chart control: draws each chart area with its axes, grid and series (lines or a smooth curve, markers,
    /// value labels) and, where a legend is set and a series is visible in it, the legend at the right.
    /// It paints in OnPaint, so DrawToBitmap gives the picture.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Series take these colours by their index modulo five, so the sixth series repeats the
        /// first. MS Chart's default BrightPastel palette has more than five colours before it
        /// repeats.
        /// </summary>
        private static readonly Color[] palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191) };

        private readonly ChartElementCollection<ChartArea> chartAreas = new ChartElementCollection<ChartArea>();
        private readonly ChartElementCollection<Legend> legends = new ChartElementCollection<Legend>();
        private readonly ChartElementCollection<Series> series = new ChartElementCollection<Series>();

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartElementCollection<ChartArea> ChartAreas { get { return chartAreas; } }

        public ChartElementCollection<Legend> Legends { get { return legends; } }

        public ChartElementCollection<Series> Series { get { return series; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            bounds.Width -= DrawLegend(g, bounds);
            for (int i = 0; i < chartAreas.Count; i++)
            {
                int top = bounds.Top + bounds.Height * i / chartAreas.Count;
                int bottom = bounds.Top + bounds.Height * (i + 1) / chartAreas.Count;
                DrawArea(g, chartAreas[i], i == 0, new Rectangle(bounds.Left, top, bounds.Width, bottom - top));
            }
        }

        private Color ColorOf(Series s)
        {
            return palette[series.IndexOf(s) % palette.Length];
        }

        /// <summary>Draws the legend at the right of the bounds; returns the width it takes.</summary>
        private int DrawLegend(Graphics g, Rectangle bounds)
        {
            List<Series> shown = series.Where(s => s.IsVisibleInLegend && legends.Any(l => s.Legend == null || l.Name == s.Legend)).ToList();
            if (shown.Count == 0)
                return 0;
            int lineHeight = Font.Height + 4;
            int width = shown.Max(s => (int)g.MeasureString(s.Name, Font).Width) + 40;
            int y = bounds.Top + (bounds.Height - lineHeight * shown.Count) / 2;
            int x = bounds.Right - width + 6;
            using (Brush text = new SolidBrush(ForeColor))
                foreach (Series s in shown)
                {
                    using (Pen pen = new Pen(ColorOf(s), 2))
                        g.DrawLine(pen, x, y + lineHeight / 2, x + 20, y + lineHeight / 2);
                    DrawMarker(g, s, new PointF(x + 10, y + lineHeight / 2));
                    g.DrawString(s.Name, Font, text, x + 26, y + 2);
                    y += lineHeight;
                }
            return width;
        }

        private void DrawArea(Graphics g, ChartArea area, bool first, Rectangle bounds)
        {
            List<Series> drawn = series.Where(s => s.ChartArea == area.Name || (first && string.IsNullOrEmpty(s.ChartArea))).ToList();
            List<DataPoint> points = drawn.SelectMany(s => s.Points).ToList();
            // Points bound to text X values stand at 1, 2, 3 ... in their order and are labelled with their texts.
            bool indexed = points.Count > 0 && points.All(p => p.XValue == 0);
            int count = drawn.Count == 0 ? 0 : drawn.Max(s => s.Points.Count);
            double xMin = indexed ? 0 : points.Count == 0 ? 0 : points.Min(p => p.XValue);
            double xMax = indexed ? count + 1 : points.Count == 0 ? 1 : points.Max(p => p.XValue);
            if (xMax <= xMin)
            {
                xMin -= 1;
                xMax += 1;
            }
            double yMin = Math.Min(0, points.Count == 0 ? 0 : points.Min(p => p.YValues[0]));
            double yMax = Math.Max(0, points.Count == 0 ? 0 : points.Max(p => p.YValues[0]));
            double yStep = area.AxisY.Interval > 0 ? area.AxisY.Interval : NiceStep((yMax - yMin) / 5);
            yMin = Math.Floor(yMin / yStep) * yStep;
            yMax = Math.Max(Math.Ceiling(yMax / yStep) * yStep, yMin + yStep);
            double xStep = area.AxisX.Interval > 0 ? area.AxisX.Interval : indexed ? 1 : NiceStep((xMax - xMin) / 5);

            // The X labels: a text for each point position, or the value itself.
            List<KeyValuePair<double, string>> xLabels = new List<KeyValuePair<double, string>>();
            for (double x = area.AxisX.IntervalOffset + Math.Ceiling((xMin - area.AxisX.IntervalOffset) / xStep) * xStep; x <= xMax + xStep / 1000; x += xStep)
            {
                string label = x.ToString();
                if (indexed)
                {
                    int index = (int)Math.Round(x) - 1;
                    Series labelled = drawn.FirstOrDefault(s => index >= 0 && index < s.Points.Count);
                    label = labelled == null || Math.Abs(x - index - 1) > 1e-9 ? null : labelled.Points[index].AxisLabel;
                }
                xLabels.Add(new KeyValuePair<double, string>(x, label));
            }

            int yLabelWidth = 0;
            for (double y = yMin; y <= yMax + yStep / 1000; y += yStep)
                yLabelWidth = Math.Max(yLabelWidth, (int)g.MeasureString(y.ToString(), Font).Width);
            int slot = Math.Max(10, (int)((bounds.Width - yLabelWidth - 20) * xStep / (xMax - xMin)));
            int xLabelHeight = xLabels.Where(l => l.Value != null).Select(l => (int)g.MeasureString(l.Value, Font, slot).Height).DefaultIfEmpty(0).Max();
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + yLabelWidth + 10, bounds.Top + Font.Height + 8, bounds.Right - 10, bounds.Bottom - xLabelHeight - 8);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            Func<double, float> px = x => (float)(plot.Left + (x - xMin) * plot.Width / (xMax - xMin));
            Func<double, float> py = y => (float)(plot.Bottom - (y - yMin) * plot.Height / (yMax - yMin));

            using (Brush text = new SolidBrush(ForeColor))
            using (Pen grid = new Pen(Color.Gray))
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center })
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (double y = yMin; y <= yMax + yStep / 1000; y += yStep)
                {
                    g.DrawLine(grid, plot.Left, py(y), plot.Right, py(y));
                    g.DrawString(y.ToString(), Font, text, new RectangleF(bounds.Left, py(y) - Font.Height, yLabelWidth + 6, Font.Height * 2), right);
                }
                foreach (KeyValuePair<double, string> label in xLabels)
                {
                    g.DrawLine(grid, px(label.Key), plot.Top, px(label.Key), plot.Bottom);
                    if (label.Value != null)
                        g.DrawString(label.Value, Font, text, new RectangleF(px(label.Key) - slot / 2F, plot.Bottom + 4, slot, xLabelHeight + 4), centred);
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                foreach (Series s in drawn)
                {
                    PointF[] at = s.Points.Select((p, i) => new PointF(px(indexed ? i + 1 : p.XValue), py(p.YValues[0]))).ToArray();
                    if (at.Length > 1)
                        using (Pen pen = new Pen(ColorOf(s), 2))
                        {
                            // The curve uses a fixed tension of 0.5, and no property changes it.
                            // MS Chart draws splines with a default line tension of 0.8, which can
                            // be set per series.
                            if (s.ChartType == SeriesChartType.Spline)
                                g.DrawCurve(pen, at, 0.5F);
                            else
                                g.DrawLines(pen, at);
                        }
                    for (int i = 0; i < at.Length; i++)
                    {
                        DrawMarker(g, s, at[i]);
                        if (!s.IsValueShownAsLabel)
                            continue;
                        string value = s.Points[i].YValues[0].ToString();
                        SizeF size = g.MeasureString(value, Font);
                        RectangleF box = new RectangleF(at[i].X - size.Width / 2, at[i].Y - s.MarkerSize / 2F - size.Height - 2, size.Width, size.Height);
                        g.DrawString(value, Font, text, box, centred);
                        if (s.LabelBorderDashStyle != ChartDashStyle.NotSet)
                            using (Pen border = new Pen(ForeColor) { DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), s.LabelBorderDashStyle.ToString()) })
                                g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
                    }
                }
            }
        }

        private void DrawMarker(Graphics g, Series s, PointF at)
        {
            float size = s.MarkerSize;
            using (Brush brush = new SolidBrush(ColorOf(s)))
            {
                if (s.MarkerStyle == MarkerStyle.Circle)
                    g.FillEllipse(brush, at.X - size / 2, at.Y - size / 2, size, size);
                else if (s.MarkerStyle == MarkerStyle.Square)
                    g.FillRectangle(brush, at.X - size / 2, at.Y - size / 2, size, size);
            }
        }

        /// <summary>A step of 1, 2 or 5 times a power of ten, not below the rough step.</summary>
        private static double NiceStep(double rough)
        {
            if (rough <= 0 || double.IsNaN(rough))
                return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double fraction = rough / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }
    }
}
