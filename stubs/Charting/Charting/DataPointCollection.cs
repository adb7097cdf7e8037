// Stand-in for the MS Chart control (System.Windows.Forms.DataVisualization.Charting), written from its callers in
// 011_Symptom (Scl90Report, PanssReport), not from the maker's code: Mono's own build of it throws NotImplementedException.
using System.Collections;
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>The points of a series.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point; a text X value becomes the point's axis label.</summary>
        public DataPoint AddXY(object xValue, params object[] yValue)
        {
            DataPoint point;
            if (xValue is string)
                point = new DataPoint(0, Convert.ToDouble(yValue[0])) { AxisLabel = (string)xValue };
            else
                point = new DataPoint(Convert.ToDouble(xValue), Convert.ToDouble(yValue[0]));
            Add(point);
            return point;
        }

        /// <summary>Replaces the points by those of the X and Y values, paired by index.</summary>
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            IEnumerator y = yValues[0].GetEnumerator();
            foreach (object x in xValue)
            {
                if (!y.MoveNext())
                    break;
                AddXY(x, y.Current);
            }
        }
    }
}
