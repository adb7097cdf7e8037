using System;
using System.Windows.Forms;
using Common.Dictionary;
using DevExpress.XtraEditors;

namespace Terminal.Views
{
    /// <summary>
    /// 编辑终端：名称、分类、IP 地址、物理地址和位置
    /// </summary>
    public partial class EditTerminal : XtraForm
    {
        private Data.DataModel.Terminal terminal;

        public EditTerminal()
        {
            InitializeComponent();
            this.txtCategory.Properties.DataSource = TerminalCategoryKeys.Instance.Properties;
        }

        /// <summary>
        /// 要编辑的终端；确定时改动写回这个对象并保存
        /// </summary>
        public Data.DataModel.Terminal Terminal
        {
            get { return terminal; }
            set
            {
                terminal = value;
                this.txtId.Text = terminal.Id;
                this.txtName.Text = terminal.TerminalName;
                this.txtCategory.EditValue = terminal.Category;
                this.txtIpAddress.Text = terminal.IpAddress;
                this.txtMac.Text = terminal.Mac;
                this.txtLocation.Text = terminal.Location;
            }
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            terminal.TerminalName = this.txtName.Text;
            terminal.Category = this.txtCategory.EditValue as string;
            terminal.IpAddress = this.txtIpAddress.Text;
            terminal.Mac = this.txtMac.Text;
            terminal.Location = this.txtLocation.Text;
            terminal.Update();
            this.DialogResult = DialogResult.OK;
        }
    }
}
