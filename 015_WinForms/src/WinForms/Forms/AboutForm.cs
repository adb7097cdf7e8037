using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;

namespace WinForms.Forms
{
    /// <summary>
    /// 关于：产品名称、版本和已加载的插件
    /// </summary>
    public class AboutForm : XtraForm
    {
        private ListView listPlugins;
        private Label labelProduct;
        private Button btnOk;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();

            IApplication application = StartupForm.ParentApplication;
            labelProduct.Text = application == null
                ? Application.ProductName + " " + Application.ProductVersion
                : application.ProductName + " " + application.ProductVersion;

            foreach (IPlugin plugin in PluginManager.Plugins)
            {
                var item = new ListViewItem(plugin.FriendlyName);
                item.SubItems.Add(plugin.Version == null ? string.Empty : plugin.Version.ToString());
                item.SubItems.Add(string.IsNullOrEmpty(plugin.AboutBoxDetails) ? plugin.Description : plugin.AboutBoxDetails);
                listPlugins.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.labelProduct = new Label();
            this.listPlugins = new ListView();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.labelProduct.Location = new Point(12, 12);
            this.labelProduct.Size = new Size(456, 28);
            // 
            // listPlugins
            // 
            this.listPlugins.Columns.Add("插件", 140);
            this.listPlugins.Columns.Add("版本", 80);
            this.listPlugins.Columns.Add("说明", 230);
            this.listPlugins.FullRowSelect = true;
            this.listPlugins.Location = new Point(12, 48);
            this.listPlugins.Size = new Size(456, 200);
            this.listPlugins.View = View.Details;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(393, 258);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(480, 295);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.listPlugins);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }
    }
}
