// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.BorderStyles, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>编辑框边框。</summary>
    public enum BorderStyles
    {
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003,
        Default
    }
}
