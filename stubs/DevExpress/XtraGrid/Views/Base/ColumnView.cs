// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Base.ColumnView, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>有列的视图：列、排序与取值。</summary>
    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        public GridColumnSortInfoCollection SortInfo { get; private set; }

        /// <summary>非绑定列取值或存值时触发。</summary>
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        /// <summary>焦点行改变时触发。</summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>单元格值改变时触发。</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>单击网格时触发。</summary>
        public event EventHandler Click;

        /// <summary>双击网格时触发。</summary>
        public event EventHandler DoubleClick;

        internal abstract void OnColumnsChanged();

        protected void RaiseFocusedRowChanged(int previous, int current)
        {
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, current));
        }

        protected void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        protected void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        protected void RaiseDoubleClick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }

        /// <summary>按属性路径（a.b.c）取值；路径中途为 null 时为 null。</summary>
        protected static PropertyDescriptor FindProperty(object row, string path, out object owner)
        {
            owner = row;
            if (row == null || string.IsNullOrEmpty(path)) return null;
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                if (owner == null) return null;
                var property = TypeDescriptor.GetProperties(owner).Find(parts[i], true);
                if (property == null) return null;
                if (i == parts.Length - 1) return property;
                owner = property.GetValue(owner);
            }
            return null;
        }

        /// <summary>列在某数据行上的值。</summary>
        protected object GetValue(GridColumn column, object row, int listIndex)
        {
            object owner;
            var property = FindProperty(row, column.FieldName, out owner);
            if (property != null) return property.GetValue(owner);
            if (column.UnboundType == DevExpress.Data.UnboundColumnType.Bound || CustomUnboundColumnData == null) return null;
            var e = new CustomColumnDataEventArgs(column, listIndex, row, null, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        /// <summary>把值写回数据行（或交给非绑定列的事件）。</summary>
        protected void SetValue(GridColumn column, object row, int listIndex, object value)
        {
            object owner;
            var property = FindProperty(row, column.FieldName, out owner);
            if (property != null)
            {
                if (property.IsReadOnly) return;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0 && type != typeof(string)))
                    value = null;
                else if (!type.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, type);
                property.SetValue(owner, value);
                return;
            }
            // Here the set-value event is raised for any column whose field name matches no
            // property, bound columns included; DevExpress raises CustomUnboundColumnData only for
            // unbound columns.
            if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
        }

        /// <summary>列的值类型（不知道时为 null）。</summary>
        protected Type GetValueType(GridColumn column, object sampleRow)
        {
            // Of the unbound types only Boolean yields a type here, and the others give null
            // unless the field name matches a property, whereas in DevExpress each unbound type
            // fixes the column's value type.
            if (column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean) return typeof(bool);
            object owner;
            var property = FindProperty(sampleRow, column.FieldName, out owner);
            return property == null ? null : (Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
        }

        /// <summary>数据源中的各行。</summary>
        protected static List<object> ReadRows(object dataSource)
        {
            var rows = new List<object>();
            if (dataSource == null) return rows;
            var listSource = dataSource as IListSource;
            var enumerable = listSource != null ? listSource.GetList() : dataSource as IEnumerable;
            if (enumerable == null || dataSource is string) return rows;
            foreach (var row in enumerable) rows.Add(row);
            return rows;
        }
    }
}
