/*
 * Event data carrying the project item that changed.
 */
using System;

namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目项改变事件参数
    /// </summary>
    public class ProjectItemChangeEventArgs : EventArgs
    {
        public IProjectItem Item { get; set; }
    }
}
