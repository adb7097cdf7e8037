/*
 * Event data holding one file name, fixed at construction.
 */
using System;

namespace SystemKernel.Services
{
    /// <summary>
    /// 文件操作事件参数
    /// </summary>
    public class FileNameEventArgs : EventArgs
    {
        public FileNameEventArgs(string fileName)
        {
            // The name is stored as given; null is not rejected.
            FileName = fileName;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; private set; }
    }
}
