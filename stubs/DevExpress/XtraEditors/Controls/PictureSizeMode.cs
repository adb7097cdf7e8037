// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.PictureSizeMode, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>图片的缩放方式。</summary>
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze,
        StretchHorizontal,
        StretchVertical
    }
}
