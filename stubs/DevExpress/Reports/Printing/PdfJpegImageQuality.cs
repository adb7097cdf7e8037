// Stand-in for DevExpress XtraPrinting (not the vendor's code). Each value is the JPEG quality (0-100) of the page images.
namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality
    {
        Lowest = 10,
        Low = 25,
        Medium = 50,
        High = 75,
        Highest = 100
    }
}
