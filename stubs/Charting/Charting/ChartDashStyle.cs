// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>Line style of a border; NotSet draws none.</summary>
    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        DashDot,
        DashDotDot,
        Dot,
        Solid
    }
}
