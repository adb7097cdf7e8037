/*
 * Lets the user edit a scale's assessment settings: the report header texts, the questions that
 * count toward the total score, the questions each sub-score includes, and the level bands. OnLoad
 * finds the scale's test code by matching the form's Text to a question category. It then loads
 * the assessment through the test object and binds its header fields and collections to three
 * grids on separate tabs. The Save button copies the header texts back, rebuilds the total and
 * per-score IncludeIds arrays from rows whose Checked box is set, and calls Save on the
 * assessment. Save relies on the assessment OnLoad loaded, so it only works after the form has
 * loaded.
 */
namespace Symptom.Views.Scales
{
    using Common;
    using Common.Views;
    using WinForms.Forms;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraTab;
	using System;
	using System.Collections;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using SystemKernel;


    /// <summary>
    /// A ribbon child form; the ribbon that InitializeComponent configures is inherited from
    /// RibbonChild.
    /// </summary>
    public class EditAssessmentFactor : RibbonChild
    {
        /// <summary>
        /// Assigned only in OnLoad and stays null until the form loads; Save reads and writes this
        /// same object.
        /// </summary>
        private AssessmentInfo assessment;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMake;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.TextEdit txtHospital;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridScore;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridTotalScroe;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLevel;
        private BindingSource scoreInfoBindingSource;
        private GridColumn colTitle;
        private GridColumn colName;
        private BindingSource levelInfoBindingSource;
        private GridColumn colName1;
        private GridColumn colMinScore;
        private GridColumn colMaxScore;
        private GridColumn colDescription;
        private GridView gridIncludeQuestion;
        private GridColumn colInternalId1;
        private GridColumn colQuestionName1;
        private BindingSource questionInfoBindingSource;
        private GridColumn colInternalId;
        private GridColumn colQuestionName;
        private GridColumn gridColumn1;
        private GridColumn colChecked;
        private GridColumn colInternalId2;
        private GridColumn colQuestionName2;
        private GridColumn gridColumn2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private IContainer components = null;

