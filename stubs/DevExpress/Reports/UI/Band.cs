// Stand-in for DevExpress XtraReports (not the vendor's code): a horizontal strip of a report holding controls at
// positions relative to its top left corner; it is as high as HeightF or as its lowest control reaches.
namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
    }
}
