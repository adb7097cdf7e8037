// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.Columns.TreeListColumn, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>树列表的列。</summary>
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            Caption = string.Empty;
            FieldName = string.Empty;
            Name = string.Empty;
            VisibleIndex = -1;
            Width = 75;
        }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public int MinWidth { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        /// <summary>在所属树列表中的序号。</summary>
        public int AbsoluteIndex { get; internal set; }
    }
}
