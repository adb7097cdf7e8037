// Stand-in for DevExpress XtraReports (not the vendor's code): lays a report's bands out on A4 portrait pages within
// its Margins. The top and bottom margin bands and the page header come on every page; then the report header, the
// group headers (higher Level first), the detail band, the group footers (lower Level first) and the report footer
// follow each other. A band is split between its controls (a table between its rows): whatever does not fit below
// the page's last line goes on to the next page. Text that needs more room than its control has pushes what lies
// below it down.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportLayout
    {
        /// <summary>A4 in report units (1/100 inch).</summary>
        public static readonly SizeF PageSize = new SizeF(827F, 1169F);

        private readonly XtraReport report;
        private readonly Graphics graphics;
        private readonly List<ReportPage> pages = new List<ReportPage>();
        private ReportPage page;
        private float pageTop;

        private sealed class Item
        {
            public XRControl Control;
            public float Left, Top, Width, Height, Growth;
        }

        private ReportLayout(XtraReport report, Graphics graphics)
        {
            this.report = report;
            this.graphics = graphics;
        }

        public static List<ReportPage> Build(XtraReport report, Graphics graphics)
        {
            ReportLayout layout = new ReportLayout(report, graphics);
            layout.Run();
            return layout.pages;
        }

        private float Left { get { return report.Margins.Left; } }

        private float Width { get { return PageSize.Width - report.Margins.Left - report.Margins.Right; } }

        private float Bottom { get { return PageSize.Height - report.Margins.Bottom; } }

        private void Run()
        {
            List<Band> bands = report.Bands.OfType<Band>().Where(b => b.RaiseBeforePrint()).ToList();
            List<Band> flow = new List<Band>();
            flow.AddRange(bands.OfType<ReportHeaderBand>());
            flow.AddRange(bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level));
            flow.AddRange(bands.OfType<DetailBand>());
            flow.AddRange(bands.OfType<GroupFooterBand>().OrderBy(b => b.Level));
            flow.AddRange(bands.OfType<ReportFooterBand>());

            float y = NewPage(bands);
            foreach (Band band in flow)
            {
                if (y >= Bottom)
                    y = NewPage(bands);
                float offset = y;
                float end = band.HeightF;
                foreach (Item item in Items(band))
                {
                    float top = item.Top + offset;
                    if (top + item.Height > Bottom && top > pageTop + 0.5F)
                    {
                        offset = NewPage(bands) - item.Top;
                        top = item.Top + offset;
                    }
                    page.Add(item.Control, new RectangleF(Left + item.Left, top, item.Width, item.Height));
                    end = Math.Max(end, item.Top + item.Height);
                }
                y = offset + end;
            }
        }

        /// <summary>Starts a page with its margin bands and page header; returns where the flowing bands begin.</summary>
        private float NewPage(List<Band> bands)
        {
            page = new ReportPage();
            pages.Add(page);
            float top = report.Margins.Top;
            foreach (Band band in bands.OfType<TopMarginBand>())
                Place(band, 0F);
            foreach (Band band in bands.OfType<BottomMarginBand>())
                Place(band, Bottom);
            foreach (Band band in bands.OfType<PageHeaderBand>())
                top += Place(band, top);
            pageTop = top;
            return top;
        }

        /// <summary>Puts a whole band on the page at y; returns its height.</summary>
        private float Place(Band band, float y)
        {
            float end = band.HeightF;
            foreach (Item item in Items(band))
            {
                page.Add(item.Control, new RectangleF(Left + item.Left, y + item.Top, item.Width, item.Height));
                end = Math.Max(end, item.Top + item.Height);
            }
            return end;
        }

        /// <summary>
        /// The printed controls of a band (a table's rows one by one) from top to bottom, at their final positions in the
        /// band: each is moved down by the growth of the controls that end above it.
        /// </summary>
        private List<Item> Items(Band band)
        {
            List<Item> items = new List<Item>();
            foreach (XRControl control in band.Controls)
            {
                if (!control.RaiseBeforePrint())
                    continue;
                XRTable table = control as XRTable;
                if (table == null)
                {
                    float height = control.GetLayoutHeight(graphics, control.WidthF);
                    items.Add(new Item { Control = control, Left = control.LeftF, Top = control.TopF, Width = control.WidthF, Height = control.HeightF, Growth = height - control.HeightF });
                    continue;
                }
                float rowTop = table.TopF;
                foreach (XRTableRow row in table.Rows)
                {
                    if (!row.RaiseBeforePrint())
                        continue;
                    float height = row.GetLayoutHeight(graphics, table.WidthF);
                    items.Add(new Item { Control = row, Left = table.LeftF, Top = rowTop, Width = table.WidthF, Height = row.HeightF, Growth = height - row.HeightF });
                    rowTop += row.HeightF;
                }
            }
            items = items.OrderBy(i => i.Top).ToList();
            float[] shifts = new float[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (items[j].Top + items[j].Height <= items[i].Top + 0.01F)
                        shifts[i] = Math.Max(shifts[i], shifts[j] + items[j].Growth);
                }
            }
            for (int i = 0; i < items.Count; i++)
            {
                items[i].Top += shifts[i];
                items[i].Height += items[i].Growth;
            }
            return items.OrderBy(i => i.Top).ToList();
        }
    }
}
