// Stand-in for DevExpress XtraReports (not the vendor's code): one text drawn on a page, at its top left corner in
// report units, with its font size in points.
namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportDrawnText
    {
        public ReportDrawnText(string text, float x, float y, float size)
        {
            Text = text;
            X = x;
            Y = y;
            Size = size;
        }

        public string Text { get; private set; }
        public float X { get; private set; }
        public float Y { get; private set; }
        public float Size { get; private set; }
    }
}
