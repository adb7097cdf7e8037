// Stand-in for DevExpress XtraPrinting (not the vendor's code): one page of an exported PDF, its JPEG image and the
// texts drawn on it.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportPdfPage
    {
        public byte[] Jpeg;
        public int Width;
        public int Height;
        public List<ReportDrawnText> Texts;
    }
}
