namespace ReadCard
{
    partial class BatchScale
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTestCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFormat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 398);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoryName,
            this.colTestCode,
            this.colIsBatch});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCategoryName
            // 
            this.colCategoryName.Caption = "量表名称";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 0;
            this.colCategoryName.Width = 300;
            // 
            // colTestCode
            // 
            this.colTestCode.Caption = "量表代码";
            this.colTestCode.FieldName = "TestCode";
            this.colTestCode.Name = "colTestCode";
            this.colTestCode.OptionsColumn.AllowEdit = false;
            this.colTestCode.Visible = true;
            this.colTestCode.VisibleIndex = 1;
            this.colTestCode.Width = 120;
            // 
            // colIsBatch
            // 
            this.colIsBatch.Caption = "批量测量";
            this.colIsBatch.FieldName = "IsBatch";
            this.colIsBatch.Name = "colIsBatch";
            this.colIsBatch.OptionsColumn.AllowEdit = false;
            this.colIsBatch.Visible = true;
            this.colIsBatch.VisibleIndex = 2;
            this.colIsBatch.Width = 80;
            // 
            // btnFormat
            // 
            this.btnFormat.Location = new System.Drawing.Point(12, 10);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(90, 23);
            this.btnFormat.TabIndex = 0;
            this.btnFormat.Text = "卡格式设置";
            this.btnFormat.Click += new System.EventHandler(this.BtnFormatClick);
            // 
            // BatchScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 452);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.gridControl1);
            this.Name = "BatchScale";
            this.Text = "批量量表";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colTestCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBatch;
        private DevExpress.XtraEditors.SimpleButton btnFormat;
    }
}
