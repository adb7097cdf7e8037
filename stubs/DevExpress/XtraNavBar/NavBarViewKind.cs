// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarViewKind, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航栏的样式。</summary>
    public enum NavBarViewKind
    {
        Default,
        ExplorerBar,
        SideBar,
        NavigationPane
    }
}
