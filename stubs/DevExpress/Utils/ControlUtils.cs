// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.ControlUtils, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>控件与字体的辅助函数。</summary>
    public static class ControlUtils
    {
        /// <summary>是否符号字体（字符集为 SYMBOL，或是常见的符号字体名）。</summary>
        public static bool IsSymbolFont(Font font)
        {
            if (font == null) return false;
            if (font.GdiCharSet == 2) return true;
            string name = font.Name;
            return name.IndexOf("Symbol", StringComparison.OrdinalIgnoreCase) >= 0
                   || name.IndexOf("Wingdings", StringComparison.OrdinalIgnoreCase) >= 0
                   || name.IndexOf("Webdings", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
