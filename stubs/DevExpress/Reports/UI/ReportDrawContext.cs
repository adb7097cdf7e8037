// Stand-in for DevExpress XtraReports (not the vendor's code): what drawing one page needs, and the texts drawn on it
// (kept for the hidden text layer of an exported PDF).
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportDrawContext
    {
        public ReportDrawContext(Graphics graphics, int pageNumber, int pageCount)
        {
            Graphics = graphics;
            PageNumber = pageNumber;
            PageCount = pageCount;
            Texts = new List<ReportDrawnText>();
        }

        /// <summary>Draws in report units (1/100 inch).</summary>
        public Graphics Graphics { get; private set; }

        /// <summary>1-based.</summary>
        public int PageNumber { get; private set; }

        public int PageCount { get; private set; }

        public List<ReportDrawnText> Texts { get; private set; }
    }
}
