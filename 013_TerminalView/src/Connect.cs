using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Implement;

namespace Terminal
{
    /// <summary>
    /// 终端管理插件：菜单打开终端列表
    /// </summary>
    [MenuInfo(typeof(Connect), "Terminal.Resources.Menu.xml")]
    public class Connect : ConnectBase
    {
    }
}
