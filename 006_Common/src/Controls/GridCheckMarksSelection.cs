/*
 * Adds an unbound boolean check-mark column to a DevExpress GridView and keeps the checked row
 * objects in its own list, since the column has no data field behind it. The grid reads each cell
 * through CustomUnboundColumnData and hands edits back through the same event, which adds or
 * removes the row. GetSelectedObjects walks the view's current data rows and returns those found
 * in that list, so rows no longer shown drop out of the result while still being remembered.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Common.Controls
{
    /// <summary>
    /// 在表格视图中加一个勾选列，记下勾选的数据行
    /// </summary>
    /// <typeparam name="T">数据行的类型</typeparam>
    public class GridCheckMarksSelection<T> where T : class
    {
        private readonly GridView view;
        /// <summary>
        /// Rows are matched by List.Contains equality; the order in which they were checked is not
        /// kept.
        /// </summary>
        private readonly List<T> selected = new List<T>();

        /// <summary>
        /// 勾选列
        /// </summary>
        public GridColumn CheckMarkColumn { get; private set; }

        /// <summary>
        /// 初始化并在视图中加入勾选列
        /// </summary>
        /// <param name="view">表格视图</param>
        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            CheckMarkColumn = new GridColumn
                                  {
                                      Caption = "选择",
                                      FieldName = "CheckMarkSelection",
                                      Name = "colCheckMarkSelection",
                                      UnboundType = UnboundColumnType.Boolean,
                                      ColumnEdit = new RepositoryItemCheckEdit(),
                                      Width = 40
                                  };
            CheckMarkColumn.OptionsColumn.AllowEdit = true;
            // The handler is attached before the column is added, so it is already in place when
            // the grid first asks for the column's values.
            view.CustomUnboundColumnData += ViewCustomUnboundColumnData;
            view.Columns.Add(CheckMarkColumn);
            CheckMarkColumn.Visible = true;
        }

        /// <summary>
        /// 勾选的数据行，按显示次序；已不在视图中的行不算
        /// </summary>
        public List<T> GetSelectedObjects()
        {
            var result = new List<T>();
            for (int i = 0; i < view.DataRowCount; i++)
            {
                var row = view.GetRow(i) as T;
                // Row handles 0 to DataRowCount-1 follow display order, so the result is sorted as
                // shown, not in the order the rows were checked.
                if (row != null && selected.Contains(row)) result.Add(row);
            }
            return result;
        }

        private void ViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != CheckMarkColumn) return;
            var row = e.Row as T;
            if (row == null) return;
            if (e.IsGetData)
            {
                // Any row never checked reads as false.
                e.Value = selected.Contains(row);
            }
            else if (e.Value is bool && (bool)e.Value)
            {
                // The guard prevents duplicates when the same row is set to true twice.
                if (!selected.Contains(row)) selected.Add(row);
            }
            else
            {
                // Any value other than a boxed true, including null, unchecks the row.
                selected.Remove(row);
            }
        }
    }
}
