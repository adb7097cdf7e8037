// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Grid.GridView, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// 表格视图，显示在 DataGridView 上。数据行按 SortInfo 排序，前 GroupCount 条排序列同时是分组列：
    /// 每组前插一行组标题（句柄为负）。数据行的句柄是它在显示次序中的序号。可编辑的单元格改动后直接写回数据行。
    /// </summary>
    public class GridView : ColumnView
    {
        private readonly List<object> rows = new List<object>();
        private readonly List<int> order = new List<int>();
        private readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();
        private object dataSource;
        private DataGridView grid;
        private int groupCount;
        private int focusedRowHandle = int.MinValue;
        private bool rendering;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
            OptionsDetail = new GridOptionsDetail();
            Appearance = new GridViewAppearances();
        }

        public GridView(GridControl gridControl) : this()
        {
            GridControl = gridControl;
        }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsSelection OptionsSelection { get; private set; }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsDetail OptionsDetail { get; private set; }

        public GridViewAppearances Appearance { get; private set; }

        public int GroupCount
        {
            get { return groupCount; }
            set
            {
                groupCount = value;
                OnColumnsChanged();
            }
        }

        public override int DataRowCount
        {
            get { return order.Count; }
        }

        /// <summary>
        /// RowCount here is the same count as DataRowCount and leaves out group rows, unlike
        /// DevExpress, where RowCount also counts the group rows shown.
        /// </summary>
        public int RowCount
        {
            get { return order.Count; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle == int.MinValue ? (order.Count > 0 ? 0 : int.MinValue) : focusedRowHandle; }
            set
            {
                SetFocusedRow(value);
                if (grid == null) return;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Tag is int && (int)row.Tag == value && row.Cells.Count > 0)
                    {
                        bool old = rendering;
                        rendering = true;
                        try
                        {
                            grid.CurrentCell = row.Cells[0];
                            grid.ClearSelection();
                            row.Selected = true;
                        }
                        catch (InvalidOperationException)
                        {
                        }
                        finally
                        {
                            rendering = old;
                        }
                        break;
                    }
                }
                // Focusing a data row here also opens its detail view through ExpandMasterRow, as
                // SyncFocusFromGrid does on a change of selection; DevExpress leaves a master row
                // collapsed when it gets the focus.
                if (value >= 0 && !rendering) ExpandMasterRow(value);
            }
        }

        public override object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < order.Count ? rows[order[rowHandle]] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>数据行在数据源中的序号；组标题行为 -1。</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < order.Count ? order[rowHandle] : -1;
        }

        public bool IsGroupRow(int rowHandle)
        {
            return rowHandle < 0 && rowHandle != int.MinValue;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return rowHandle >= 0 && rowHandle < order.Count ? GetValue(column, rows[order[rowHandle]], order[rowHandle]) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column == null ? null : GetRowCellValue(rowHandle, column);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (rowHandle < 0 || rowHandle >= order.Count) return;
            SetValue(column, rows[order[rowHandle]], order[rowHandle], value);
            RaiseCellValueChanged(rowHandle, column, value);
        }

        /// <summary>选中的行的句柄。</summary>
        public int[] GetSelectedRows()
        {
            var result = new List<int>();
            if (grid != null)
            {
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    if (row.Tag is int) result.Add((int)row.Tag);
                }
            }
            else if (FocusedRowHandle != int.MinValue)
            {
                result.Add(FocusedRowHandle);
            }
            result.Sort();
            return result.ToArray();
        }

        /// <summary>某数据行展开过的子表；没展开过时为 null。</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            // Only relation index 0 is handled, and it is taken from the first node of LevelTree;
            // DevExpress returns the expanded detail of whichever relation of the row is asked
            // for.
            if (relationIndex != 0) return null;
            GridView detail;
            return details.TryGetValue(GetDataSourceRowIndex(rowHandle), out detail) ? detail : null;
        }

        /// <summary>展开一行的子表（在网格下方显示）。</summary>
        public void ExpandMasterRow(int rowHandle)
        {
            // The detail view is shown through GridControl.ShowDetail, outside the rows. Once
            // made, it is kept per data source index until the data source is set again or reset.
            // DevExpress instead draws the detail inside the grid under its master row, and it can
            // be collapsed.
            if (GridControl == null || GridControl.MainView != this || GridControl.LevelTree.Nodes.Count == 0) return;
            int index = GetDataSourceRowIndex(rowHandle);
            if (index < 0)
            {
                GridControl.ShowDetail(null);
                return;
            }
            GridView detail;
            if (!details.TryGetValue(index, out detail))
            {
                var level = GridControl.LevelTree.Nodes[0];
                var template = level.LevelTemplate as GridView;
                object owner;
                var property = FindProperty(rows[index], level.RelationName, out owner);
                if (template == null || property == null) return;
                detail = template.CloneForDetail();
                detail.SetDataSource(property.GetValue(owner));
                details[index] = detail;
            }
            GridControl.ShowDetail(detail);
        }

        private GridView CloneForDetail()
        {
            var clone = new GridView { ViewCaption = ViewCaption, GridControl = GridControl };
            clone.OptionsBehavior.Editable = OptionsBehavior.Editable;
            foreach (var column in Columns)
            {
                var copy = new GridColumn
                               {
                                   Caption = column.Caption,
                                   FieldName = column.FieldName,
                                   Name = column.Name,
                                   Width = column.Width,
                                   ColumnEdit = column.ColumnEdit,
                                   UnboundType = column.UnboundType
                               };
                copy.OptionsColumn.AllowEdit = column.OptionsColumn.AllowEdit;
                if (column.Visible) copy.VisibleIndex = column.VisibleIndex;
                clone.Columns.Add(copy);
            }
            return clone;
        }

        public override void RefreshData()
        {
            ReloadRows();
            Render();
        }

        internal override void SetDataSource(object source)
        {
            var old = dataSource as IBindingList;
            if (old != null) old.ListChanged -= DataSourceListChanged;
            dataSource = source;
            var list = dataSource as IBindingList;
            if (list != null) list.ListChanged += DataSourceListChanged;
            details.Clear();
            RefreshData();
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && rendering) return;
            if (e.ListChangedType == ListChangedType.Reset) details.Clear();
            RefreshData();
        }

        internal override void OnColumnsChanged()
        {
            if (IsInitializing) return;
            SortRows();
            Render();
        }

        private void ReloadRows()
        {
            rows.Clear();
            rows.AddRange(ReadRows(dataSource));
            SortRows();
        }

        private List<GridColumnSortInfo> GroupColumns
        {
            get
            {
                var result = new List<GridColumnSortInfo>();
                for (int i = 0; i < SortInfo.Count && i < groupCount; i++) result.Add(SortInfo[i]);
                return result;
            }
        }

        private void SortRows()
        {
            order.Clear();
            for (int i = 0; i < rows.Count; i++) order.Add(i);
            if (SortInfo.Count == 0) return;
            var keys = new Dictionary<int, object[]>();
            foreach (int i in order)
            {
                var values = new object[SortInfo.Count];
                for (int k = 0; k < SortInfo.Count; k++) values[k] = GetValue(SortInfo[k].Column, rows[i], i);
                keys[i] = values;
            }
            order.Sort((a, b) =>
                       {
                           for (int k = 0; k < SortInfo.Count; k++)
                           {
                               int c = CompareValues(keys[a][k], keys[b][k]);
                               if (SortInfo[k].SortOrder == ColumnSortOrder.Descending) c = -c;
                               if (c != 0) return c;
                           }
                           return a.CompareTo(b);
                       });
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try
            {
                return Comparer.Default.Compare(a, b);
            }
            catch (ArgumentException)
            {
                return string.CompareOrdinal(a.ToString(), b.ToString());
            }
        }

        private bool IsEditable(GridColumn column)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;
        }

        private string GetDisplayText(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return value == null ? string.Empty : column.DisplayFormat.GetDisplayText(value);
        }

        internal override void Attach(DataGridView target)
        {
            if (grid == target) return;
            if (grid != null) Detach();
            grid = target;
            grid.CurrentCellDirtyStateChanged += GridCurrentCellDirtyStateChanged;
            grid.CellBeginEdit += GridCellBeginEdit;
            grid.EditingControlShowing += GridEditingControlShowing;
            grid.CellContentClick += GridCellContentClick;
            grid.CellValueChanged += GridCellValueChanged;
            grid.SelectionChanged += GridSelectionChanged;
            grid.Click += GridClick;
            grid.DoubleClick += GridDoubleClick;
            grid.DataError += GridDataError;
        }

        internal void Detach()
        {
            if (grid.IsCurrentCellInEditMode) grid.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
            grid.CurrentCellDirtyStateChanged -= GridCurrentCellDirtyStateChanged;
            grid.CellBeginEdit -= GridCellBeginEdit;
            grid.EditingControlShowing -= GridEditingControlShowing;
            grid.CellContentClick -= GridCellContentClick;
            grid.CellValueChanged -= GridCellValueChanged;
            grid.SelectionChanged -= GridSelectionChanged;
            grid.Click -= GridClick;
            grid.DoubleClick -= GridDoubleClick;
            grid.DataError -= GridDataError;
            grid = null;
        }

        internal override void Render()
        {
            if (grid == null || IsInitializing) return;
            int focused = focusedRowHandle;
            // A cell being edited is committed first, so a refresh keeps what was typed or checked; committed
            // as on leaving the grid, which does not take the focus from where the user is typing.
            if (!rendering && grid.IsCurrentCellInEditMode) grid.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
            rendering = true;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                grid.MultiSelect = OptionsSelection.MultiSelect;
                var groups = GroupColumns;
                var groupedColumns = groups.ConvertAll(g => g.Column);
                var shown = new List<GridColumn>();
                foreach (var column in Columns)
                {
                    if (column.Visible && column.VisibleIndex >= 0 && !groupedColumns.Contains(column)) shown.Add(column);
                }
                shown.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : b.VisibleStamp.CompareTo(a.VisibleStamp));
                object sample = rows.Count > 0 ? rows[0] : null;
                var isCheck = new List<bool>();
                foreach (var column in shown)
                {
                    bool check = column.ColumnEdit is RepositoryItemCheckEdit || GetValueType(column, sample) == typeof(bool);
                    isCheck.Add(check);
                    DataGridViewColumn gridColumn = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gridColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : string.Empty;
                    gridColumn.Width = Math.Max(20, column.Width);
                    gridColumn.ReadOnly = !IsEditable(column) || (!check && column.ColumnEdit != null);
                    // Clicking a header does not sort here, unlike DevExpress, where a header
                    // click sorts by that column by default; the group panel, footer, auto filter
                    // row and view caption options are not read either.
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.Tag = column;
                    grid.Columns.Add(gridColumn);
                }
                if (shown.Count > 0 && OptionsView.ColumnAutoWidth) grid.Columns[grid.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                object[] lastKey = null;
                int groupHandle = 0;
                for (int handle = 0; handle < order.Count; handle++)
                {
                    int index = order[handle];
                    var row = rows[index];
                    // Every group is drawn expanded with all its data rows, and
                    // OptionsBehavior.AutoExpandAllGroups is not read, unlike DevExpress, where
                    // group rows start collapsed unless that option is on.
                    if (groups.Count > 0)
                    {
                        var key = new object[groups.Count];
                        for (int k = 0; k < groups.Count; k++) key[k] = GetValue(groups[k].Column, row, index);
                        if (lastKey == null || !KeysEqual(lastKey, key))
                        {
                            lastKey = key;
                            AddGroupRow(groups, key, --groupHandle, shown.Count, handle);
                        }
                    }
                    var values = new object[shown.Count];
                    for (int c = 0; c < shown.Count; c++)
                    {
                        var value = GetValue(shown[c], row, index);
                        values[c] = isCheck[c] ? (object)(value is bool && (bool)value) : GetDisplayText(shown[c], value);
                    }
                    if (shown.Count == 0) continue;
                    // The cells get their values before the row is added: Mono starts editing the first row's
                    // first cell as it is added, and would otherwise keep (and later commit and draw) an empty value.
                    var gridRow = new DataGridViewRow { Tag = handle };
                    gridRow.CreateCells(grid, values);
                    grid.Rows.Add(gridRow);
                }
            }
            finally
            {
                rendering = false;
            }
            if (focused != int.MinValue && focused < order.Count) FocusedRowHandle = focused;
            else SyncFocusFromGrid();
        }

        private static bool KeysEqual(object[] a, object[] b)
        {
            for (int i = 0; i < a.Length; i++)
            {
                if (CompareValues(a[i], b[i]) != 0) return false;
            }
            return true;
        }

        private void AddGroupRow(List<GridColumnSortInfo> groups, object[] key, int handle, int columnCount, int firstHandle)
        {
            if (columnCount == 0) return;
            int count = 1;
            while (firstHandle + count < order.Count)
            {
                var row = rows[order[firstHandle + count]];
                bool same = true;
                for (int k = 0; k < groups.Count && same; k++) same = CompareValues(GetValue(groups[k].Column, row, order[firstHandle + count]), key[k]) == 0;
                if (!same) break;
                count++;
            }
            var parts = new List<string>();
            for (int k = 0; k < groups.Count; k++) parts.Add(string.Format("{0}: {1}", groups[k].Column.Caption, GetDisplayText(groups[k].Column, key[k])));
            var gridRow = new DataGridViewRow();
            for (int c = 0; c < columnCount; c++) gridRow.Cells.Add(new DataGridViewTextBoxCell());
            gridRow.Cells[0].Value = string.Format("{0} ({1})", string.Join(", ", parts.ToArray()), count);
            gridRow.ReadOnly = true;
            gridRow.DefaultCellStyle.BackColor = SystemColors.Control;
            gridRow.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            gridRow.Tag = handle;
            grid.Rows.Add(gridRow);
        }

        private void SetFocusedRow(int handle)
        {
            if (focusedRowHandle == handle) return;
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            RaiseFocusedRowChanged(previous, handle);
        }

        private void SyncFocusFromGrid()
        {
            if (grid == null) return;
            var current = grid.CurrentRow;
            if (current == null || !(current.Tag is int))
            {
                if (order.Count == 0) SetFocusedRow(int.MinValue);
                return;
            }
            SetFocusedRow((int)current.Tag);
            if (focusedRowHandle >= 0) ExpandMasterRow(focusedRowHandle);
        }

        private void GridSelectionChanged(object sender, EventArgs e)
        {
            if (!rendering) SyncFocusFromGrid();
        }

        private void GridCurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// 开始编辑时单元格的值。Mono 不报告 CurrentCellDirtyStateChanged，而且离开一个未经编辑的单元格时也提交它，
        /// 所以提交的值与此不同时才是用户的改动，才写回数据行。
        /// </summary>
        private object valueBeforeEdit;

        private void GridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            valueBeforeEdit = grid[e.ColumnIndex, e.RowIndex].Value;
        }

        /// <summary>正在键入：写回出错时不提示，离开单元格提交时再提示。</summary>
        private bool typing;

        /// <summary>键入的文字随即写回数据行：功能区的按钮不取得焦点，点它时单元格还在编辑中。</summary>
        private void GridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= EditingControlTextChanged;
            e.Control.TextChanged += EditingControlTextChanged;
        }

        private void EditingControlTextChanged(object sender, EventArgs e)
        {
            if (grid == null || rendering || grid.EditingControl != sender) return;
            typing = true;
            // Each change of text is committed and written back to the data row at once, whereas
            // DevExpress posts an editor's value to the data source only when editing ends or the
            // editor is posted.
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            typing = false;
        }

        /// <summary>Mono 的复选框单元格点击后停在编辑状态，要到下次点击或离开时才提交：点击时即提交。</summary>
        private void GridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grid.CurrentCell is DataGridViewCheckBoxCell && grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (rendering || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var gridRow = grid.Rows[e.RowIndex];
            var value = gridRow.Cells[e.ColumnIndex].Value;
            var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (Convert.ToString(value) == Convert.ToString(valueBeforeEdit) || !(gridRow.Tag is int) || (int)gridRow.Tag < 0 || column == null) return;
            rendering = true;
            try
            {
                SetRowCellValue((int)gridRow.Tag, column, value);
                valueBeforeEdit = value;
            }
            catch (Exception ex)
            {
                if (!typing) MessageBox.Show(ex.Message);
            }
            finally
            {
                rendering = false;
            }
        }

        private void GridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void GridClick(object sender, EventArgs e)
        {
            RaiseClick();
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            RaiseDoubleClick();
        }
    }
}
