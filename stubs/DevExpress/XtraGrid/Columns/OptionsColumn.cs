// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Columns.OptionsColumn, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>列的选项。</summary>
    public class OptionsColumn
    {
        private readonly GridColumn owner;
        private bool allowEdit = true;

        internal OptionsColumn(GridColumn owner)
        {
            this.owner = owner;
            AllowFocus = true;
            AllowSort = true;
            AllowGroup = true;
            ShowCaption = true;
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; owner.OnChanged(); }
        }

        /// <summary>
        /// Only AllowEdit tells the view of a change; the other options here do not, unlike
        /// DevExpress, where each option updates the view.
        /// </summary>
        public bool AllowFocus { get; set; }

        public bool ReadOnly { get; set; }

        public bool AllowSort { get; set; }

        public bool AllowGroup { get; set; }

        public bool ShowCaption { get; set; }

        public bool FixedWidth { get; set; }
    }
}
