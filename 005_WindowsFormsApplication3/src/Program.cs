/*
 * Entry point that makes sure the SQLite database exists before the main form is shown. An
 * exception from CreateDatabase escapes Main, so in that case no form opens.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication3
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: 第一次启动时在程序目录中创建数据库, 然后打开 Form1。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Data.DatabaseInitializer.CreateDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
