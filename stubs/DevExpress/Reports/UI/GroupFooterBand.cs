// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed once after the detail band; group
// footers of a lower Level come first.
namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
    }
}
