namespace Common.Views
{
    partial class PatientInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule10 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule11 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbMarital = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbPeople = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbEducation = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbProfession = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSex = new DevExpress.XtraEditors.LookUpEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtPatientNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbTreatment = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDiagnosis = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEvaluateDate = new DevExpress.XtraEditors.DateEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBirthplace = new DevExpress.XtraEditors.TextEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cmbSchooNature = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbCooperaton = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFillMan = new DevExpress.XtraEditors.TextEdit();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.txtSchoolName = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCourse = new DevExpress.XtraEditors.TextEdit();
            this.txtBedNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmbMatherEducation = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbMatherProfession = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFatherEducation = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbFatherProfession = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMatherName = new DevExpress.XtraEditors.TextEdit();
            this.txtMatherAge = new DevExpress.XtraEditors.TextEdit();
            this.txtFatherName = new DevExpress.XtraEditors.TextEdit();
            this.txtFatherAge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeople.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatientNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTreatment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiagnosis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEvaluateDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEvaluateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSchooNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCooperaton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchoolName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBedNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatherEducation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatherProfession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatherEducation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatherProfession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatherAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(558, 274);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cmbMarital);
            this.xtraTabPage1.Controls.Add(this.cmbPeople);
            this.xtraTabPage1.Controls.Add(this.cmbEducation);
            this.xtraTabPage1.Controls.Add(this.cmbProfession);
            this.xtraTabPage1.Controls.Add(this.cmbSex);
            this.xtraTabPage1.Controls.Add(this.txtName);
            this.xtraTabPage1.Controls.Add(this.txtPatientNumber);
            this.xtraTabPage1.Controls.Add(this.cmbTreatment);
            this.xtraTabPage1.Controls.Add(this.cmbSource);
            this.xtraTabPage1.Controls.Add(this.cmbDiagnosis);
            this.xtraTabPage1.Controls.Add(this.dateEvaluateDate);
            this.xtraTabPage1.Controls.Add(this.txtAddress);
            this.xtraTabPage1.Controls.Add(this.txtBirthplace);
            this.xtraTabPage1.Controls.Add(this.txtRegion);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.labelControl28);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.labelControl20);
            this.xtraTabPage1.Controls.Add(this.labelControl22);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.labelControl26);
            this.xtraTabPage1.Controls.Add(this.labelControl30);
            this.xtraTabPage1.Controls.Add(this.labelControl31);
            this.xtraTabPage1.Controls.Add(this.labelControl32);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(552, 245);
            this.xtraTabPage1.Text = "患者基本信息";
            // 
            // cmbMarital
            // 
            this.cmbMarital.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbMarital, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbMarital.Location = new System.Drawing.Point(93, 181);
            this.cmbMarital.Name = "cmbMarital";
            this.cmbMarital.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbMarital.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbMarital.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbMarital.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbMarital.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbMarital.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbMarital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarital.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbMarital.Properties.DisplayMember = "Value";
            this.cmbMarital.Properties.NullText = "请选择婚姻状况";
            this.cmbMarital.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbMarital.Properties.PopupSizeable = false;
            this.cmbMarital.Properties.ReadOnly = true;
            this.cmbMarital.Properties.ShowFooter = false;
            this.cmbMarital.Properties.ShowHeader = false;
            this.cmbMarital.Properties.ShowLines = false;
            this.cmbMarital.Properties.ValueMember = "Key";
            this.cmbMarital.Size = new System.Drawing.Size(156, 20);
            this.cmbMarital.TabIndex = 6;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "请选择婚姻状况";
            this.dxValidationProvider1.SetValidationRule(this.cmbMarital, conditionValidationRule1);
            // 
            // cmbPeople
            // 
            this.cmbPeople.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbPeople, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbPeople.Location = new System.Drawing.Point(93, 154);
            this.cmbPeople.Name = "cmbPeople";
            this.cmbPeople.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbPeople.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbPeople.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbPeople.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPeople.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbPeople.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbPeople.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeople.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbPeople.Properties.DisplayMember = "Value";
            this.cmbPeople.Properties.NullText = "请选择民族";
            this.cmbPeople.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbPeople.Properties.PopupSizeable = false;
            this.cmbPeople.Properties.ReadOnly = true;
            this.cmbPeople.Properties.ShowFooter = false;
            this.cmbPeople.Properties.ShowHeader = false;
            this.cmbPeople.Properties.ShowLines = false;
            this.cmbPeople.Properties.ValueMember = "Key";
            this.cmbPeople.Size = new System.Drawing.Size(156, 20);
            this.cmbPeople.TabIndex = 6;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "请选择民族";
            this.dxValidationProvider1.SetValidationRule(this.cmbPeople, conditionValidationRule2);
            // 
            // cmbEducation
            // 
            this.cmbEducation.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbEducation, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbEducation.Location = new System.Drawing.Point(93, 127);
            this.cmbEducation.Name = "cmbEducation";
            this.cmbEducation.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbEducation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbEducation.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbEducation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbEducation.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbEducation.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEducation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbEducation.Properties.DisplayMember = "Value";
            this.cmbEducation.Properties.NullText = "请选择文化程度";
            this.cmbEducation.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbEducation.Properties.PopupSizeable = false;
            this.cmbEducation.Properties.ReadOnly = true;
            this.cmbEducation.Properties.ShowFooter = false;
            this.cmbEducation.Properties.ShowHeader = false;
            this.cmbEducation.Properties.ShowLines = false;
            this.cmbEducation.Properties.ValueMember = "Key";
            this.cmbEducation.Size = new System.Drawing.Size(156, 20);
            this.cmbEducation.TabIndex = 6;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "请选择文化程度";
            this.dxValidationProvider1.SetValidationRule(this.cmbEducation, conditionValidationRule3);
            // 
            // cmbProfession
            // 
            this.cmbProfession.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbProfession, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbProfession.Location = new System.Drawing.Point(93, 100);
            this.cmbProfession.Name = "cmbProfession";
            this.cmbProfession.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbProfession.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbProfession.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbProfession.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbProfession.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbProfession.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbProfession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProfession.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbProfession.Properties.DisplayMember = "Value";
            this.cmbProfession.Properties.NullText = "请选择职业";
            this.cmbProfession.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbProfession.Properties.PopupSizeable = false;
            this.cmbProfession.Properties.ReadOnly = true;
            this.cmbProfession.Properties.ShowFooter = false;
            this.cmbProfession.Properties.ShowHeader = false;
            this.cmbProfession.Properties.ShowLines = false;
            this.cmbProfession.Properties.ValueMember = "Key";
            this.cmbProfession.Size = new System.Drawing.Size(156, 20);
            this.cmbProfession.TabIndex = 6;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "请选择职业";
            this.dxValidationProvider1.SetValidationRule(this.cmbProfession, conditionValidationRule4);
            // 
            // cmbSex
            // 
            this.cmbSex.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbSex, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbSex.Location = new System.Drawing.Point(93, 73);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbSex.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbSex.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbSex.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSex.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbSex.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSex.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbSex.Properties.DisplayMember = "Value";
            this.cmbSex.Properties.DropDownRows = 3;
            this.cmbSex.Properties.NullText = "请选择性别";
            this.cmbSex.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbSex.Properties.PopupSizeable = false;
            this.cmbSex.Properties.ReadOnly = true;
            this.cmbSex.Properties.ShowFooter = false;
            this.cmbSex.Properties.ShowHeader = false;
            this.cmbSex.Properties.ShowLines = false;
            this.cmbSex.Properties.ValueMember = "Key";
            this.cmbSex.Size = new System.Drawing.Size(156, 20);
            this.cmbSex.TabIndex = 6;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "请选择性别";
            this.dxValidationProvider1.SetValidationRule(this.cmbSex, conditionValidationRule5);
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.txtName, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.txtName.Location = new System.Drawing.Point(93, 46);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtName.Properties.NullText = "请填写患者姓名";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(156, 20);
            this.txtName.TabIndex = 1;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "请填写患者姓名";
            this.dxValidationProvider1.SetValidationRule(this.txtName, conditionValidationRule6);
            // 
            // txtPatientNumber
            // 
            this.txtPatientNumber.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.txtPatientNumber, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.txtPatientNumber.Location = new System.Drawing.Point(93, 19);
            this.txtPatientNumber.Name = "txtPatientNumber";
            this.txtPatientNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPatientNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtPatientNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPatientNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPatientNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtPatientNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPatientNumber.Properties.NullText = "请填写病案号";
            this.txtPatientNumber.Properties.ReadOnly = true;
            this.txtPatientNumber.Size = new System.Drawing.Size(156, 20);
            this.txtPatientNumber.TabIndex = 1;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "请填写患者病案号";
            this.dxValidationProvider1.SetValidationRule(this.txtPatientNumber, conditionValidationRule7);
            // 
            // cmbTreatment
            // 
            this.cmbTreatment.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbTreatment, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbTreatment.Location = new System.Drawing.Point(357, 154);
            this.cmbTreatment.Name = "cmbTreatment";
            this.cmbTreatment.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbTreatment.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbTreatment.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbTreatment.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbTreatment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbTreatment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbTreatment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTreatment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbTreatment.Properties.DisplayMember = "Value";
            this.cmbTreatment.Properties.DropDownRows = 5;
            this.cmbTreatment.Properties.NullText = "请选择患者类别";
            this.cmbTreatment.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbTreatment.Properties.PopupSizeable = false;
            this.cmbTreatment.Properties.ReadOnly = true;
            this.cmbTreatment.Properties.ShowFooter = false;
            this.cmbTreatment.Properties.ShowHeader = false;
            this.cmbTreatment.Properties.ShowLines = false;
            this.cmbTreatment.Properties.ValueMember = "Key";
            this.cmbTreatment.Size = new System.Drawing.Size(156, 20);
            this.cmbTreatment.TabIndex = 6;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "请输入患者类别";
            this.dxValidationProvider1.SetValidationRule(this.cmbTreatment, conditionValidationRule8);
            // 
            // cmbSource
            // 
            this.cmbSource.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbSource, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbSource.Location = new System.Drawing.Point(357, 127);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbSource.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbSource.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbSource.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSource.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbSource.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSource.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbSource.Properties.DisplayMember = "Value";
            this.cmbSource.Properties.DropDownRows = 3;
            this.cmbSource.Properties.NullText = "请选择患者来源";
            this.cmbSource.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbSource.Properties.PopupSizeable = false;
            this.cmbSource.Properties.ReadOnly = true;
            this.cmbSource.Properties.ShowFooter = false;
            this.cmbSource.Properties.ShowHeader = false;
            this.cmbSource.Properties.ShowLines = false;
            this.cmbSource.Properties.ValueMember = "Key";
            this.cmbSource.Size = new System.Drawing.Size(156, 20);
            this.cmbSource.TabIndex = 6;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "请选择患者来源";
            this.dxValidationProvider1.SetValidationRule(this.cmbSource, conditionValidationRule9);
            // 
            // cmbDiagnosis
            // 
            this.cmbDiagnosis.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbDiagnosis, System.Windows.Forms.ErrorIconAlignment.BottomRight);
            this.cmbDiagnosis.Location = new System.Drawing.Point(357, 19);
            this.cmbDiagnosis.Name = "cmbDiagnosis";
            this.cmbDiagnosis.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbDiagnosis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbDiagnosis.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbDiagnosis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbDiagnosis.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbDiagnosis.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbDiagnosis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDiagnosis.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbDiagnosis.Properties.DisplayMember = "Value";
            this.cmbDiagnosis.Properties.NullText = "请选择诊断";
            this.cmbDiagnosis.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbDiagnosis.Properties.PopupSizeable = false;
            this.cmbDiagnosis.Properties.ReadOnly = true;
            this.cmbDiagnosis.Properties.ShowFooter = false;
            this.cmbDiagnosis.Properties.ShowHeader = false;
            this.cmbDiagnosis.Properties.ShowLines = false;
            this.cmbDiagnosis.Properties.ValueMember = "Key";
            this.cmbDiagnosis.Size = new System.Drawing.Size(156, 20);
            this.cmbDiagnosis.TabIndex = 6;
            conditionValidationRule10.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule10.ErrorText = "请选择诊断";
            this.dxValidationProvider1.SetValidationRule(this.cmbDiagnosis, conditionValidationRule10);
            // 
            // dateEvaluateDate
            // 
            this.dateEvaluateDate.EditValue = null;
            this.dateEvaluateDate.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.dateEvaluateDate, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dateEvaluateDate.Location = new System.Drawing.Point(357, 73);
            this.dateEvaluateDate.Name = "dateEvaluateDate";
            this.dateEvaluateDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateEvaluateDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateEvaluateDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEvaluateDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEvaluateDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.dateEvaluateDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dateEvaluateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEvaluateDate.Properties.NullText = "请输入评定日期";
            this.dateEvaluateDate.Properties.ReadOnly = true;
            this.dateEvaluateDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEvaluateDate.Size = new System.Drawing.Size(156, 20);
            this.dateEvaluateDate.TabIndex = 3;
            conditionValidationRule11.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule11.ErrorText = "请输入评定日期";
            this.dxValidationProvider1.SetValidationRule(this.dateEvaluateDate, conditionValidationRule11);
            // 
            // txtAddress
            // 
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(357, 181);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtAddress.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAddress.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAddress.Properties.NullText = "请输入患者年龄";
            this.txtAddress.Properties.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(156, 20);
            this.txtAddress.TabIndex = 1;
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.txtBirthplace, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.txtBirthplace.Location = new System.Drawing.Point(357, 100);
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtBirthplace.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtBirthplace.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtBirthplace.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBirthplace.Properties.NullText = "请输入籍贯(选填)";
            this.txtBirthplace.Size = new System.Drawing.Size(156, 20);
            this.txtBirthplace.TabIndex = 1;
            // 
            // txtRegion
            // 
            this.txtRegion.EditValue = "请填写病区号";
            this.txtRegion.Enabled = false;
            this.txtRegion.Location = new System.Drawing.Point(357, 46);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtRegion.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtRegion.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtRegion.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRegion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtRegion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtRegion.Properties.NullText = "请填写病案号";
            this.txtRegion.Properties.ReadOnly = true;
            this.txtRegion.Size = new System.Drawing.Size(156, 20);
            this.txtRegion.TabIndex = 1;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(291, 49);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 37;
            this.labelControl17.Text = "病      区：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(291, 76);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "评定日期：";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(291, 157);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 14);
            this.labelControl21.TabIndex = 35;
            this.labelControl21.Text = "患者类别：";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(291, 130);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 30;
            this.labelControl23.Text = "患者来源：";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(291, 22);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 14);
            this.labelControl25.TabIndex = 31;
            this.labelControl25.Text = "诊      断：";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(291, 184);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(56, 14);
            this.labelControl28.TabIndex = 34;
            this.labelControl28.Text = "年     龄：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(291, 103);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 14);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "籍      贯：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(27, 184);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 21;
            this.labelControl20.Text = "婚姻状况：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(27, 157);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "民      族：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(27, 130);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 19;
            this.labelControl24.Text = "文化程度：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(27, 103);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 14);
            this.labelControl26.TabIndex = 25;
            this.labelControl26.Text = "职      业：";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(27, 76);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 14);
            this.labelControl30.TabIndex = 23;
            this.labelControl30.Text = "性      别：";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(27, 49);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(60, 14);
            this.labelControl31.TabIndex = 24;
            this.labelControl31.Text = "姓      名：";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(31, 22);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(56, 14);
            this.labelControl32.TabIndex = 22;
            this.labelControl32.Text = "病 案 号：";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cmbSchooNature);
            this.xtraTabPage2.Controls.Add(this.cmbCooperaton);
            this.xtraTabPage2.Controls.Add(this.txtFillMan);
            this.xtraTabPage2.Controls.Add(this.txtGrade);
            this.xtraTabPage2.Controls.Add(this.txtSchoolName);
            this.xtraTabPage2.Controls.Add(this.txtContactPhone);
            this.xtraTabPage2.Controls.Add(this.txtCourse);
            this.xtraTabPage2.Controls.Add(this.txtBedNumber);
            this.xtraTabPage2.Controls.Add(this.cmbMatherEducation);
            this.xtraTabPage2.Controls.Add(this.cmbMatherProfession);
            this.xtraTabPage2.Controls.Add(this.cmbFatherEducation);
            this.xtraTabPage2.Controls.Add(this.cmbFatherProfession);
            this.xtraTabPage2.Controls.Add(this.txtMatherName);
            this.xtraTabPage2.Controls.Add(this.txtMatherAge);
            this.xtraTabPage2.Controls.Add(this.txtFatherName);
            this.xtraTabPage2.Controls.Add(this.txtFatherAge);
            this.xtraTabPage2.Controls.Add(this.labelControl10);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl9);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Controls.Add(this.labelControl15);
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(552, 245);
            this.xtraTabPage2.Text = "附加信息";
            // 
            // cmbSchooNature
            // 
            this.cmbSchooNature.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbSchooNature, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbSchooNature.Location = new System.Drawing.Point(93, 154);
            this.cmbSchooNature.Name = "cmbSchooNature";
            this.cmbSchooNature.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbSchooNature.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbSchooNature.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbSchooNature.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSchooNature.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbSchooNature.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbSchooNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSchooNature.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbSchooNature.Properties.DisplayMember = "Value";
            this.cmbSchooNature.Properties.DropDownRows = 4;
            this.cmbSchooNature.Properties.NullText = "请选择学校性质(选填)";
            this.cmbSchooNature.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbSchooNature.Properties.PopupSizeable = false;
            this.cmbSchooNature.Properties.ReadOnly = true;
            this.cmbSchooNature.Properties.ShowFooter = false;
            this.cmbSchooNature.Properties.ShowHeader = false;
            this.cmbSchooNature.Properties.ShowLines = false;
            this.cmbSchooNature.Properties.ValueMember = "Key";
            this.cmbSchooNature.Size = new System.Drawing.Size(156, 20);
            this.cmbSchooNature.TabIndex = 36;
            // 
            // cmbCooperaton
            // 
            this.cmbCooperaton.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.cmbCooperaton, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cmbCooperaton.Location = new System.Drawing.Point(93, 73);
            this.cmbCooperaton.Name = "cmbCooperaton";
            this.cmbCooperaton.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbCooperaton.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbCooperaton.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbCooperaton.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCooperaton.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbCooperaton.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbCooperaton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCooperaton.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbCooperaton.Properties.DisplayMember = "Value";
            this.cmbCooperaton.Properties.DropDownRows = 3;
            this.cmbCooperaton.Properties.NullText = "请选择合作程度(选填)";
            this.cmbCooperaton.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbCooperaton.Properties.PopupSizeable = false;
            this.cmbCooperaton.Properties.ReadOnly = true;
            this.cmbCooperaton.Properties.ShowFooter = false;
            this.cmbCooperaton.Properties.ShowHeader = false;
            this.cmbCooperaton.Properties.ShowLines = false;
            this.cmbCooperaton.Properties.ValueMember = "Key";
            this.cmbCooperaton.Size = new System.Drawing.Size(156, 20);
            this.cmbCooperaton.TabIndex = 34;
            // 
            // txtFillMan
            // 
            this.txtFillMan.Enabled = false;
            this.txtFillMan.Location = new System.Drawing.Point(93, 208);
            this.txtFillMan.Name = "txtFillMan";
            this.txtFillMan.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtFillMan.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFillMan.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtFillMan.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFillMan.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFillMan.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFillMan.Properties.NullText = "请填填表人(选填)";
            this.txtFillMan.Properties.ReadOnly = true;
            this.txtFillMan.Size = new System.Drawing.Size(156, 20);
            this.txtFillMan.TabIndex = 26;
            // 
            // txtGrade
            // 
            this.txtGrade.Enabled = false;
            this.txtGrade.Location = new System.Drawing.Point(93, 181);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtGrade.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtGrade.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGrade.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGrade.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtGrade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGrade.Properties.NullText = "请填写年级(选填)";
            this.txtGrade.Properties.ReadOnly = true;
            this.txtGrade.Size = new System.Drawing.Size(156, 20);
            this.txtGrade.TabIndex = 26;
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.Enabled = false;
            this.txtSchoolName.Location = new System.Drawing.Point(93, 127);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtSchoolName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtSchoolName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSchoolName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSchoolName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSchoolName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSchoolName.Properties.NullText = "请填写学校名称(选填)";
            this.txtSchoolName.Properties.ReadOnly = true;
            this.txtSchoolName.Size = new System.Drawing.Size(156, 20);
            this.txtSchoolName.TabIndex = 26;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Enabled = false;
            this.txtContactPhone.Location = new System.Drawing.Point(93, 100);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtContactPhone.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtContactPhone.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtContactPhone.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContactPhone.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtContactPhone.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtContactPhone.Properties.NullText = "请填写联系电话(选填)";
            this.txtContactPhone.Properties.ReadOnly = true;
            this.txtContactPhone.Size = new System.Drawing.Size(156, 20);
            this.txtContactPhone.TabIndex = 26;
            // 
            // txtCourse
            // 
            this.txtCourse.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.txtCourse, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.txtCourse.Location = new System.Drawing.Point(93, 46);
            this.txtCourse.Name = "txtCourse";
            this.txtCourse.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCourse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCourse.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCourse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCourse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCourse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCourse.Properties.NullText = "请填写病程(选填)";
            this.txtCourse.Properties.ReadOnly = true;
            this.txtCourse.Size = new System.Drawing.Size(156, 20);
            this.txtCourse.TabIndex = 26;
            // 
            // txtBedNumber
            // 
            this.txtBedNumber.Enabled = false;
            this.dxValidationProvider1.SetIconAlignment(this.txtBedNumber, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.txtBedNumber.Location = new System.Drawing.Point(93, 19);
            this.txtBedNumber.Name = "txtBedNumber";
            this.txtBedNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtBedNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtBedNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtBedNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBedNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtBedNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBedNumber.Properties.NullText = "请填写床位号";
            this.txtBedNumber.Properties.ReadOnly = true;
            this.txtBedNumber.Size = new System.Drawing.Size(156, 20);
            this.txtBedNumber.TabIndex = 25;
            // 
            // cmbMatherEducation
            // 
            this.cmbMatherEducation.Enabled = false;
            this.cmbMatherEducation.Location = new System.Drawing.Point(357, 208);
            this.cmbMatherEducation.Name = "cmbMatherEducation";
            this.cmbMatherEducation.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbMatherEducation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbMatherEducation.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbMatherEducation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbMatherEducation.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbMatherEducation.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbMatherEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMatherEducation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbMatherEducation.Properties.DisplayMember = "Value";
            this.cmbMatherEducation.Properties.NullText = "请选择文化程度(选填)";
            this.cmbMatherEducation.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbMatherEducation.Properties.PopupSizeable = false;
            this.cmbMatherEducation.Properties.ReadOnly = true;
            this.cmbMatherEducation.Properties.ShowFooter = false;
            this.cmbMatherEducation.Properties.ShowHeader = false;
            this.cmbMatherEducation.Properties.ShowLines = false;
            this.cmbMatherEducation.Properties.ValueMember = "Key";
            this.cmbMatherEducation.Size = new System.Drawing.Size(156, 20);
            this.cmbMatherEducation.TabIndex = 34;
            // 
            // cmbMatherProfession
            // 
            this.cmbMatherProfession.Enabled = false;
            this.cmbMatherProfession.Location = new System.Drawing.Point(357, 181);
            this.cmbMatherProfession.Name = "cmbMatherProfession";
            this.cmbMatherProfession.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbMatherProfession.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbMatherProfession.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbMatherProfession.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbMatherProfession.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbMatherProfession.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbMatherProfession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMatherProfession.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbMatherProfession.Properties.DisplayMember = "Value";
            this.cmbMatherProfession.Properties.NullText = "请选择职业(选填)";
            this.cmbMatherProfession.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbMatherProfession.Properties.PopupSizeable = false;
            this.cmbMatherProfession.Properties.ReadOnly = true;
            this.cmbMatherProfession.Properties.ShowFooter = false;
            this.cmbMatherProfession.Properties.ShowHeader = false;
            this.cmbMatherProfession.Properties.ShowLines = false;
            this.cmbMatherProfession.Properties.ValueMember = "Key";
            this.cmbMatherProfession.Size = new System.Drawing.Size(156, 20);
            this.cmbMatherProfession.TabIndex = 34;
            // 
            // cmbFatherEducation
            // 
            this.cmbFatherEducation.Enabled = false;
            this.cmbFatherEducation.Location = new System.Drawing.Point(357, 100);
            this.cmbFatherEducation.Name = "cmbFatherEducation";
            this.cmbFatherEducation.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbFatherEducation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbFatherEducation.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbFatherEducation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbFatherEducation.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbFatherEducation.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbFatherEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFatherEducation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbFatherEducation.Properties.DisplayMember = "Value";
            this.cmbFatherEducation.Properties.NullText = "请选择文化程度(选填)";
            this.cmbFatherEducation.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbFatherEducation.Properties.PopupSizeable = false;
            this.cmbFatherEducation.Properties.ReadOnly = true;
            this.cmbFatherEducation.Properties.ShowFooter = false;
            this.cmbFatherEducation.Properties.ShowHeader = false;
            this.cmbFatherEducation.Properties.ShowLines = false;
            this.cmbFatherEducation.Properties.ValueMember = "Key";
            this.cmbFatherEducation.Size = new System.Drawing.Size(156, 20);
            this.cmbFatherEducation.TabIndex = 34;
            // 
            // cmbFatherProfession
            // 
            this.cmbFatherProfession.Enabled = false;
            this.cmbFatherProfession.Location = new System.Drawing.Point(357, 73);
            this.cmbFatherProfession.Name = "cmbFatherProfession";
            this.cmbFatherProfession.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.cmbFatherProfession.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.cmbFatherProfession.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.cmbFatherProfession.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbFatherProfession.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.cmbFatherProfession.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.cmbFatherProfession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFatherProfession.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Name6", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.cmbFatherProfession.Properties.DisplayMember = "Value";
            this.cmbFatherProfession.Properties.NullText = "请选择职业(选填)";
            this.cmbFatherProfession.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbFatherProfession.Properties.PopupSizeable = false;
            this.cmbFatherProfession.Properties.ReadOnly = true;
            this.cmbFatherProfession.Properties.ShowFooter = false;
            this.cmbFatherProfession.Properties.ShowHeader = false;
            this.cmbFatherProfession.Properties.ShowLines = false;
            this.cmbFatherProfession.Properties.ValueMember = "Key";
            this.cmbFatherProfession.Size = new System.Drawing.Size(156, 20);
            this.cmbFatherProfession.TabIndex = 34;
            // 
            // txtMatherName
            // 
            this.txtMatherName.Enabled = false;
            this.txtMatherName.Location = new System.Drawing.Point(357, 127);
            this.txtMatherName.Name = "txtMatherName";
            this.txtMatherName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtMatherName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMatherName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtMatherName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMatherName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtMatherName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMatherName.Properties.NullText = "请输入母亲姓名(选填)";
            this.txtMatherName.Properties.ReadOnly = true;
            this.txtMatherName.Size = new System.Drawing.Size(156, 20);
            this.txtMatherName.TabIndex = 22;
            // 
            // txtMatherAge
            // 
            this.txtMatherAge.Enabled = false;
            this.txtMatherAge.Location = new System.Drawing.Point(357, 154);
            this.txtMatherAge.Name = "txtMatherAge";
            this.txtMatherAge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtMatherAge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtMatherAge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtMatherAge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMatherAge.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtMatherAge.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtMatherAge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMatherAge.Properties.NullText = "请输入母亲年龄(选填)";
            this.txtMatherAge.Properties.ReadOnly = true;
            this.txtMatherAge.Size = new System.Drawing.Size(156, 20);
            this.txtMatherAge.TabIndex = 22;
            // 
            // txtFatherName
            // 
            this.txtFatherName.Enabled = false;
            this.txtFatherName.Location = new System.Drawing.Point(357, 19);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtFatherName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFatherName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtFatherName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFatherName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFatherName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFatherName.Properties.NullText = "请输入父亲姓名(选填)";
            this.txtFatherName.Properties.ReadOnly = true;
            this.txtFatherName.Size = new System.Drawing.Size(156, 20);
            this.txtFatherName.TabIndex = 24;
            // 
            // txtFatherAge
            // 
            this.txtFatherAge.Enabled = false;
            this.txtFatherAge.Location = new System.Drawing.Point(357, 46);
            this.txtFatherAge.Name = "txtFatherAge";
            this.txtFatherAge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtFatherAge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtFatherAge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtFatherAge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFatherAge.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtFatherAge.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtFatherAge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFatherAge.Properties.NullText = "请输入父亲年龄(选填)";
            this.txtFatherAge.Properties.ReadOnly = true;
            this.txtFatherAge.Size = new System.Drawing.Size(156, 20);
            this.txtFatherAge.TabIndex = 24;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(291, 49);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 54;
            this.labelControl10.Text = "父亲年龄：";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(291, 76);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 52;
            this.labelControl11.Text = "父亲职业：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(291, 157);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 53;
            this.labelControl14.Text = "母亲年龄：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(291, 130);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 51;
            this.labelControl13.Text = "母亲姓名：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(291, 22);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "父亲姓名：";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(267, 211);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(84, 14);
            this.labelControl16.TabIndex = 48;
            this.labelControl16.Text = "母亲文化程度：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(291, 184);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 49;
            this.labelControl15.Text = "母亲职业：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(267, 103);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(84, 14);
            this.labelControl12.TabIndex = 50;
            this.labelControl12.Text = "父亲文化程度：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(31, 211);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 14);
            this.labelControl8.TabIndex = 44;
            this.labelControl8.Text = "填 表 人：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(27, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "年      级：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(27, 157);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "学校性质：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(27, 130);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 45;
            this.labelControl5.Text = "学校名称：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(27, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "联系电话：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(27, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "合作程度：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "病      程：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 14);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "床 位 号：";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(471, 280);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            // 
            // PatientInfo
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 313);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "患者信息";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatientNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTreatment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiagnosis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEvaluateDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEvaluateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSchooNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCooperaton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchoolName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBedNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatherEducation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatherProfession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatherEducation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFatherProfession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatherAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtPatientNumber;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.DateEdit dateEvaluateDate;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtBirthplace;
        private DevExpress.XtraEditors.LookUpEdit cmbSex;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LookUpEdit cmbProfession;
        private DevExpress.XtraEditors.LookUpEdit cmbEducation;
        private DevExpress.XtraEditors.LookUpEdit cmbPeople;
        private DevExpress.XtraEditors.LookUpEdit cmbMarital;
        private DevExpress.XtraEditors.LookUpEdit cmbDiagnosis;
        private DevExpress.XtraEditors.LookUpEdit cmbTreatment;
        private DevExpress.XtraEditors.LookUpEdit cmbSource;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbSchooNature;
        private DevExpress.XtraEditors.LookUpEdit cmbCooperaton;
        private DevExpress.XtraEditors.TextEdit txtMatherName;
        private DevExpress.XtraEditors.TextEdit txtFatherName;
        private DevExpress.XtraEditors.TextEdit txtFillMan;
        private DevExpress.XtraEditors.TextEdit txtGrade;
        private DevExpress.XtraEditors.TextEdit txtSchoolName;
        private DevExpress.XtraEditors.TextEdit txtContactPhone;
        private DevExpress.XtraEditors.TextEdit txtCourse;
        private DevExpress.XtraEditors.TextEdit txtBedNumber;
        private DevExpress.XtraEditors.LookUpEdit cmbMatherEducation;
        private DevExpress.XtraEditors.LookUpEdit cmbMatherProfession;
        private DevExpress.XtraEditors.LookUpEdit cmbFatherEducation;
        private DevExpress.XtraEditors.LookUpEdit cmbFatherProfession;
        private DevExpress.XtraEditors.TextEdit txtMatherAge;
        private DevExpress.XtraEditors.TextEdit txtFatherAge;
        private DevExpress.XtraEditors.TextEdit txtRegion;
    }
}
