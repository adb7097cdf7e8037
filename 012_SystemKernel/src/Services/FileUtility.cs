/*
 * Helpers for the application folder and for joining path pieces.
 */
using System;
using System.IO;

namespace SystemKernel.Services
{
    /// <summary>
    /// 文件与路径工具
    /// </summary>
    public static class FileUtility
    {
        /// <summary>
        /// 应用程序根目录（程序所在的文件夹，末尾带分隔符：FormatSetting 从文件全名中去掉它得到相对路径）
        /// </summary>
        public static string ApplicationRootPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// 依次合并多个路径片段
        /// </summary>
        public static string Combine(params string[] paths)
        {
            string result = string.Empty;
            foreach (string path in paths)
            {
                // Path.Combine drops everything before a rooted piece, so Combine("a", "C:\\b")
                // gives C:\b; a null piece throws ArgumentNullException, and no pieces give an
                // empty string.
                result = Path.Combine(result, path);
            }
            return result;
        }
    }
}
