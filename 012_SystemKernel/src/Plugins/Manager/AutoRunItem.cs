/*
 * Holds one type full name read from an autorun.cfg Item element.
 */
namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 自动运行项：主执行对象的类型全名
    /// </summary>
    public class AutoRunItem
    {
        public string TypeFullName { get; set; }
    }
}
