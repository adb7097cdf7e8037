// Stand-in for DevExpress XtraReports (not the vendor's code): a table cell; its row gives it a share of the table
// width by Weight.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public XRTableCell()
        {
            Weight = 1D;
        }

        public double Weight { get; set; }
    }
}
