// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.ViewInfo.BaseTabControlViewInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Drawing;

namespace DevExpress.XtraTab.ViewInfo
{
    /// <summary>选项卡控件的布局信息。</summary>
    public class BaseTabControlViewInfo
    {
        public BaseTabControlViewInfo(Rectangle headerBounds)
        {
            HeaderInfo = new BaseTabHeaderViewInfo(headerBounds);
        }

        public BaseTabHeaderViewInfo HeaderInfo { get; private set; }
    }
}
