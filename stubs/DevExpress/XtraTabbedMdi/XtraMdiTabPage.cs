// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTabbedMdi.XtraMdiTabPage, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>一个 MDI 子窗体对应的选项卡。</summary>
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; private set; }

        public string Text
        {
            get { return MdiChild.Text; }
        }

        public string Tooltip { get; set; }

        public Image Image { get; set; }
    }
}
