// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraGrid.GridControl, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 网格：主视图显示在一个 DataGridView 上；有主从关系（LevelTree）时，下方再用一个 DataGridView
    /// 显示当前主行的子表（展开过的子表由主视图的 GetDetailView 取得）。
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private readonly Label detailCaption;
        private readonly Panel detailPanel;
        private object dataSource;
        private BaseView mainView;
        private int initCount;
        private GridView shownDetail;

        public GridControl()
        {
            MainGrid = CreateGrid();
            DetailGrid = CreateGrid();
            detailCaption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
            detailPanel = new Panel { Dock = DockStyle.Bottom, Height = 150, Visible = false };
            detailPanel.Controls.Add(DetailGrid);
            detailPanel.Controls.Add(detailCaption);
            Controls.Add(MainGrid);
            Controls.Add(new Splitter { Dock = DockStyle.Bottom });
            Controls.Add(detailPanel);
            LevelTree = new GridLevelNode();
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
        }

        private static DataGridView CreateGrid()
        {
            return new DataGridView
                       {
                           Dock = DockStyle.Fill,
                           AllowUserToAddRows = false,
                           AllowUserToDeleteRows = false,
                           AllowUserToResizeRows = false,
                           RowHeadersVisible = false,
                           SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                           BackgroundColor = SystemColors.Window,
                           AutoGenerateColumns = false,
                           EditMode = DataGridViewEditMode.EditOnEnter
                       };
        }

        internal DataGridView MainGrid { get; private set; }

        internal DataGridView DetailGrid { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.SetDataSource(value);
            }
        }

        /// <summary>
        /// DataMember is kept but never used to pick a list from DataSource, unlike DevExpress,
        /// which binds to that member.
        /// </summary>
        public string DataMember { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                value.Attach(MainGrid);
                value.SetDataSource(dataSource);
            }
        }

        public BaseView DefaultView
        {
            get { return mainView; }
        }

        public GridLevelNode LevelTree { get; private set; }

        public ViewRepositoryCollection ViewCollection { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>
        /// MenuManager, UseEmbeddedNavigator and ShowOnlyPredefinedDetails are only stored; no
        /// navigator bar appears when UseEmbeddedNavigator is true, unlike DevExpress.
        /// </summary>
        public object MenuManager { get; set; }

        public bool UseEmbeddedNavigator { get; set; }

        public bool ShowOnlyPredefinedDetails { get; set; }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public void RefreshDataSource()
        {
            if (mainView != null) mainView.RefreshData();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0 && mainView != null) mainView.RefreshData();
        }

        /// <summary>在下方显示一个子表（null 时隐藏）。</summary>
        internal void ShowDetail(GridView detail)
        {
            detailPanel.Visible = detail != null;
            if (detail == null) return;
            detailCaption.Text = detail.ViewCaption;
            // Only the shown detail hears the detail grid: an edit there belongs to its rows alone.
            if (shownDetail != null && shownDetail != detail) shownDetail.Detach();
            shownDetail = detail;
            detail.Attach(DetailGrid);
            detail.Render();
        }
    }
}
