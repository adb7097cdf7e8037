// Stand-in for DevExpress XtraReports (not the vendor's code): a band printed once before the detail band; group
// headers of a higher Level come first.
namespace DevExpress.XtraReports.UI
{
    public class GroupHeaderBand : Band
    {
        public int Level { get; set; }
    }
}
