/*
 * Event data carrying the project that changed.
 */
using System;

namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目改变事件参数
    /// </summary>
    public class ProjectChangeEventArgs : EventArgs
    {
        public IProject Project { get; set; }
    }
}
