using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SystemKernel.Forms;
using SystemKernel.OptionCard;
using SystemKernel.Plugins.Interface;

namespace WinForms.Forms
{
    /// <summary>
    /// 选项设置：列出各插件的选项页，确定时保存
    /// </summary>
    public class OptionSetting : XtraForm
    {
        private readonly List<IOption> options = new List<IOption>();
        private IOption current;
        private ListBox listOptions;
        private Panel panelOption;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主窗体，交给每个选项页</param>
        public OptionSetting(IWinForm mainForm)
        {
            InitializeComponent();

            foreach (IPlugin plugin in SystemKernel.Plugins.Manager.PluginManager.Plugins)
            {
                if (!plugin.Enabled) continue;
                foreach (PluginOption item in plugin.Options)
                {
                    IOption option = item.CreateOption();
                    if (!option.OptionEnabled) continue;
                    option.MainForm = mainForm;
                    var control = (Control)option;
                    control.Dock = DockStyle.Fill;
                    control.Visible = false;
                    panelOption.Controls.Add(control);
                    options.Add(option);
                    listOptions.Items.Add(item.Text);
                }
            }
            if (listOptions.Items.Count > 0)
                listOptions.SelectedIndex = 0;
        }

        private void listOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page being left is applied before it is hidden, because hiding discards its
            // pending changes.
            if (current != null)
            {
                current.Apply();
                current.HideOption();
            }
            current = listOptions.SelectedIndex < 0 ? null : options[listOptions.SelectedIndex];
            if (current == null) return;
            current.InitOption();
            current.ShowOption();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (current != null)
                current.Apply();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (current != null)
                current.Cancel();
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.listOptions = new ListBox();
            this.panelOption = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // listOptions
            // 
            this.listOptions.IntegralHeight = false;
            this.listOptions.Location = new Point(12, 12);
            this.listOptions.Size = new Size(140, 380);
            this.listOptions.SelectedIndexChanged += new EventHandler(this.listOptions_SelectedIndexChanged);
            // 
            // panelOption
            // 
            this.panelOption.Location = new Point(160, 12);
            this.panelOption.Size = new Size(520, 380);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(524, 402);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(605, 402);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // OptionSetting
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(692, 439);
            this.Controls.Add(this.listOptions);
            this.Controls.Add(this.panelOption);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选项";
            this.ResumeLayout(false);
        }
    }
}
