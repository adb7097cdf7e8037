// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarGroupStyle, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>组中链接的显示方式。</summary>
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText,
        SmallIconsText,
        LargeIconsList,
        SmallIconsList,
        ControlContainer
    }
}
