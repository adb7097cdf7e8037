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
            Process.Start(new ProcessStartInfo(fileName)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(fileName))
            });
        }
    }
}
