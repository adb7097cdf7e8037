// Stand-in for DevExpress XtraReports (not the vendor's code): a control's position in report units (1/100 inch).
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
