// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>合并或拆分子功能区。</summary>
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);
}
