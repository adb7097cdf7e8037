using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Data;
using Data.DataModel;
using DevExpress.XtraEditors;
using SystemKernel.Authorization.Member;

namespace Psychological
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public class LoginForm : XtraForm
    {
        private Label labelUser;
        private Label labelPassword;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按用户表核对用户名和密码；通过时设置当前登录用户
        /// </summary>
        public static bool Login(string userId, string password)
        {
            UserInfo user;
            using (var db = DataHelper.Database)
            {
                user = db.UserInfoes.FirstOrDefault(p => p.UserId == userId && p.Password == password);
            }
            if (user == null) return false;
            LoginUserInfo.LoginUser = user;
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Login(txtUser.Text.Trim(), txtPassword.Text))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            XtraMessageBox.Show("用户名或密码错误。", "登录", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtPassword.Clear();
            txtPassword.Focus();
        }

        private void InitializeComponent()
        {
            this.labelUser = new Label();
            this.labelPassword = new Label();
            this.txtUser = new TextBox();
            this.txtPassword = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // labelUser
            // 
            this.labelUser.Location = new Point(24, 27);
            this.labelUser.Size = new Size(60, 20);
            this.labelUser.Text = "用户名:";
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new Point(24, 63);
            this.labelPassword.Size = new Size(60, 20);
            this.labelPassword.Text = "密码:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new Point(90, 24);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(180, 22);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(90, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(180, 22);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(114, 102);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "登录";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 102);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 145);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
