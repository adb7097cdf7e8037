// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.ViewInfo.BaseTabHeaderViewInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>选项卡标题区的布局。</summary>
    public class BaseTabHeaderViewInfo
    {
        public BaseTabHeaderViewInfo(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; private set; }
    }
}
