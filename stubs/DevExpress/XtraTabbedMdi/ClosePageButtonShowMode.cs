// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTabbedMdi.ClosePageButtonShowMode, written from the calls this program makes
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
    /// <summary>关闭按钮的显示方式。</summary>
    public enum ClosePageButtonShowMode
    {
        Default,
        InActiveTabPageHeader,
        InAllTabPageHeaders,
        InActiveTabPageAndTabControlHeader
    }
}
