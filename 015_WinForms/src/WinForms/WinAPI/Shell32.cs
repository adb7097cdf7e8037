using System.Diagnostics;
using System.IO;

namespace WinForms.WinAPI
{
    /// <summary>
    /// 外部程序调用
    /// </summary>
    public static class Shell32
    {
        /// <summary>
        /// 在程序所在目录中启动外部程序
        /// </summary>
        public static void RullExe(string fileName)
        {
            string path = Path.GetFullPath(fileName);
            Process.Start(new ProcessStartInfo(path)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(path)
            });
        }
    }
}
