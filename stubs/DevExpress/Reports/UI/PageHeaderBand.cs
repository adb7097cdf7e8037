// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed at the top of every page, below the top margin.
namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {
    }
}
