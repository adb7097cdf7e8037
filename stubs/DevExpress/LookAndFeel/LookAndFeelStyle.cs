// Stand-in for DevExpress WinForms 11.2: DevExpress.LookAndFeel.LookAndFeelStyle, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>外观风格。</summary>
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }
}
