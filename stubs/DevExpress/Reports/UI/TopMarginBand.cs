// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed in the top margin of every page.
namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {
    }
}
