// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.ButtonPressedEventHandler, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>按下编辑框按钮。</summary>
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
