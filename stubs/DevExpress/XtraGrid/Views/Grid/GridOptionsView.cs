// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Grid.GridOptionsView, written from the calls this program makes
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
    /// <summary>网格的显示选项。</summary>
    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
            ShowIndicator = true;
            ColumnAutoWidth = true;
        }

        public bool ShowGroupPanel { get; set; }

        public bool ShowViewCaption { get; set; }

        public bool ShowIndicator { get; set; }

        public bool ColumnAutoWidth { get; set; }

        public bool ShowFooter { get; set; }

        public bool ShowAutoFilterRow { get; set; }
    }
}
