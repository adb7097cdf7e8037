namespace Symptom.Views {
    partial class LesChooseItem : Common.Controls.IChooseItem {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LesChooseItem));
            this.group1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.check11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkImages = new DevExpress.Utils.ImageCollection(this.components);
            this.check14 = new DevExpress.XtraEditors.CheckEdit();
            this.check12 = new DevExpress.XtraEditors.CheckEdit();
            this.check13 = new DevExpress.XtraEditors.CheckEdit();
            this.group21 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.check211 = new DevExpress.XtraEditors.CheckEdit();
            this.check214 = new DevExpress.XtraEditors.CheckEdit();
            this.check212 = new DevExpress.XtraEditors.CheckEdit();
            this.check213 = new DevExpress.XtraEditors.CheckEdit();
            this.group3 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.check31 = new DevExpress.XtraEditors.CheckEdit();
            this.check32 = new DevExpress.XtraEditors.CheckEdit();
            this.group4 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.check45 = new DevExpress.XtraEditors.CheckEdit();
            this.check41 = new DevExpress.XtraEditors.CheckEdit();
            this.check44 = new DevExpress.XtraEditors.CheckEdit();
            this.check42 = new DevExpress.XtraEditors.CheckEdit();
            this.check43 = new DevExpress.XtraEditors.CheckEdit();
            this.group5 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.check51 = new DevExpress.XtraEditors.CheckEdit();
            this.check54 = new DevExpress.XtraEditors.CheckEdit();
            this.check52 = new DevExpress.XtraEditors.CheckEdit();
            this.check53 = new DevExpress.XtraEditors.CheckEdit();
            this.group22 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.check221 = new DevExpress.XtraEditors.CheckEdit();
            this.check222 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group1)).BeginInit();
            this.group1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group21)).BeginInit();
            this.group21.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check211.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check214.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check212.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check213.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group3)).BeginInit();
            this.group3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group4)).BeginInit();
            this.group4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group5)).BeginInit();
            this.group5.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check54.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group22)).BeginInit();
            this.group22.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check221.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check222.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group1
            // 
            this.group1.Controls.Add(this.tableLayoutPanel1);
            this.group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group1.Location = new System.Drawing.Point(15, 15);
            this.group1.Name = "group1";
            this.group1.Padding = new System.Windows.Forms.Padding(15);
            this.group1.Size = new System.Drawing.Size(692, 368);
            this.group1.TabIndex = 0;
            this.group1.Text = "发生时间";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.check11, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.check14, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.check12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.check13, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(658, 314);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // check11
            // 
            this.check11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check11.Location = new System.Drawing.Point(4, 4);
            this.check11.Name = "check11";
            this.check11.Properties.AllowFocused = false;
            this.check11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check11.Properties.Appearance.Options.UseFont = true;
            this.check11.Properties.Appearance.Options.UseTextOptions = true;
            this.check11.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check11.Properties.AutoHeight = false;
            this.check11.Properties.Caption = "1、未发生";
            this.check11.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check11.Properties.ImageIndexChecked = 1;
            this.check11.Properties.ImageIndexUnchecked = 0;
            this.check11.Properties.Images = this.checkImages;
            this.check11.Properties.RadioGroupIndex = 0;
            this.check11.Size = new System.Drawing.Size(650, 71);
            this.check11.TabIndex = 2;
            this.check11.TabStop = false;
            // 
            // checkImages
            // 
            this.checkImages.ImageSize = new System.Drawing.Size(32, 32);
            this.checkImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("checkImages.ImageStream")));
            this.checkImages.Images.SetKeyName(0, "Snow_Occasional.png");
            this.checkImages.Images.SetKeyName(1, "Sunny.png");
            // 
            // check14
            // 
            this.check14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check14.Location = new System.Drawing.Point(4, 238);
            this.check14.Name = "check14";
            this.check14.Properties.AllowFocused = false;
            this.check14.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check14.Properties.Appearance.Options.UseFont = true;
            this.check14.Properties.Appearance.Options.UseTextOptions = true;
            this.check14.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check14.Properties.AutoHeight = false;
            this.check14.Properties.Caption = "4、长期性";
            this.check14.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check14.Properties.ImageIndexChecked = 1;
            this.check14.Properties.ImageIndexUnchecked = 0;
            this.check14.Properties.Images = this.checkImages;
            this.check14.Properties.RadioGroupIndex = 0;
            this.check14.Size = new System.Drawing.Size(650, 72);
            this.check14.TabIndex = 2;
            this.check14.TabStop = false;
            // 
            // check12
            // 
            this.check12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check12.Location = new System.Drawing.Point(4, 82);
            this.check12.Name = "check12";
            this.check12.Properties.AllowFocused = false;
            this.check12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check12.Properties.Appearance.Options.UseFont = true;
            this.check12.Properties.Appearance.Options.UseTextOptions = true;
            this.check12.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check12.Properties.AutoHeight = false;
            this.check12.Properties.Caption = "2、一年前";
            this.check12.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check12.Properties.ImageIndexChecked = 1;
            this.check12.Properties.ImageIndexUnchecked = 0;
            this.check12.Properties.Images = this.checkImages;
            this.check12.Properties.RadioGroupIndex = 0;
            this.check12.Size = new System.Drawing.Size(650, 71);
            this.check12.TabIndex = 2;
            this.check12.TabStop = false;
            // 
            // check13
            // 
            this.check13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check13.Location = new System.Drawing.Point(4, 160);
            this.check13.Name = "check13";
            this.check13.Properties.AllowFocused = false;
            this.check13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check13.Properties.Appearance.Options.UseFont = true;
            this.check13.Properties.Appearance.Options.UseTextOptions = true;
            this.check13.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check13.Properties.AutoHeight = false;
            this.check13.Properties.Caption = "3、一年内";
            this.check13.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check13.Properties.ImageIndexChecked = 1;
            this.check13.Properties.ImageIndexUnchecked = 0;
            this.check13.Properties.Images = this.checkImages;
            this.check13.Properties.RadioGroupIndex = 0;
            this.check13.Size = new System.Drawing.Size(650, 71);
            this.check13.TabIndex = 2;
            this.check13.TabStop = false;
            // 
            // group21
            // 
            this.group21.Controls.Add(this.tableLayoutPanel2);
            this.group21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group21.Location = new System.Drawing.Point(15, 15);
            this.group21.Name = "group21";
            this.group21.Padding = new System.Windows.Forms.Padding(15);
            this.group21.Size = new System.Drawing.Size(692, 368);
            this.group21.TabIndex = 1;
            this.group21.Text = "发生次数";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.check211, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.check214, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.check212, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.check213, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(658, 314);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // check211
            // 
            this.check211.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check211.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check211.Location = new System.Drawing.Point(4, 4);
            this.check211.Name = "check211";
            this.check211.Properties.AllowFocused = false;
            this.check211.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check211.Properties.Appearance.Options.UseFont = true;
            this.check211.Properties.Appearance.Options.UseTextOptions = true;
            this.check211.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check211.Properties.AutoHeight = false;
            this.check211.Properties.Caption = "1、一次";
            this.check211.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check211.Properties.ImageIndexChecked = 1;
            this.check211.Properties.ImageIndexUnchecked = 0;
            this.check211.Properties.Images = this.checkImages;
            this.check211.Properties.RadioGroupIndex = 0;
            this.check211.Size = new System.Drawing.Size(650, 71);
            this.check211.TabIndex = 2;
            this.check211.TabStop = false;
            // 
            // check214
            // 
            this.check214.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check214.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check214.Location = new System.Drawing.Point(4, 238);
            this.check214.Name = "check214";
            this.check214.Properties.AllowFocused = false;
            this.check214.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check214.Properties.Appearance.Options.UseFont = true;
            this.check214.Properties.Appearance.Options.UseTextOptions = true;
            this.check214.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check214.Properties.AutoHeight = false;
            this.check214.Properties.Caption = "4、四次以上";
            this.check214.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check214.Properties.ImageIndexChecked = 1;
            this.check214.Properties.ImageIndexUnchecked = 0;
            this.check214.Properties.Images = this.checkImages;
            this.check214.Properties.RadioGroupIndex = 0;
            this.check214.Size = new System.Drawing.Size(650, 72);
            this.check214.TabIndex = 2;
            this.check214.TabStop = false;
            // 
            // check212
            // 
            this.check212.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check212.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check212.Location = new System.Drawing.Point(4, 82);
            this.check212.Name = "check212";
            this.check212.Properties.AllowFocused = false;
            this.check212.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check212.Properties.Appearance.Options.UseFont = true;
            this.check212.Properties.Appearance.Options.UseTextOptions = true;
            this.check212.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check212.Properties.AutoHeight = false;
            this.check212.Properties.Caption = "2、两次";
            this.check212.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check212.Properties.ImageIndexChecked = 1;
            this.check212.Properties.ImageIndexUnchecked = 0;
            this.check212.Properties.Images = this.checkImages;
            this.check212.Properties.RadioGroupIndex = 0;
            this.check212.Size = new System.Drawing.Size(650, 71);
            this.check212.TabIndex = 2;
            this.check212.TabStop = false;
            // 
            // check213
            // 
            this.check213.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check213.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check213.Location = new System.Drawing.Point(4, 160);
            this.check213.Name = "check213";
            this.check213.Properties.AllowFocused = false;
            this.check213.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check213.Properties.Appearance.Options.UseFont = true;
            this.check213.Properties.Appearance.Options.UseTextOptions = true;
            this.check213.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check213.Properties.AutoHeight = false;
            this.check213.Properties.Caption = "3、三次";
            this.check213.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check213.Properties.ImageIndexChecked = 1;
            this.check213.Properties.ImageIndexUnchecked = 0;
            this.check213.Properties.Images = this.checkImages;
            this.check213.Properties.RadioGroupIndex = 0;
            this.check213.Size = new System.Drawing.Size(650, 71);
            this.check213.TabIndex = 2;
            this.check213.TabStop = false;
            // 
            // group3
            // 
            this.group3.Controls.Add(this.tableLayoutPanel4);
            this.group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group3.Location = new System.Drawing.Point(15, 15);
            this.group3.Name = "group3";
            this.group3.Padding = new System.Windows.Forms.Padding(15);
            this.group3.Size = new System.Drawing.Size(692, 368);
            this.group3.TabIndex = 1;
            this.group3.Text = "性质";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.check31, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.check32, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(658, 314);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // check31
            // 
            this.check31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check31.Location = new System.Drawing.Point(4, 4);
            this.check31.Name = "check31";
            this.check31.Properties.AllowFocused = false;
            this.check31.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check31.Properties.Appearance.Options.UseFont = true;
            this.check31.Properties.Appearance.Options.UseTextOptions = true;
            this.check31.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check31.Properties.AutoHeight = false;
            this.check31.Properties.Caption = "1、好事";
            this.check31.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check31.Properties.ImageIndexChecked = 1;
            this.check31.Properties.ImageIndexUnchecked = 0;
            this.check31.Properties.Images = this.checkImages;
            this.check31.Properties.RadioGroupIndex = 0;
            this.check31.Size = new System.Drawing.Size(650, 149);
            this.check31.TabIndex = 2;
            this.check31.TabStop = false;
            // 
            // check32
            // 
            this.check32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check32.Location = new System.Drawing.Point(4, 160);
            this.check32.Name = "check32";
            this.check32.Properties.AllowFocused = false;
            this.check32.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check32.Properties.Appearance.Options.UseFont = true;
            this.check32.Properties.Appearance.Options.UseTextOptions = true;
            this.check32.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check32.Properties.AutoHeight = false;
            this.check32.Properties.Caption = "2、坏事";
            this.check32.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check32.Properties.ImageIndexChecked = 1;
            this.check32.Properties.ImageIndexUnchecked = 0;
            this.check32.Properties.Images = this.checkImages;
            this.check32.Properties.RadioGroupIndex = 0;
            this.check32.Size = new System.Drawing.Size(650, 150);
            this.check32.TabIndex = 2;
            this.check32.TabStop = false;
            // 
            // group4
            // 
            this.group4.Controls.Add(this.tableLayoutPanel6);
            this.group4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group4.Location = new System.Drawing.Point(15, 15);
            this.group4.Name = "group4";
            this.group4.Padding = new System.Windows.Forms.Padding(15);
            this.group4.Size = new System.Drawing.Size(692, 368);
            this.group4.TabIndex = 1;
            this.group4.Text = "精神影响程度";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.check45, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.check41, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.check44, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.check42, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.check43, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(658, 314);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // check45
            // 
            this.check45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check45.Location = new System.Drawing.Point(4, 252);
            this.check45.Name = "check45";
            this.check45.Properties.AllowFocused = false;
            this.check45.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check45.Properties.Appearance.Options.UseFont = true;
            this.check45.Properties.Appearance.Options.UseTextOptions = true;
            this.check45.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check45.Properties.AutoHeight = false;
            this.check45.Properties.Caption = "5、极重度";
            this.check45.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check45.Properties.ImageIndexChecked = 1;
            this.check45.Properties.ImageIndexUnchecked = 0;
            this.check45.Properties.Images = this.checkImages;
            this.check45.Properties.RadioGroupIndex = 0;
            this.check45.Size = new System.Drawing.Size(650, 58);
            this.check45.TabIndex = 3;
            this.check45.TabStop = false;
            // 
            // check41
            // 
            this.check41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check41.Location = new System.Drawing.Point(4, 4);
            this.check41.Name = "check41";
            this.check41.Properties.AllowFocused = false;
            this.check41.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check41.Properties.Appearance.Options.UseFont = true;
            this.check41.Properties.Appearance.Options.UseTextOptions = true;
            this.check41.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check41.Properties.AutoHeight = false;
            this.check41.Properties.Caption = "1、无影响";
            this.check41.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check41.Properties.ImageIndexChecked = 1;
            this.check41.Properties.ImageIndexUnchecked = 0;
            this.check41.Properties.Images = this.checkImages;
            this.check41.Properties.RadioGroupIndex = 0;
            this.check41.Size = new System.Drawing.Size(650, 55);
            this.check41.TabIndex = 2;
            this.check41.TabStop = false;
            // 
            // check44
            // 
            this.check44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check44.Location = new System.Drawing.Point(4, 190);
            this.check44.Name = "check44";
            this.check44.Properties.AllowFocused = false;
            this.check44.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check44.Properties.Appearance.Options.UseFont = true;
            this.check44.Properties.Appearance.Options.UseTextOptions = true;
            this.check44.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check44.Properties.AutoHeight = false;
            this.check44.Properties.Caption = "4、重度";
            this.check44.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check44.Properties.ImageIndexChecked = 1;
            this.check44.Properties.ImageIndexUnchecked = 0;
            this.check44.Properties.Images = this.checkImages;
            this.check44.Properties.RadioGroupIndex = 0;
            this.check44.Size = new System.Drawing.Size(650, 55);
            this.check44.TabIndex = 2;
            this.check44.TabStop = false;
            // 
            // check42
            // 
            this.check42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check42.Location = new System.Drawing.Point(4, 66);
            this.check42.Name = "check42";
            this.check42.Properties.AllowFocused = false;
            this.check42.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check42.Properties.Appearance.Options.UseFont = true;
            this.check42.Properties.Appearance.Options.UseTextOptions = true;
            this.check42.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check42.Properties.AutoHeight = false;
            this.check42.Properties.Caption = "2、轻度";
            this.check42.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check42.Properties.ImageIndexChecked = 1;
            this.check42.Properties.ImageIndexUnchecked = 0;
            this.check42.Properties.Images = this.checkImages;
            this.check42.Properties.RadioGroupIndex = 0;
            this.check42.Size = new System.Drawing.Size(650, 55);
            this.check42.TabIndex = 2;
            this.check42.TabStop = false;
            // 
            // check43
            // 
            this.check43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check43.Location = new System.Drawing.Point(4, 128);
            this.check43.Name = "check43";
            this.check43.Properties.AllowFocused = false;
            this.check43.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check43.Properties.Appearance.Options.UseFont = true;
            this.check43.Properties.Appearance.Options.UseTextOptions = true;
            this.check43.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check43.Properties.AutoHeight = false;
            this.check43.Properties.Caption = "3、中度";
            this.check43.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check43.Properties.ImageIndexChecked = 1;
            this.check43.Properties.ImageIndexUnchecked = 0;
            this.check43.Properties.Images = this.checkImages;
            this.check43.Properties.RadioGroupIndex = 0;
            this.check43.Size = new System.Drawing.Size(650, 55);
            this.check43.TabIndex = 2;
            this.check43.TabStop = false;
            // 
            // group5
            // 
            this.group5.Controls.Add(this.tableLayoutPanel5);
            this.group5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group5.Location = new System.Drawing.Point(15, 15);
            this.group5.Name = "group5";
            this.group5.Padding = new System.Windows.Forms.Padding(15);
            this.group5.Size = new System.Drawing.Size(692, 368);
            this.group5.TabIndex = 1;
            this.group5.Text = "影响持续时间";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.check51, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.check54, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.check52, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.check53, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(658, 314);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // check51
            // 
            this.check51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check51.Location = new System.Drawing.Point(4, 4);
            this.check51.Name = "check51";
            this.check51.Properties.AllowFocused = false;
            this.check51.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check51.Properties.Appearance.Options.UseFont = true;
            this.check51.Properties.Appearance.Options.UseTextOptions = true;
            this.check51.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check51.Properties.AutoHeight = false;
            this.check51.Properties.Caption = "1、三月以内";
            this.check51.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check51.Properties.ImageIndexChecked = 1;
            this.check51.Properties.ImageIndexUnchecked = 0;
            this.check51.Properties.Images = this.checkImages;
            this.check51.Properties.RadioGroupIndex = 0;
            this.check51.Size = new System.Drawing.Size(650, 71);
            this.check51.TabIndex = 2;
            this.check51.TabStop = false;
            // 
            // check54
            // 
            this.check54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check54.Location = new System.Drawing.Point(4, 238);
            this.check54.Name = "check54";
            this.check54.Properties.AllowFocused = false;
            this.check54.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check54.Properties.Appearance.Options.UseFont = true;
            this.check54.Properties.Appearance.Options.UseTextOptions = true;
            this.check54.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check54.Properties.AutoHeight = false;
            this.check54.Properties.Caption = "4、一年以上";
            this.check54.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check54.Properties.ImageIndexChecked = 1;
            this.check54.Properties.ImageIndexUnchecked = 0;
            this.check54.Properties.Images = this.checkImages;
            this.check54.Properties.RadioGroupIndex = 0;
            this.check54.Size = new System.Drawing.Size(650, 72);
            this.check54.TabIndex = 2;
            this.check54.TabStop = false;
            // 
            // check52
            // 
            this.check52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check52.Location = new System.Drawing.Point(4, 82);
            this.check52.Name = "check52";
            this.check52.Properties.AllowFocused = false;
            this.check52.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check52.Properties.Appearance.Options.UseFont = true;
            this.check52.Properties.Appearance.Options.UseTextOptions = true;
            this.check52.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check52.Properties.AutoHeight = false;
            this.check52.Properties.Caption = "2、半年以内";
            this.check52.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check52.Properties.ImageIndexChecked = 1;
            this.check52.Properties.ImageIndexUnchecked = 0;
            this.check52.Properties.Images = this.checkImages;
            this.check52.Properties.RadioGroupIndex = 0;
            this.check52.Size = new System.Drawing.Size(650, 71);
            this.check52.TabIndex = 2;
            this.check52.TabStop = false;
            // 
            // check53
            // 
            this.check53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check53.Location = new System.Drawing.Point(4, 160);
            this.check53.Name = "check53";
            this.check53.Properties.AllowFocused = false;
            this.check53.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check53.Properties.Appearance.Options.UseFont = true;
            this.check53.Properties.Appearance.Options.UseTextOptions = true;
            this.check53.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check53.Properties.AutoHeight = false;
            this.check53.Properties.Caption = "3、一年以内";
            this.check53.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check53.Properties.ImageIndexChecked = 1;
            this.check53.Properties.ImageIndexUnchecked = 0;
            this.check53.Properties.Images = this.checkImages;
            this.check53.Properties.RadioGroupIndex = 0;
            this.check53.Size = new System.Drawing.Size(650, 71);
            this.check53.TabIndex = 2;
            this.check53.TabStop = false;
            // 
            // group22
            // 
            this.group22.Controls.Add(this.tableLayoutPanel3);
            this.group22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group22.Location = new System.Drawing.Point(15, 15);
            this.group22.Name = "group22";
            this.group22.Size = new System.Drawing.Size(692, 368);
            this.group22.TabIndex = 1;
            this.group22.Text = "持续时间";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.check221, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.check222, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(24, 29);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(644, 309);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // check221
            // 
            this.check221.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check221.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check221.Location = new System.Drawing.Point(4, 4);
            this.check221.Name = "check221";
            this.check221.Properties.AllowFocused = false;
            this.check221.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check221.Properties.Appearance.Options.UseFont = true;
            this.check221.Properties.Appearance.Options.UseTextOptions = true;
            this.check221.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check221.Properties.AutoHeight = false;
            this.check221.Properties.Caption = "1、半年之内";
            this.check221.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check221.Properties.ImageIndexChecked = 1;
            this.check221.Properties.ImageIndexUnchecked = 0;
            this.check221.Properties.Images = this.checkImages;
            this.check221.Properties.RadioGroupIndex = 0;
            this.check221.Size = new System.Drawing.Size(636, 147);
            this.check221.TabIndex = 2;
            this.check221.TabStop = false;
            // 
            // check222
            // 
            this.check222.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check222.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check222.Location = new System.Drawing.Point(4, 158);
            this.check222.Name = "check222";
            this.check222.Properties.AllowFocused = false;
            this.check222.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 23F);
            this.check222.Properties.Appearance.Options.UseFont = true;
            this.check222.Properties.Appearance.Options.UseTextOptions = true;
            this.check222.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.check222.Properties.AutoHeight = false;
            this.check222.Properties.Caption = "2、半年以上";
            this.check222.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check222.Properties.ImageIndexChecked = 1;
            this.check222.Properties.ImageIndexUnchecked = 0;
            this.check222.Properties.Images = this.checkImages;
            this.check222.Properties.RadioGroupIndex = 0;
            this.check222.Size = new System.Drawing.Size(636, 147);
            this.check222.TabIndex = 2;
            this.check222.TabStop = false;
            // 
            // LesChooseItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.group1);
            this.Controls.Add(this.group4);
            this.Controls.Add(this.group5);
            this.Controls.Add(this.group3);
            this.Controls.Add(this.group21);
            this.Controls.Add(this.group22);
            this.Name = "LesChooseItem";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(722, 398);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LesChooseItem_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.group1)).EndInit();
            this.group1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group21)).EndInit();
            this.group21.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check211.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check214.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check212.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check213.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group3)).EndInit();
            this.group3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group4)).EndInit();
            this.group4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group5)).EndInit();
            this.group5.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group22)).EndInit();
            this.group22.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check221.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check222.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl group1;
        private DevExpress.XtraEditors.GroupControl group21;
        private DevExpress.XtraEditors.GroupControl group3;
        private DevExpress.XtraEditors.GroupControl group4;
        private DevExpress.XtraEditors.GroupControl group5;
        private DevExpress.XtraEditors.CheckEdit check11;
        protected DevExpress.Utils.ImageCollection checkImages;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit check14;
        private DevExpress.XtraEditors.CheckEdit check12;
        private DevExpress.XtraEditors.CheckEdit check13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckEdit check211;
        private DevExpress.XtraEditors.CheckEdit check214;
        private DevExpress.XtraEditors.CheckEdit check212;
        private DevExpress.XtraEditors.CheckEdit check213;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.CheckEdit check31;
        private DevExpress.XtraEditors.CheckEdit check32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.CheckEdit check45;
        private DevExpress.XtraEditors.CheckEdit check41;
        private DevExpress.XtraEditors.CheckEdit check44;
        private DevExpress.XtraEditors.CheckEdit check42;
        private DevExpress.XtraEditors.CheckEdit check43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.CheckEdit check51;
        private DevExpress.XtraEditors.CheckEdit check54;
        private DevExpress.XtraEditors.CheckEdit check52;
        private DevExpress.XtraEditors.CheckEdit check53;
        private DevExpress.XtraEditors.GroupControl group22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.CheckEdit check221;
        private DevExpress.XtraEditors.CheckEdit check222;

        #region IChooseItem 成员

        bool Common.Controls.IChooseItem.Enabled {
            get {
                return this.Enabled;
            }
            set {
                this.Enabled = value;
            }
        }

        object Common.Controls.IChooseItem.Tag {
            get {
                return this.Tag;
            }
            set {
                this.Tag = value;
            }
        }
        #endregion
    }
}
