// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>One point of a series. A point bound to a text X value has XValue 0 and the text as AxisLabel.</summary>
    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        public string AxisLabel { get; set; }
    }
}
