// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A data series: its points and how they are drawn.</summary>
    public class Series : ChartElement
    {
        private readonly DataPointCollection points = new DataPointCollection();

        public Series()
        {
            ChartType = SeriesChartType.Line;
            IsVisibleInLegend = true;
            MarkerSize = 5;
        }

        public DataPointCollection Points { get { return points; } }

        /// <summary>Name of the chart area it is drawn in.</summary>
        public string ChartArea { get; set; }

        /// <summary>Name of the legend that lists it.</summary>
        public string Legend { get; set; }

        public SeriesChartType ChartType { get; set; }

        public bool IsValueShownAsLabel { get; set; }

        public bool IsVisibleInLegend { get; set; }

        public ChartDashStyle LabelBorderDashStyle { get; set; }

        public int MarkerSize { get; set; }

        public MarkerStyle MarkerStyle { get; set; }
    }
}
