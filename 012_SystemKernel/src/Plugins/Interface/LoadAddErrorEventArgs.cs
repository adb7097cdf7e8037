/*
 * Event data pairing the plugin assembly file that failed to load with the exception raised, both
 * fixed at construction.
 */
using System;

namespace SystemKernel.Plugins.Interface
{
    /// <summary>
    /// 插件加载失败事件参数
    /// </summary>
    public class LoadAddErrorEventArgs : EventArgs
    {
        public LoadAddErrorEventArgs(string fileName, Exception exception)
        {
            FileName = fileName;
            Exception = exception;
        }

        /// <summary>
        /// 插件程序集文件
        /// </summary>
        public string FileName { get; private set; }

        public Exception Exception { get; private set; }
    }
}
