using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Implement;

namespace Scale
{
    /// <summary>
    /// 量表插件：患者列表停靠窗口（患者详情、测试、测量详情）
    /// </summary>
    [MenuInfo(typeof(Connect), "Scale.Resources.Menu.xml")]
    public class Connect : ConnectBase
    {
    }
}
