/*
 * Event data carrying the plugin that was loaded, set once through the constructor.
 */
using System;

namespace SystemKernel.Plugins.Interface
{
    /// <summary>
    /// 插件已加载事件参数
    /// </summary>
    public class AddinEventArgs : EventArgs
    {
        public AddinEventArgs(IPlugin plugin)
        {
            Plugin = plugin;
        }

        public IPlugin Plugin { get; private set; }
    }
}
