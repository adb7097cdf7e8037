// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.FontServiceBase, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>字体辅助。</summary>
    public static class FontServiceBase
    {
        /// <summary>字体族支持的第一种样式（常规、粗体、斜体、粗斜体的顺序）。</summary>
        public static FontStyle GetFirstAvailableFontStyle(FontFamily family)
        {
            foreach (var style in new[] { FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic })
            {
                if (family.IsStyleAvailable(style)) return style;
            }
            return FontStyle.Regular;
        }
    }
}
