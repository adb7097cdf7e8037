// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>An axis of a chart area. Interval 0 lets the chart choose; labels stand where
    /// (position - IntervalOffset) is a whole number of intervals.</summary>
    public class Axis
    {
        public double Interval { get; set; }

        public double IntervalOffset { get; set; }
    }
}
