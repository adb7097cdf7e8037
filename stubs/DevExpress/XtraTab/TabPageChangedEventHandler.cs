// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.TabPageChangedEventHandler, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    /// <summary>所选页改变。</summary>
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
