// Stand-in for DevExpress XtraPrinting (not the vendor's code).
namespace DevExpress.XtraPrinting
{
    public enum BorderDashStyle
    {
        Solid,
        Dash,
        Dot
    }
}
