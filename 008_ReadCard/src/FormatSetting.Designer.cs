namespace ReadCard
{
    partial class FormatSetting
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNameLength = new DevExpress.XtraEditors.SpinEdit();
            this.txtNumberLength = new DevExpress.XtraEditors.SpinEdit();
            this.txtQuestionCount = new DevExpress.XtraEditors.SpinEdit();
            this.chkHasSex = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.chkBatch = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestionCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBatch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "格式文件：";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(78, 9);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFile.Properties.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(264, 20);
            this.txtFile.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "请输入卡格式文件";
            this.dxValidationProvider1.SetValidationRule(this.txtFile, conditionValidationRule1);
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtFileButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "姓名长度：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(185, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "病案长度：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "答题数量：";
            // 
            // txtNameLength
            // 
            this.txtNameLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNameLength.Location = new System.Drawing.Point(79, 46);
            this.txtNameLength.Name = "txtNameLength";
            this.txtNameLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNameLength.Size = new System.Drawing.Size(100, 20);
            this.txtNameLength.TabIndex = 2;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule2.ErrorText = "姓名长度必须大于4，并且必须是4的整数倍。";
            conditionValidationRule2.Value1 = ((short)(4));
            this.dxValidationProvider1.SetValidationRule(this.txtNameLength, conditionValidationRule2);
            // 
            // txtNumberLength
            // 
            this.txtNumberLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumberLength.Location = new System.Drawing.Point(242, 46);
            this.txtNumberLength.Name = "txtNumberLength";
            this.txtNumberLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNumberLength.Size = new System.Drawing.Size(100, 20);
            this.txtNumberLength.TabIndex = 2;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule3.ErrorText = "病案号的长度必须大于0";
            conditionValidationRule3.Value1 = "0";
            this.dxValidationProvider1.SetValidationRule(this.txtNumberLength, conditionValidationRule3);
            // 
            // txtQuestionCount
            // 
            this.txtQuestionCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuestionCount.Location = new System.Drawing.Point(79, 82);
            this.txtQuestionCount.Name = "txtQuestionCount";
            this.txtQuestionCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtQuestionCount.Size = new System.Drawing.Size(100, 20);
            this.txtQuestionCount.TabIndex = 2;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule4.ErrorText = "答题数量必须大于0";
            conditionValidationRule4.Value1 = "0";
            this.dxValidationProvider1.SetValidationRule(this.txtQuestionCount, conditionValidationRule4);
            // 
            // chkHasSex
            // 
            this.chkHasSex.Location = new System.Drawing.Point(185, 82);
            this.chkHasSex.Name = "chkHasSex";
            this.chkHasSex.Properties.Caption = "包含性别信息";
            this.chkHasSex.Size = new System.Drawing.Size(100, 19);
            this.chkHasSex.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(185, 127);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 127);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // chkBatch
            // 
            this.chkBatch.EditValue = true;
            this.chkBatch.Location = new System.Drawing.Point(281, 82);
            this.chkBatch.Name = "chkBatch";
            this.chkBatch.Properties.Caption = "批量测量";
            this.chkBatch.Size = new System.Drawing.Size(74, 19);
            this.chkBatch.TabIndex = 3;
            // 
            // FormatSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 162);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkBatch);
            this.Controls.Add(this.chkHasSex);
            this.Controls.Add(this.txtQuestionCount);
            this.Controls.Add(this.txtNumberLength);
            this.Controls.Add(this.txtNameLength);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormatSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卡格式文件设置";
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestionCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBatch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtFile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit txtNameLength;
        private DevExpress.XtraEditors.SpinEdit txtNumberLength;
        private DevExpress.XtraEditors.SpinEdit txtQuestionCount;
        private DevExpress.XtraEditors.CheckEdit chkHasSex;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.CheckEdit chkBatch;
    }
}
