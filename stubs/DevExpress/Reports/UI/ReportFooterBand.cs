// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed once, at the end of the report.
namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
    }
}
