// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTabbedMdi.MdiTabPageEventHandler, written from the calls this program makes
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
    /// <summary>MDI 选项卡增删。</summary>
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
}
