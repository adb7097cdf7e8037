// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Columns.GridColumnSortInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>按哪一列、哪个方向排序。</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; private set; }

        public ColumnSortOrder SortOrder { get; private set; }
    }
}
