// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarButtonStyle, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>按钮的样式。</summary>
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }
}
