// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Views.Grid.GridViewAppearances, written from the calls this program makes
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
    /// <summary>网格视图的外观。</summary>
    public class GridViewAppearances
    {
        /// <summary>
        /// Creates five appearance objects once; they cannot be replaced afterwards, and DevExpress
        /// exposes many more grid appearances than these.
        /// </summary>
        public GridViewAppearances()
        {
            ViewCaption = new AppearanceObject();
            Row = new AppearanceObject();
            HeaderPanel = new AppearanceObject();
            GroupRow = new AppearanceObject();
            FocusedRow = new AppearanceObject();
        }

        public AppearanceObject ViewCaption { get; private set; }

        public AppearanceObject Row { get; private set; }

        public AppearanceObject HeaderPanel { get; private set; }

        public AppearanceObject GroupRow { get; private set; }

        public AppearanceObject FocusedRow { get; private set; }
    }
}
