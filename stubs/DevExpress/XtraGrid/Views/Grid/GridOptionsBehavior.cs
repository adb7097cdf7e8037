// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior, written from the calls this program makes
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
    /// <summary>网格的行为选项。</summary>
    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool AutoExpandAllGroups { get; set; }

        public bool Editable { get; set; }

        public bool ReadOnly { get; set; }
    }
}
