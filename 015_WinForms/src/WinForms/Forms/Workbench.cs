using System;
using System.Windows.Forms;
using SystemKernel.Authorization;
using SystemKernel.Authorization.Member;
using SystemKernel.Authorization.Role;
using SystemKernel.Forms;
using SystemKernel.Plugins.Interface;

namespace WinForms.Forms
{
    /// <summary>
    /// 应用程序：插件与命令通过它访问主窗体和权限
    /// </summary>
    public class Workbench : IApplication
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        public Workbench(IWinForm mainForm)
        {
            MainForm = mainForm;
        }

        public IWinForm MainForm { get; private set; }

        public void Run()
        {
            Application.Run((Form)MainForm);
        }

        public void ProcessError(Exception error)
        {
            MainForm.SetErrorMessage(error.Message, error);
        }

        /// <summary>
        /// 当前登录用户可用的菜单
        /// </summary>
        public RoleMenuCollection GetMenuOfRole()
        {
            return Authorization.GetMenuOfUser(LoginUserInfo.LoginUser.UserId);
        }

        public AuthorizationProvider Authorization { get; set; }

        public string ProductName
        {
            get { return Application.ProductName; }
        }

        public Version ProductVersion
        {
            get { return new Version(Application.ProductVersion); }
        }
    }
}
