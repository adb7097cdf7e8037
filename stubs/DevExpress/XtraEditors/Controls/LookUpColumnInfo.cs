// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.LookUpColumnInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>下拉查找框的一列。</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this(string.Empty)
        {
        }

        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = true;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
        }

        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width)
        {
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Visible { get; set; }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public HorzAlignment Alignment { get; set; }
    }
}
