using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Implement;

namespace Symptom
{
    /// <summary>
    /// 量表插件：量表评估的编辑，以及答题设置和终端答题设置两个选项页
    /// </summary>
    [MenuInfo(typeof(Connect), "Symptom.Resources.Menu.xml")]
    public class Connect : ConnectBase
    {
    }
}
