/*
 * Hands the designer-built ribbon, dock manager, client panel, look-and-feel, application menu
 * with its right pane, and tabbed MDI manager to the TabMdi base through overridden properties,
 * and supplies the login dialog.
 */
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using WinForms.Forms;

namespace Psychological
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : TabMdi
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // The properties below return designer fields that stay null until InitializeComponent
            // has run, so it must come first.
            InitStartup();
        }

        public override RibbonControl RibbonMenu
        {
            get { return ribbon; }
        }

        public override DockManager MainDockManager
        {
            get { return dockManager; }
        }

        public override PanelControl ClientPanel
        {
            get { return clientPanel; }
        }

        public override DefaultLookAndFeel MainLookAndFeel
        {
            get { return defaultLookAndFeel; }
        }

        public override ApplicationMenu AppMenu
        {
            get { return appMenu; }
        }

        public override XtraScrollableControl AppRightContainer
        {
            get { return appRightContainer; }
        }

        public override XtraTabbedMdiManager MdiManager
        {
            get { return tabbedMdiManager; }
        }

        /// <summary>
        /// 显示登录窗口，登录成功返回true
        /// </summary>
        public override bool OnLogin()
        {
            using (var login = new LoginForm())
            {
                // Only OK counts as a successful login. Cancel, closing the window or any other
                // result gives false. The using block disposes the dialog, which ShowDialog does
                // not do on close.
                return login.ShowDialog(this) == DialogResult.OK;
            }
        }
    }
}
