// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The plotting area of a chart with its two axes.</summary>
    public class ChartArea : ChartElement
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();

        public Axis AxisX { get { return axisX; } }

        public Axis AxisY { get { return axisY; } }
    }
}