        public EditAssessmentFactor()
        {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The form edits the scale whose name its callers give it as Text before Show. The
            // grids bind straight to its collections, so edits to Checked land on the same objects
            // Save reads.
            string testCode;
            using (var db = Data.DataHelper.Database)
            {
                // First throws InvalidOperationException when no category name equals the form's
                // Text, and the form then never gets an assessment.
                testCode = db.QuestionCategories.First(p => p.CategoryName == this.Text).TestCode;
            }
            ITest objTest = TestHelper.GetTestObject(testCode, true);
            this.assessment = objTest.GetAssessment();
            this.txtHospital.Text = this.assessment.Agency;
            this.txtTitle.Text = this.assessment.Title;
            this.txtMake.Text = this.assessment.Make;
            // These replace the design-time types set on the binding sources in
            // InitializeComponent with the live collections.
            this.questionInfoBindingSource.DataSource = this.assessment.TotalScore.IncludeQuestions;
            this.scoreInfoBindingSource.DataSource = this.assessment.Scores;
            this.levelInfoBindingSource.DataSource = this.assessment.Levels;
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One list is reused for every IncludeIds array, which is why it is cleared before
            // each sub-score.
            ArrayList vals = new ArrayList();
            this.assessment.Agency = this.txtHospital.Text;
            this.assessment.Title = this.txtTitle.Text;
            this.assessment.Make = this.txtMake.Text;
            // Example: rows with InternalId Q1, Q2, Q3 and Checked true, false, true give
            // IncludeIds {Q1, Q3}.
            for (int i = 0; i < this.gridTotalScroe.DataRowCount; i++)
            {
                QuestionDesriptor row = this.gridTotalScroe.GetRow(i) as QuestionDesriptor;
                if (row.Checked)
                {
                    vals.Add(row.InternalId);
                }
            }
            // ToArray(typeof(string)) throws InvalidCastException if any collected InternalId is
            // not a string.
            this.assessment.TotalScore.IncludeIds = (string[])vals.ToArray(typeof(string));
            for (int i = 0; i < this.gridScore.DataRowCount; i++)
            {
                vals.Clear();
                // GetDetailView returns null for a score row whose detail view has not been
                // opened, so that score keeps its previous IncludeIds; only opened scores are
                // rewritten.
                BaseView masterRowView = this.gridScore.GetDetailView(i, 0);
                if (masterRowView != null)
                {
                    for (int j = 0; j < masterRowView.DataRowCount; j++)
                    {
                        QuestionDesriptor row = masterRowView.GetRow(j) as QuestionDesriptor;
                        if (row.Checked)
                        {
                            vals.Add(row.InternalId);
                        }
                    }
                    // GetDataSourceRowIndex maps the view's row handle back to the position in
                    // Scores, so a sorted grid still pairs each detail list with the right score.
                    this.assessment.Scores[this.gridScore.GetDataSourceRowIndex(i)].IncludeIds = (string[])vals.ToArray(typeof(string));
                }
            }
            // Runs only after the header texts and all IncludeIds arrays have been written back.
            this.assessment.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tabs. The total-score tab holds a flat question grid with a Checked column.
        /// The sub-score tab's score rows expand through the IncludeQuestions relation into a
        /// Checked question list. The level tab shows name, min, max and description columns.
        /// Binding sources get only design-time types here.
        /// </summary>
        private void InitializeComponent()
        {
			GridLevelNode gridLevelNode1 = new GridLevelNode();
			this.gridIncludeQuestion = new GridView();
			this.gridColumn2 = new GridColumn();
			this.colInternalId1 = new GridColumn();
			this.colQuestionName1 = new GridColumn();
			this.gridControl1 = new GridControl();
			this.scoreInfoBindingSource = new BindingSource();
			this.gridScore = new GridView();
			this.colName = new GridColumn();
			this.colTitle = new GridColumn();
			this.colChecked = new GridColumn();
			this.colInternalId2 = new GridColumn();
			this.colQuestionName2 = new GridColumn();
			this.gridControl2 = new GridControl();
			this.questionInfoBindingSource = new BindingSource();
			this.gridTotalScroe = new GridView();
			this.gridColumn1 = new GridColumn();
			this.colInternalId = new GridColumn();
			this.colQuestionName = new GridColumn();
			this.groupControl1 = new GroupControl();
			this.txtMake = new TextEdit();
			this.txtTitle = new TextEdit();
			this.txtHospital = new TextEdit();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.xtraTabControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.xtraTabPage2 = new XtraTabPage();
			this.xtraTabPage3 = new XtraTabPage();
			this.gridControl3 = new GridControl();
			this.levelInfoBindingSource = new BindingSource();
			this.gridLevel = new GridView();
			this.colName1 = new GridColumn();
			this.colMinScore = new GridColumn();
			this.colMaxScore = new GridColumn();
			this.colDescription = new GridColumn();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.btnSave = new BarButtonItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize) this.ribbon).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridIncludeQuestion).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.scoreInfoBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridScore).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridControl2).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.questionInfoBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridTotalScroe).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.txtMake.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtHospital.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.gridControl3).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.levelInfoBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.gridLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.panelControl1).BeginInit();
			this.panelControl1.SuspendLayout();
			base.SuspendLayout();
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.ExpandCollapseItem.Name = "";
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnSave });
			this.ribbon.MaxItemId = 2;
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
			this.ribbon.Size = new System.Drawing.Size(0x2aa, 0x93);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			this.gridIncludeQuestion.Columns.AddRange(new GridColumn[] { this.gridColumn2, this.colInternalId1, this.colQuestionName1 });
			this.gridIncludeQuestion.GridControl = this.gridControl1;
			this.gridIncludeQuestion.Name = "gridIncludeQuestion";
			this.gridIncludeQuestion.OptionsDetail.EnableMasterViewMode = false;
			this.gridIncludeQuestion.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridIncludeQuestion.OptionsView.ShowGroupPanel = false;
			this.gridIncludeQuestion.ViewCaption = "包含问题";
			this.gridColumn2.Caption = "选择";
			this.gridColumn2.FieldName = "Checked";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 0x23;
			this.colInternalId1.Caption = "试题编号";
			this.colInternalId1.FieldName = "InternalId";
			this.colInternalId1.Name = "colInternalId1";
			this.colInternalId1.OptionsColumn.AllowEdit = false;
			this.colInternalId1.Visible = true;
			this.colInternalId1.VisibleIndex = 1;
			this.colInternalId1.Width = 60;
			this.colQuestionName1.Caption = "试题内容";
			this.colQuestionName1.FieldName = "QuestionContent";
			this.colQuestionName1.Name = "colQuestionName1";
			this.colQuestionName1.OptionsColumn.AllowEdit = false;
			this.colQuestionName1.OptionsColumn.ReadOnly = true;
			this.colQuestionName1.Visible = true;
			this.colQuestionName1.VisibleIndex = 2;
			this.colQuestionName1.Width = 0x1b2;
			this.gridControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gridControl1.DataSource = this.scoreInfoBindingSource;
			gridLevelNode1.LevelTemplate = this.gridIncludeQuestion;
			gridLevelNode1.RelationName = "IncludeQuestions";
			this.gridControl1.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
			this.gridControl1.Location = new System.Drawing.Point(3, 3);
			this.gridControl1.MainView = this.gridScore;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(662, 0xd4);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridScore, this.gridIncludeQuestion });
			this.scoreInfoBindingSource.DataSource = typeof(AssessmentInfo.ScoreInfo);
			this.gridScore.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridScore.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
			this.gridScore.Columns.AddRange(new GridColumn[] { this.colName, this.colTitle });
			this.gridScore.GridControl = this.gridControl1;
			this.gridScore.Name = "gridScore";
			this.gridScore.OptionsView.ShowGroupPanel = false;
			this.gridScore.OptionsView.ShowViewCaption = true;
			this.gridScore.ViewCaption = "分项成绩";
			this.colName.Caption = "成绩名称";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colTitle.Caption = "成绩标题";
			this.colTitle.FieldName = "Title";
			this.colTitle.Name = "colTitle";
			this.colTitle.Visible = true;
			this.colTitle.VisibleIndex = 1;
			this.colChecked.Caption = "选择";
			this.colChecked.FieldName = "Checked";
			this.colChecked.Name = "colChecked";
			this.colChecked.Visible = true;
			this.colChecked.VisibleIndex = 1;
			this.colInternalId2.Caption = "试题编号";
			this.colInternalId2.FieldName = "InternalId";
			this.colInternalId2.Name = "colInternalId2";
			this.colInternalId2.Visible = true;
			this.colInternalId2.VisibleIndex = 0;
			this.colQuestionName2.Caption = "试题名称";
			this.colQuestionName2.FieldName = "QuestionName";
			this.colQuestionName2.Name = "colQuestionName2";
			this.colQuestionName2.OptionsColumn.ReadOnly = true;
			this.colQuestionName2.Visible = true;
			this.colQuestionName2.VisibleIndex = 2;
			this.gridControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gridControl2.DataSource = this.questionInfoBindingSource;
			this.gridControl2.Location = new System.Drawing.Point(3, 3);
			this.gridControl2.MainView = this.gridTotalScroe;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.Size = new System.Drawing.Size(0x298, 0xd4);
			this.gridControl2.TabIndex = 1;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridTotalScroe });
			this.questionInfoBindingSource.DataSource = typeof(QuestionDesriptor);
			this.gridTotalScroe.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridTotalScroe.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
			this.gridTotalScroe.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.colInternalId, this.colQuestionName });
			this.gridTotalScroe.GridControl = this.gridControl2;
			this.gridTotalScroe.Name = "gridTotalScroe";
			this.gridTotalScroe.OptionsDetail.EnableMasterViewMode = false;
			this.gridTotalScroe.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridTotalScroe.OptionsView.ShowGroupPanel = false;
			this.gridTotalScroe.OptionsView.ShowViewCaption = true;
			this.gridTotalScroe.ViewCaption = "总成绩包含的试题";
			this.gridColumn1.Caption = "选择";
			this.gridColumn1.FieldName = "Checked";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.UnboundType = UnboundColumnType.Bound;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 0x23;
			this.colInternalId.Caption = "试题编号";
			this.colInternalId.FieldName = "InternalId";
			this.colInternalId.Name = "colInternalId";
			this.colInternalId.OptionsColumn.AllowEdit = false;
			this.colInternalId.Visible = true;
			this.colInternalId.VisibleIndex = 1;
			this.colInternalId.Width = 60;
			this.colQuestionName.Caption = "试题名称";
			this.colQuestionName.FieldName = "QuestionContent";
			this.colQuestionName.Name = "colQuestionName";
			this.colQuestionName.OptionsColumn.AllowEdit = false;
			this.colQuestionName.OptionsColumn.ReadOnly = true;
			this.colQuestionName.Visible = true;
			this.colQuestionName.VisibleIndex = 2;
			this.colQuestionName.Width = 0x1b2;
			this.groupControl1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.groupControl1.Controls.Add(this.txtMake);
			this.groupControl1.Controls.Add(this.txtTitle);
			this.groupControl1.Controls.Add(this.txtHospital);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Location = new System.Drawing.Point(5, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(672, 0x6b);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "报告标题";
			this.txtMake.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.txtMake.Location = new System.Drawing.Point(0x43, 0x51);
			this.txtMake.Name = "txtMake";
			this.txtMake.Size = new System.Drawing.Size(596, 20);
			this.txtMake.TabIndex = 3;
			this.txtTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.txtTitle.Location = new System.Drawing.Point(0x43, 0x37);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(596, 20);
			this.txtTitle.TabIndex = 2;
			this.txtHospital.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			this.txtHospital.Location = new System.Drawing.Point(0x43, 0x1a);
			this.txtHospital.Name = "txtHospital";
			this.txtHospital.Size = new System.Drawing.Size(596, 20);
			this.txtHospital.TabIndex = 1;
			this.labelControl2.Location = new System.Drawing.Point(8, 0x1d);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(0x34, 14);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "医院名称:";
			this.labelControl3.Location = new System.Drawing.Point(8, 0x54);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(0x34, 14);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "编制单位:";
			this.labelControl1.Location = new System.Drawing.Point(8, 0x3a);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "报告标题：";
			this.xtraTabControl1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
			this.xtraTabControl1.Location = new System.Drawing.Point(5, 0x72);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(0x2a5, 0xf9);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
			this.xtraTabPage1.Controls.Add(this.gridControl2);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(0x29f, 0xdc);
			this.xtraTabPage1.Text = "总成绩";
			this.xtraTabPage2.Controls.Add(this.gridControl1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(0x29f, 0xdc);
			this.xtraTabPage2.Text = "分项成绩";
			this.xtraTabPage3.Controls.Add(this.gridControl3);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(0x29f, 0xdc);
			this.xtraTabPage3.Text = "级别定义";
			this.gridControl3.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gridControl3.DataSource = this.levelInfoBindingSource;
			this.gridControl3.Location = new System.Drawing.Point(3, 3);
			this.gridControl3.MainView = this.gridLevel;
			this.gridControl3.Name = "gridControl3";
			this.gridControl3.Size = new System.Drawing.Size(662, 0xd5);
			this.gridControl3.TabIndex = 1;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridLevel });
			this.levelInfoBindingSource.DataSource = typeof(AssessmentInfo.LevelInfo);
			this.gridLevel.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridLevel.Appearance.ViewCaption.TextOptions.HAlignment = HorzAlignment.Near;
			this.gridLevel.Columns.AddRange(new GridColumn[] { this.colName1, this.colMinScore, this.colMaxScore, this.colDescription });
			this.gridLevel.GridControl = this.gridControl3;
			this.gridLevel.Name = "gridLevel";
			this.gridLevel.OptionsView.ShowGroupPanel = false;
			this.gridLevel.OptionsView.ShowViewCaption = true;
			this.gridLevel.ViewCaption = "级别定义";
			this.colName1.Caption = "级别名称";
			this.colName1.FieldName = "Name";
			this.colName1.Name = "colName1";
			this.colName1.Visible = true;
			this.colName1.VisibleIndex = 0;
			this.colName1.Width = 0x84;
			this.colMinScore.Caption = "最小成绩";
			this.colMinScore.FieldName = "MinScore";
			this.colMinScore.Name = "colMinScore";
			this.colMinScore.Visible = true;
			this.colMinScore.VisibleIndex = 1;
			this.colMinScore.Width = 60;
			this.colMaxScore.Caption = "最大成绩";
			this.colMaxScore.FieldName = "MaxScore";
			this.colMaxScore.Name = "colMaxScore";
			this.colMaxScore.Visible = true;
			this.colMaxScore.VisibleIndex = 2;
			this.colMaxScore.Width = 60;
			this.colDescription.Caption = "级别解释";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 3;
			this.colDescription.Width = 0x115;
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroup1 });
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "测量量表";
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "测量评定";
			this.btnSave.Caption = "保存";
			this.btnSave.Glyph = Symptom.Properties.Resources.save_16x16;
			this.btnSave.Id = 1;
			this.btnSave.LargeGlyph = Symptom.Properties.Resources.save_32x32;
			this.btnSave.Name = "btnSave";
			this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
			this.panelControl1.Controls.Add(this.groupControl1);
			this.panelControl1.Controls.Add(this.xtraTabControl1);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0x93);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(0x2aa, 0x170);
			this.panelControl1.TabIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(0x2aa, 0x203);
			base.Controls.Add(this.panelControl1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "EditAssessmentFactor";
			base.SizeGripStyle = SizeGripStyle.Hide;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "EditFactor";
			base.Controls.SetChildIndex(this.ribbon, 0);
			base.Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize) this.ribbon).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridIncludeQuestion).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridControl1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.scoreInfoBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridScore).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridControl2).EndInit();
			((System.ComponentModel.ISupportInitialize) this.questionInfoBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridTotalScroe).EndInit();
			((System.ComponentModel.ISupportInitialize) this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) this.txtMake.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtTitle.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtHospital.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.gridControl3).EndInit();
			((System.ComponentModel.ISupportInitialize) this.levelInfoBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize) this.gridLevel).EndInit();
			((System.ComponentModel.ISupportInitialize) this.panelControl1).EndInit();
			this.panelControl1.ResumeLayout(false);
			base.ResumeLayout(false);
        }
    }
}
