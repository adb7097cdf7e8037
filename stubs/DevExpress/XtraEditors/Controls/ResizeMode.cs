// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.ResizeMode, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>下拉窗口的调整方式。</summary>
    public enum ResizeMode
    {
        Default,
        FrameResize,
        LiveResize
    }
}
