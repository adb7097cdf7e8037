// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.ViewInfo.BaseTabHitInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>选项卡控件上一点的命中信息。</summary>
    public class BaseTabHitInfo
    {
        public BaseTabHitInfo(XtraTabHitTest hitTest, object page)
        {
            HitTest = hitTest;
            Page = page;
        }

        public XtraTabHitTest HitTest { get; private set; }

        public object Page { get; private set; }
    }
}
