// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A part of a chart that is found by its name (chart area, legend, series).</summary>
    public abstract class ChartElement
    {
        public string Name { get; set; }
    }
}
