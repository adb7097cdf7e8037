/*
 * Starts the application. It sets up file logging and the message service, then shows a splash
 * screen while the database is created and plugins load into a workbench built around the main
 * form. When the form asks for a login, it must succeed before the workbench runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Data;
using SystemKernel.Plugins.Manager;
using SystemKernel.Services;
using WinForms.Forms;

namespace Psychological
{
    static class Program
    {
        /// <summary>
        /// 程序入口：启动画面、主窗体、插件、登录，然后进入主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Makes relative paths resolve against the executable's folder, whichever folder the
            // program was launched from.
            Environment.CurrentDirectory = Application.StartupPath;

            // The log opens in append mode with AutoFlush, so each entry reaches the file at once
            // and earlier runs are kept.
            var log = new StreamWriter(Path.Combine(Application.StartupPath, "Psychological.log"), true) { AutoFlush = true };
            ServiceManager.LoggingService = new TextWriterLoggingService(log);
            ServiceManager.MessageService = new WinFormsMessageService();

            var splash = new SplashScreen
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(480, 280),
                BackColor = Color.SteelBlue,
                ShowInTaskbar = false
            };
            splash.Show();
            splash.OnUpdateState("正在启动...");
            DatabaseInitializer.CreateDatabase();

            var mainForm = new MainForm();
            StartupForm.workbench = new Workbench(mainForm) { Authorization = new SecurityProvider() };
            MdiManager.Default.MdiFrame = mainForm;

            splash.OnUpdateState("正在加载插件...");
            // Subscribed before LoadPlugins so the splash can name each plugin as it loads.
            PluginManager.AddinLoaded += (s, e) => splash.OnUpdateState("已加载插件：" + e.Plugin.FriendlyName);
            PluginManager.LoadPlugins(StartupForm.workbench);
            mainForm.OnPluginLoaded();
            splash.Close();

            // From here on, unhandled UI-thread exceptions go to the main form's error display
            // instead of the default exception dialog.
            Application.ThreadException += (s, e) => mainForm.SetErrorMessage(e.Exception.Message, e.Exception);

            // When NeedLogin is false, OnLogin is never called. When the login fails, OnLoginFail
            // runs and Main returns without running the workbench.
            if (mainForm.NeedLogin && !mainForm.OnLogin())
            {
                mainForm.OnLoginFail();
                return;
            }
            mainForm.OnLogined();
            mainForm.InitMainWindow();
            StartupForm.workbench.Run();
        }
    }
}
