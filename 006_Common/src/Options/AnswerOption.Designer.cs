namespace Common.Options
{
    partial class AnswerOption
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkChar = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnswerButton = new DevExpress.XtraEditors.CheckEdit();
            this.chkNumber = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoFinish = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoReport = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkAuto = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelTestSample = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnTestDescriptionFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelDescriptionSample = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnQuestionFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelQuestionSample = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnChooseFont = new DevExpress.XtraEditors.SimpleButton();
            this.labelSample = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnswerButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFinish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkChar);
            this.groupControl1.Controls.Add(this.chkAnswerButton);
            this.groupControl1.Controls.Add(this.chkNumber);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkAutoFinish);
            this.groupControl1.Controls.Add(this.chkAutoReport);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkAuto);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(514, 208);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "答题选项";
            // 
            // chkChar
            // 
            this.chkChar.Location = new System.Drawing.Point(167, 146);
            this.chkChar.Name = "chkChar";
            this.chkChar.Properties.Caption = "使用字母题号 A.B.C.";
            this.chkChar.Properties.RadioGroupIndex = 1;
            this.chkChar.Size = new System.Drawing.Size(140, 19);
            this.chkChar.TabIndex = 4;
            this.chkChar.TabStop = false;
            // 
            // chkAnswerButton
            // 
            this.chkAnswerButton.Location = new System.Drawing.Point(16, 173);
            this.chkAnswerButton.Name = "chkAnswerButton";
            this.chkAnswerButton.Properties.Caption = "显示答题操作按钮。";
            this.chkAnswerButton.Size = new System.Drawing.Size(145, 19);
            this.chkAnswerButton.TabIndex = 4;
            this.chkAnswerButton.TabStop = false;
            // 
            // chkNumber
            // 
            this.chkNumber.Location = new System.Drawing.Point(16, 146);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Properties.Caption = "使用数字题号 1.2.3.";
            this.chkNumber.Properties.RadioGroupIndex = 1;
            this.chkNumber.Size = new System.Drawing.Size(145, 19);
            this.chkNumber.TabIndex = 4;
            this.chkNumber.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(18, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(479, 15);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "选中该选项后，在答完测试题后系统会自动调用评定结果报告打印。";
            // 
            // chkAutoFinish
            // 
            this.chkAutoFinish.Location = new System.Drawing.Point(16, 114);
            this.chkAutoFinish.Name = "chkAutoFinish";
            this.chkAutoFinish.Properties.Caption = "完成最后一道测试题后，自动保存答案。";
            this.chkAutoFinish.Size = new System.Drawing.Size(242, 19);
            this.chkAutoFinish.TabIndex = 2;
            // 
            // chkAutoReport
            // 
            this.chkAutoReport.Location = new System.Drawing.Point(16, 70);
            this.chkAutoReport.Name = "chkAutoReport";
            this.chkAutoReport.Properties.Caption = "完成答题后，是否自动调用报告打印";
            this.chkAutoReport.Size = new System.Drawing.Size(242, 19);
            this.chkAutoReport.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(18, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(479, 19);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "选中该选项后，每道题打完后无需手动设置到下一道题，系统会制动转入下一道题目。";
            // 
            // chkAuto
            // 
            this.chkAuto.Location = new System.Drawing.Point(16, 29);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Properties.Caption = "答题后自动转入下一道题";
            this.chkAuto.Size = new System.Drawing.Size(164, 19);
            this.chkAuto.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 214);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl1.Size = new System.Drawing.Size(508, 149);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.btnTestFont);
            this.xtraTabPage4.Controls.Add(this.labelTestSample);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(502, 120);
            this.xtraTabPage4.Text = "测量界面字体";
            // 
            // btnTestFont
            // 
            this.btnTestFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestFont.Location = new System.Drawing.Point(427, 9);
            this.btnTestFont.Name = "btnTestFont";
            this.btnTestFont.Size = new System.Drawing.Size(69, 23);
            this.btnTestFont.TabIndex = 5;
            this.btnTestFont.Text = "设置";
            this.btnTestFont.Click += new System.EventHandler(this.btnTestFont_Click);
            // 
            // labelTestSample
            // 
            this.labelTestSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTestSample.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelTestSample.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTestSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTestSample.Location = new System.Drawing.Point(6, 9);
            this.labelTestSample.Name = "labelTestSample";
            this.labelTestSample.Size = new System.Drawing.Size(415, 105);
            this.labelTestSample.TabIndex = 4;
            this.labelTestSample.Text = "测试样例";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnTestDescriptionFont);
            this.xtraTabPage1.Controls.Add(this.labelDescriptionSample);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(502, 120);
            this.xtraTabPage1.Text = "测量描述字体";
            // 
            // btnTestDescriptionFont
            // 
            this.btnTestDescriptionFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestDescriptionFont.Location = new System.Drawing.Point(427, 9);
            this.btnTestDescriptionFont.Name = "btnTestDescriptionFont";
            this.btnTestDescriptionFont.Size = new System.Drawing.Size(69, 23);
            this.btnTestDescriptionFont.TabIndex = 3;
            this.btnTestDescriptionFont.Text = "设置";
            this.btnTestDescriptionFont.Click += new System.EventHandler(this.btnTestDescriptionFont_Click);
            // 
            // labelDescriptionSample
            // 
            this.labelDescriptionSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescriptionSample.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDescriptionSample.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDescriptionSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelDescriptionSample.Location = new System.Drawing.Point(6, 9);
            this.labelDescriptionSample.Name = "labelDescriptionSample";
            this.labelDescriptionSample.Size = new System.Drawing.Size(415, 105);
            this.labelDescriptionSample.TabIndex = 2;
            this.labelDescriptionSample.Text = "测试样例";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnQuestionFont);
            this.xtraTabPage3.Controls.Add(this.labelQuestionSample);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(502, 120);
            this.xtraTabPage3.Text = "测题字体";
            // 
            // btnQuestionFont
            // 
            this.btnQuestionFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuestionFont.Location = new System.Drawing.Point(427, 9);
            this.btnQuestionFont.Name = "btnQuestionFont";
            this.btnQuestionFont.Size = new System.Drawing.Size(69, 23);
            this.btnQuestionFont.TabIndex = 3;
            this.btnQuestionFont.Text = "设置";
            this.btnQuestionFont.Click += new System.EventHandler(this.btnQuestionFont_Click);
            // 
            // labelQuestionSample
            // 
            this.labelQuestionSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuestionSample.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelQuestionSample.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelQuestionSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelQuestionSample.Location = new System.Drawing.Point(6, 9);
            this.labelQuestionSample.Name = "labelQuestionSample";
            this.labelQuestionSample.Size = new System.Drawing.Size(415, 105);
            this.labelQuestionSample.TabIndex = 2;
            this.labelQuestionSample.Text = "测试样例";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnChooseFont);
            this.xtraTabPage2.Controls.Add(this.labelSample);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(502, 120);
            this.xtraTabPage2.Text = "答案选项字体";
            // 
            // btnChooseFont
            // 
            this.btnChooseFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChooseFont.Location = new System.Drawing.Point(427, 9);
            this.btnChooseFont.Name = "btnChooseFont";
            this.btnChooseFont.Size = new System.Drawing.Size(69, 23);
            this.btnChooseFont.TabIndex = 3;
            this.btnChooseFont.Text = "设置";
            this.btnChooseFont.Click += new System.EventHandler(this.btnChooseFont_Click);
            // 
            // labelSample
            // 
            this.labelSample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSample.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelSample.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSample.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelSample.Location = new System.Drawing.Point(6, 9);
            this.labelSample.Name = "labelSample";
            this.labelSample.Size = new System.Drawing.Size(415, 105);
            this.labelSample.TabIndex = 2;
            this.labelSample.Text = "测试样例";
            // 
            // AnswerOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "AnswerOption";
            this.Size = new System.Drawing.Size(514, 366);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkChar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnswerButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFinish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAuto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkAutoReport;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnTestDescriptionFont;
        private DevExpress.XtraEditors.LabelControl labelDescriptionSample;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnQuestionFont;
        private DevExpress.XtraEditors.LabelControl labelQuestionSample;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnChooseFont;
        private DevExpress.XtraEditors.LabelControl labelSample;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SimpleButton btnTestFont;
        private DevExpress.XtraEditors.LabelControl labelTestSample;
        private DevExpress.XtraEditors.CheckEdit chkChar;
        private DevExpress.XtraEditors.CheckEdit chkNumber;
        private DevExpress.XtraEditors.CheckEdit chkAutoFinish;
        private DevExpress.XtraEditors.CheckEdit chkAnswerButton;
    }
}
