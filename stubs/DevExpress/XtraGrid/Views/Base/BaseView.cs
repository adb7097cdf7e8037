// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Base.BaseView, written from the calls this program makes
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
    /// <summary>网格视图的基类：数据行与句柄。</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int initCount;

        protected BaseView()
        {
            Name = string.Empty;
            ViewCaption = string.Empty;
        }

        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public string ViewCaption { get; set; }

        /// <summary>数据行的个数。</summary>
        public abstract int DataRowCount { get; }

        /// <summary>句柄为 rowHandle 的数据行。</summary>
        public abstract object GetRow(int rowHandle);

        /// <summary>重新读取数据源并重画。</summary>
        public abstract void RefreshData();

        internal abstract void SetDataSource(object dataSource);

        internal abstract void Attach(DataGridView grid);

        internal abstract void Render();

        protected bool IsInitializing
        {
            get { return initCount > 0 || (GridControl != null && GridControl.IsInitializing); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) RefreshData();
        }
    }
}
