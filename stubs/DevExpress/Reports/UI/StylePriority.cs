// Stand-in for DevExpress XtraReports (not the vendor's code): which style values a control keeps as its own.
// The plain renderer has no style sheets, so these flags are accepted and kept only.
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public StylePriority()
        {
            UseFont = UseTextAlignment = UseBorders = UsePadding = UseBorderWidth = UseBorderDashStyle = true;
        }

        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorders { get; set; }
        public bool UsePadding { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderDashStyle { get; set; }
    }
}
