// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.CheckStyles, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>复选框的样式。</summary>
    public enum CheckStyles
    {
        Standard,
        Radio,
        UserDefined,
        Style1,
        Style2
    }
}
