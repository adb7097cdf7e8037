using System.Collections.ObjectModel;

namespace SystemKernel.OptionCard
{
    /// <summary>
    /// 插件的选项页集合
    /// </summary>
    public class PluginOptionCollection : Collection<PluginOption>
    {
    }
}
