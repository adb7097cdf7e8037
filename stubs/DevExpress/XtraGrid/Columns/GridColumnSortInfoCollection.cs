// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>排序规则；前 GroupCount 条也是分组列。</summary>
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        internal GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos) Items.Add(info);
            view.OnColumnsChanged();
        }

        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos, int groupCount)
        {
            Items.Clear();
            AddRange(sortInfos);
            var grid = view as Views.Grid.GridView;
            if (grid != null) grid.GroupCount = groupCount;
        }

        /// <summary>
        /// Remove is not overridden, so removing a rule raises no view change, unlike DevExpress,
        /// which re-sorts.
        /// </summary>
        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}
