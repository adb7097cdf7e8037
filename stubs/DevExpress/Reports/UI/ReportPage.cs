// Stand-in for DevExpress XtraReports (not the vendor's code): one laid-out page, the controls on it with their bounds
// in report units from the page's top left corner.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportPage
    {
        private readonly List<KeyValuePair<XRControl, RectangleF>> items = new List<KeyValuePair<XRControl, RectangleF>>();

        public void Add(XRControl control, RectangleF bounds)
        {
            items.Add(new KeyValuePair<XRControl, RectangleF>(control, bounds));
        }

        public void Draw(ReportDrawContext context)
        {
            foreach (KeyValuePair<XRControl, RectangleF> item in items)
                item.Key.Draw(context, item.Value);
        }
    }
}
