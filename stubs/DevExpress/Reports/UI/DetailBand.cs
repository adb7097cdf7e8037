// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed once (the reports have no data source), after the group headers.
namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
    }
}
