// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.Drawing.GraphicsCache, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>绘制时用的 Graphics 与画刷缓存。</summary>
    public class GraphicsCache : System.IDisposable
    {
        private readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public Brush GetSolidBrush(Color color)
        {
            SolidBrush brush;
            if (!brushes.TryGetValue(color, out brush))
            {
                brush = new SolidBrush(color);
                brushes[color] = brush;
            }
            return brush;
        }

        public void Dispose()
        {
            foreach (var brush in brushes.Values) brush.Dispose();
            brushes.Clear();
        }
    }
}
