// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Grid.GridOptionsDetail, written from the calls this program makes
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
    /// <summary>主从显示的选项。</summary>
    public class GridOptionsDetail
    {
        public GridOptionsDetail()
        {
            EnableMasterViewMode = true;
        }

        public bool EnableMasterViewMode { get; set; }

        public bool ShowDetailTabs { get; set; }
    }
}
