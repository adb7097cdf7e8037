// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How a series joins its points: straight lines or a smooth curve.</summary>
    public enum SeriesChartType
    {
        Line,
        Spline
    }
}
