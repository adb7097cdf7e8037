// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Columns.GridColumnCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>列集合。</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var column in this)
            {
                if (column.FieldName == fieldName) return column;
            }
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (var column in this)
            {
                if (column.Name == name) return column;
            }
            return null;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = fieldName };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.OnColumnsChanged();
        }

        /// <summary>
        /// Clear skips this method because Collection&lt;T&gt;.Clear calls ClearItems, which is not
        /// overridden, so cleared columns keep their View and no change is raised, unlike
        /// DevExpress, where Clear updates the grid.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }
    }
}
