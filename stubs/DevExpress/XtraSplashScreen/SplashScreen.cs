// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraSplashScreen.SplashScreen, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>启动画面窗体的基类。</summary>
    public class SplashScreen : XtraForm
    {
    }
}
