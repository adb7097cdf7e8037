using System.Collections.ObjectModel;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 自动运行项集合
    /// </summary>
    public class AutoRunItemCollection : Collection<AutoRunItem>
    {
    }
}
