// Stand-in for DevExpress XtraPrinting (not the vendor's code): inner spacing of a report control.
namespace DevExpress.XtraPrinting
{
    /// <summary>Left, right, top and bottom spacing, in pixels at Dpi (100 = report units of 1/100 inch).</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom)
            : this(left, right, top, bottom, 100F)
        {
        }

        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }

        internal float Scale { get { return Dpi > 0 ? 100F / Dpi : 1F; } }
    }
}
