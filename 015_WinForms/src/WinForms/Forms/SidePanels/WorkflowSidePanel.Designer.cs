using System.ComponentModel;
using System.IO;
using BrilaTor.Resource;
using DevExpress.XtraNavBar;
using LicenseCentral.HaspLicense;
using SystemKernel.Configuration;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;
using SystemKernel.Plugins.Menu;

namespace WinForms.Forms.SidePanels
{
    [LicenseFeature(13)]
    [LicenseProvider(typeof(HPLicenseProvider))]
    public class WorkflowSidePanel : SidePanelBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WorkflowSidePanel()
        {
            InitializeComponent();

            LoadWorkflow();
        }

        private void LoadWorkflow()
        {
            WorkflowContainer.Groups.Clear();
            WorkflowContainer.Items.Clear();

            string configFile = Path.Combine(PathConfigHelper.ConfigPath, "workflow.cfg");
            if (!File.Exists(configFile)) return;

            GroupCollection groups = WorkflowManager.LoadWorkflow(configFile);

            foreach (Group group in groups)
            {
                NavBarGroup g = new NavBarGroup(group.Text);
                g.GroupStyle = (NavBarGroupStyle)WorkflowManager.IconStyle;
                foreach (MenuItem item in group.Items)
                {
                    MenuItem menuItem = PluginManager.GetPlugMenuById(item.Id);
                    if (menuItem == null) continue;

                    NavBarItem i = new NavBarItem(item.Text);
                    i.SmallImage = WinFormsResourceService.GetBitmap(menuItem.Glyph);
                    i.LargeImage = WinFormsResourceService.GetBitmap(menuItem.LargeGlyph);
                    i.Tag = menuItem;
                    i.Hint = menuItem.Text;
                    i.LinkClicked += delegate
                    {
                        ICommand command = menuItem.GetRunCommand();
                        command.Ower = (IApplication)StartupForm.workbench;
                        command.Run();
                    };
                    NavBarItemLink link = g.ItemLinks.Add(i);
                    link.Visible = menuItem.GetRunCommand().Condition.MenuEnabled;
                    
                }
                WorkflowContainer.Groups.Add(g);
                g.Visible = g.VisibleItemLinks.Count > 0;
            }

            labelControl1.Visible = WorkflowContainer.Groups.GetVisibleGroupCount() == 0;

        }

        /// <summary>
        /// 重置
        /// </summary>
        public void ResetWorkflow()
        {
            LoadWorkflow();
        }

        /// <summary>
        /// 通知 SidePanel
        /// </summary>
        protected override void OnNotify()
        {
            WorkflowContainer.BeginUpdate();
            foreach (NavBarGroup g in WorkflowContainer.Groups)
            {
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    MenuItem item = link.Item.Tag as MenuItem;
                    ICommand command = item.GetRunCommand();
                    link.Visible = command.Condition.MenuEnabled;
                }

                g.Visible = g.VisibleItemLinks.Count > 0;
            }

            labelControl1.Visible = WorkflowContainer.Groups.GetVisibleGroupCount() == 0;

            WorkflowContainer.EndUpdate();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkflowContainer = new NavBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.WorkflowContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkflowContainer
            // 
            this.WorkflowContainer.ActiveGroup = null;
            this.WorkflowContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkflowContainer.Location = new System.Drawing.Point(0, 0);
            this.WorkflowContainer.Name = "WorkflowContainer";
            this.WorkflowContainer.OptionsNavPane.ExpandedWidth = 192;
            this.WorkflowContainer.OptionsNavPane.ShowExpandButton = false;
            this.WorkflowContainer.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.WorkflowContainer.Size = new System.Drawing.Size(196, 402);
            this.WorkflowContainer.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(16, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(161, 188);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "当前状态下没有任何可用流程";
            // 
            // WorkflowSidePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.WorkflowContainer);
            this.Name = "WorkflowSidePanel";
            this.Size = new System.Drawing.Size(196, 402);
            ((System.ComponentModel.ISupportInitialize)(this.WorkflowContainer)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// 流程浏览控件
        /// </summary>
        private NavBarControl WorkflowContainer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
