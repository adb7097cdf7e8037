// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.Columns.GridColumn, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>网格的列：FieldName 可以是用点分开的属性路径；UnboundType 不是 Bound 且行上没有该属性时，值由 CustomUnboundColumnData 提供。</summary>
    public class GridColumn
    {
        private static int visibleStamp;
        private bool visible;
        private int visibleIndex = -1;
        private string caption = string.Empty;
        private string fieldName = string.Empty;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            Name = string.Empty;
            OptionsColumn = new OptionsColumn(this);
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            GroupIndex = -1;
        }

        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; OnChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // A column made visible gets index 1000, and VisibleIndex keeps whatever number
                // was set, whereas DevExpress renumbers visible columns 0, 1, 2 and puts a newly
                // shown one last.
                if (value && visibleIndex < 0) VisibleIndex = 1000;
                if (!value) visibleIndex = -1;
                OnChanged();
            }
        }

        /// <summary>显示次序；同号时后设置的排前面。</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                VisibleStamp = ++visibleStamp;
                OnChanged();
            }
        }

        internal int VisibleStamp { get; private set; }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; OnChanged(); }
        }

        public UnboundColumnType UnboundType { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        /// <summary>
        /// Setting SortOrder or GroupIndex notifies no view, unlike DevExpress, which re-sorts or
        /// regroups at once.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }

        public int GroupIndex { get; set; }

        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }

        internal void OnChanged()
        {
            if (View != null) View.OnColumnsChanged();
        }
    }
}
