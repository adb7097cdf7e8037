// Stand-in for DevExpress XtraPrinting (not the vendor's code): the document information written into an exported PDF.
namespace DevExpress.XtraPrinting
{
    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }
}
