// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler, written from the calls this program makes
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
    /// <summary>单元格值改变。</summary>
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
