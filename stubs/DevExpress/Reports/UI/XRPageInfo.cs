// Stand-in for DevExpress XtraReports (not the vendor's code): shows the page number and the page count, as "1 / 3".
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRLabel
    {
        internal override string DisplayText(ReportDrawContext context)
        {
            return string.Format("{0} / {1}", context.PageNumber, context.PageCount);
        }
    }
}
