// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.FormatInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>显示或编辑时的格式：FormatString 按 string.Format 的方式套用。</summary>
    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = string.Empty;
        }

        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }

        /// <summary>按格式把值变成文字；格式串不含 {0} 时当作 ToString 的格式。</summary>
        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            try
            {
                if (FormatString.Contains("{")) return string.Format(FormatString, value);
                var f = value as IFormattable;
                return f != null ? f.ToString(FormatString, null) : value.ToString();
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
    }
}
