// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.XtraTabPage, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    /// <summary>选项卡页。</summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            PageVisible = true;
            Appearance = new AppearanceObject();
        }

        public bool PageVisible { get; set; }

        public Image Image { get; set; }

        public AppearanceObject Appearance { get; private set; }
    }
}
