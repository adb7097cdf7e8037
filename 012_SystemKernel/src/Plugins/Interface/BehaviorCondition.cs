/*
 * Mutable flag pair; a new instance starts with the menu enabled and not checked.
 */
namespace SystemKernel.Plugins.Interface
{
    /// <summary>
    /// 命令的执行条件：菜单是否可用、是否按下
    /// </summary>
    public class BehaviorCondition
    {
        public BehaviorCondition()
        {
            MenuEnabled = true;
        }

        public bool MenuEnabled { get; set; }

        public bool MenuChecked { get; set; }
    }
}
