// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.ButtonPredefines, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>编辑框按钮的种类。</summary>
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ok,
        Plus,
        Minus,
        Redo,
        Undo,
        Delete,
        Ellipsis,
        Combo,
        SpinUp,
        SpinDown,
        SpinRight,
        SpinLeft,
        DropDown
    }
}
