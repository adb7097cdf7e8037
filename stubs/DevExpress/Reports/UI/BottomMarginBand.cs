// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed in the bottom margin of every page.
namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {
    }
}
