namespace Terminal.View
{
    partial class TerminalList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.terminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.terminalCategoryKeysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.terminalStatusKeysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.btnCategory = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.editTerminalCategory = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.editTerminalState = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnShutdown = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssign = new DevExpress.XtraBars.BarButtonItem();
            this.btnStartTest = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelTest = new DevExpress.XtraBars.BarButtonItem();
            this.btnRecovery = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCategoryKeysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalStatusKeysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRefresh,
            this.editTerminalCategory,
            this.editTerminalState,
            this.barButtonItem1,
            this.btnEditTerminal,
            this.btnDeleteTerminal,
            this.btnCategory,
            this.btnOpen,
            this.btnShutdown,
            this.btnStartTest,
            this.btnAssign,
            this.btnCancelTest,
            this.btnPreview,
            this.btnPrint,
            this.btnRecovery});
            this.ribbon.MaxItemId = 17;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3});
            this.ribbon.Size = new System.Drawing.Size(776, 147);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.terminalBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 147);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit4});
            this.gridControl1.Size = new System.Drawing.Size(776, 298);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // terminalBindingSource
            // 
            this.terminalBindingSource.DataSource = typeof(Data.DataModel.Terminal);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTerminalName,
            this.gridColumn1,
            this.gridColumn2,
            this.colIpAddress,
            this.colMac,
            this.colStatus,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId
            // 
            this.colId.Caption = "终端编号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 100;
            // 
            // colTerminalName
            // 
            this.colTerminalName.Caption = "终端名称";
            this.colTerminalName.FieldName = "TerminalName";
            this.colTerminalName.Name = "colTerminalName";
            this.colTerminalName.OptionsColumn.AllowEdit = false;
            this.colTerminalName.Visible = true;
            this.colTerminalName.VisibleIndex = 1;
            this.colTerminalName.Width = 86;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "终端分类";
            this.gridColumn1.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn1.FieldName = "Category";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KeyAsString", "Key As String", 5, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueAsString", "Value As String", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit4.DataSource = this.terminalCategoryKeysBindingSource;
            this.repositoryItemLookUpEdit4.DisplayMember = "ValueAsString";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ShowFooter = false;
            this.repositoryItemLookUpEdit4.ShowHeader = false;
            this.repositoryItemLookUpEdit4.ShowLines = false;
            this.repositoryItemLookUpEdit4.ValueMember = "KeyAsString";
            // 
            // terminalCategoryKeysBindingSource
            // 
            this.terminalCategoryKeysBindingSource.DataMember = "Properties";
            this.terminalCategoryKeysBindingSource.DataSource = typeof(Common.Dictionary.TerminalCategoryKeys);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "患者";
            this.gridColumn2.FieldName = "CurrentPatient.PatientName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 65;
            // 
            // colIpAddress
            // 
            this.colIpAddress.Caption = "IP地址";
            this.colIpAddress.FieldName = "IpAddress";
            this.colIpAddress.Name = "colIpAddress";
            this.colIpAddress.OptionsColumn.AllowEdit = false;
            this.colIpAddress.Visible = true;
            this.colIpAddress.VisibleIndex = 2;
            this.colIpAddress.Width = 77;
            // 
            // colMac
            // 
            this.colMac.Caption = "物理地址";
            this.colMac.FieldName = "Mac";
            this.colMac.Name = "colMac";
            this.colMac.OptionsColumn.AllowEdit = false;
            this.colMac.Visible = true;
            this.colMac.VisibleIndex = 4;
            this.colMac.Width = 86;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "终端状态";
            this.colStatus.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            this.colStatus.Width = 59;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KeyAsString", "Key As String", 83, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueAsString", "Value As String", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.terminalStatusKeysBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "ValueAsString";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "KeyAsString";
            // 
            // terminalStatusKeysBindingSource
            // 
            this.terminalStatusKeysBindingSource.DataMember = "Properties";
            this.terminalStatusKeysBindingSource.DataSource = typeof(Common.Dictionary.TerminalStatusKeys);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "测量量表";
            this.gridColumn3.FieldName = "CurrentTest.CategoryName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 193;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "心测号";
            this.gridColumn4.FieldName = "CurrentPatientTest.Id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 7;
            this.gridColumn4.Width = 100;
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "终端控制";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEditTerminal);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDeleteTerminal);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCategory, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "终端维护";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "添加终端";
            this.barButtonItem1.Glyph = global::Terminal.Properties.Resources.Add_Terminal_Small;
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.LargeGlyph = global::Terminal.Properties.Resources.Add_Terminal_Larger;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEditTerminal
            // 
            this.btnEditTerminal.Caption = "编辑终端";
            this.btnEditTerminal.Glyph = global::Terminal.Properties.Resources.Edit_Terminal_Small;
            this.btnEditTerminal.Id = 5;
            this.btnEditTerminal.LargeGlyph = global::Terminal.Properties.Resources.Edit_Terminal_Larger;
            this.btnEditTerminal.Name = "btnEditTerminal";
            this.btnEditTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditTerminal_ItemClick);
            // 
            // btnDeleteTerminal
            // 
            this.btnDeleteTerminal.Caption = "删除终端";
            this.btnDeleteTerminal.Glyph = global::Terminal.Properties.Resources.Remove_Terminal_Small;
            this.btnDeleteTerminal.Id = 6;
            this.btnDeleteTerminal.LargeGlyph = global::Terminal.Properties.Resources.Remove_Terminal_Larger;
            this.btnDeleteTerminal.Name = "btnDeleteTerminal";
            this.btnDeleteTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteTerminal_ItemClick);
            // 
            // btnCategory
            // 
            this.btnCategory.Caption = "编辑分类";
            this.btnCategory.Glyph = global::Terminal.Properties.Resources.Category_Small;
            this.btnCategory.Id = 7;
            this.btnCategory.LargeGlyph = global::Terminal.Properties.Resources.Category_Larger;
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCategory_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPreview);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "打印";
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "预览";
            this.btnPreview.Glyph = global::Terminal.Properties.Resources.S12_16x16;
            this.btnPreview.Id = 14;
            this.btnPreview.LargeGlyph = global::Terminal.Properties.Resources.S12_32x32;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreview_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "打印";
            this.btnPrint.Glyph = global::Terminal.Properties.Resources.S8_16x16;
            this.btnPrint.Id = 15;
            this.btnPrint.LargeGlyph = global::Terminal.Properties.Resources.S8_32x32;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.editTerminalCategory, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.editTerminalState);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "检索条件";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Glyph = global::Terminal.Properties.Resources.Refresh_Small;
            this.btnRefresh.Id = 1;
            this.btnRefresh.LargeGlyph = global::Terminal.Properties.Resources.Refresh_Larger;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // editTerminalCategory
            // 
            this.editTerminalCategory.Caption = "终端分类：";
            this.editTerminalCategory.Edit = this.repositoryItemLookUpEdit2;
            this.editTerminalCategory.Id = 2;
            this.editTerminalCategory.Name = "editTerminalCategory";
            this.editTerminalCategory.Width = 100;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KeyAsString", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueAsString", "Name2")});
            this.repositoryItemLookUpEdit2.DataSource = this.terminalCategoryKeysBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "ValueAsString";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ShowFooter = false;
            this.repositoryItemLookUpEdit2.ShowHeader = false;
            this.repositoryItemLookUpEdit2.ShowLines = false;
            this.repositoryItemLookUpEdit2.ValueMember = "KeyAsString";
            // 
            // editTerminalState
            // 
            this.editTerminalState.Caption = "终端状态：";
            this.editTerminalState.Edit = this.repositoryItemLookUpEdit3;
            this.editTerminalState.Id = 3;
            this.editTerminalState.Name = "editTerminalState";
            this.editTerminalState.Width = 100;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KeyAsString", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueAsString", "Name4")});
            this.repositoryItemLookUpEdit3.DataSource = this.terminalStatusKeysBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "ValueAsString";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ShowFooter = false;
            this.repositoryItemLookUpEdit3.ShowHeader = false;
            this.repositoryItemLookUpEdit3.ShowLines = false;
            this.repositoryItemLookUpEdit3.ValueMember = "KeyAsString";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOpen);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShutdown);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnAssign, true);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnStartTest);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCancelTest);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRecovery, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "控制";
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "开机";
            this.btnOpen.Glyph = global::Terminal.Properties.Resources.Power_Small;
            this.btnOpen.Id = 9;
            this.btnOpen.LargeGlyph = global::Terminal.Properties.Resources.Power_Larger;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnShutdown
            // 
            this.btnShutdown.Caption = "关机";
            this.btnShutdown.Glyph = global::Terminal.Properties.Resources.Shutdown_Small;
            this.btnShutdown.Id = 10;
            this.btnShutdown.LargeGlyph = global::Terminal.Properties.Resources.Shutdown_Larger;
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShutdown_ItemClick);
            // 
            // btnAssign
            // 
            this.btnAssign.Caption = "分配终端";
            this.btnAssign.Glyph = global::Terminal.Properties.Resources.User_Terminal_Small;
            this.btnAssign.Id = 12;
            this.btnAssign.LargeGlyph = global::Terminal.Properties.Resources.User_Terminal_Larger;
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssign_ItemClick);
            // 
            // btnStartTest
            // 
            this.btnStartTest.Caption = "开始测量";
            this.btnStartTest.Glyph = global::Terminal.Properties.Resources.Test_Small;
            this.btnStartTest.Id = 11;
            this.btnStartTest.LargeGlyph = global::Terminal.Properties.Resources.Test_Larger;
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartTest_ItemClick);
            // 
            // btnCancelTest
            // 
            this.btnCancelTest.Caption = "取消测试";
            this.btnCancelTest.Glyph = global::Terminal.Properties.Resources.Cancel_Test_Small;
            this.btnCancelTest.Id = 13;
            this.btnCancelTest.LargeGlyph = global::Terminal.Properties.Resources.Cancel_Test_Larger;
            this.btnCancelTest.Name = "btnCancelTest";
            this.btnCancelTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelTest_ItemClick);
            // 
            // btnRecovery
            // 
            this.btnRecovery.Caption = "回收终端";
            this.btnRecovery.Glyph = global::Terminal.Properties.Resources.Recovery_Terminal_Small;
            this.btnRecovery.Id = 16;
            this.btnRecovery.LargeGlyph = global::Terminal.Properties.Resources.Recovery_Terminal_Larger;
            this.btnRecovery.Name = "btnRecovery";
            this.btnRecovery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecovery_ItemClick);
            // 
            // TerminalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 445);
            this.Controls.Add(this.gridControl1);
            this.Name = "TerminalList";
            this.Text = "TerminalList";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalCategoryKeysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminalStatusKeysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource terminalBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalName;
        private DevExpress.XtraGrid.Columns.GridColumn colIpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMac;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource terminalStatusKeysBindingSource;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem editTerminalCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarEditItem editTerminalState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private System.Windows.Forms.BindingSource terminalCategoryKeysBindingSource;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnEditTerminal;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTerminal;
        private DevExpress.XtraBars.BarButtonItem btnCategory;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.BarButtonItem btnShutdown;
        private DevExpress.XtraBars.BarButtonItem btnStartTest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem btnAssign;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarButtonItem btnCancelTest;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnRecovery;
    }
}
