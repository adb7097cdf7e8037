// Stand-in for DevExpress XtraPrinting (not the vendor's code): a report's export settings.
namespace DevExpress.XtraPrinting
{
    public class ExportOptions
    {
        private readonly PdfExportOptions pdf = new PdfExportOptions();

        /// <summary>The one PDF option set of the report; ExportToPdf uses it as it stands.</summary>
        public PdfExportOptions Pdf { get { return pdf; } }
    }
}
