using System;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;

namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 菜单项：由 Menu.xml 的 MenuItem 元素读出（格式见 PageManager），点击时运行 ClassName 所指的命令
    /// </summary>
    public class MenuItem
    {
        private ICommand command;

        public MenuItem()
        {
            Items = new MenuItemCollection();
            ItemType = MenuItemType.Button;
        }

        /// <summary>
        /// 唯一标识，也是功能区按钮的 Name 和权限表中的菜单 Id
        /// </summary>
        public string Id { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// 小图标的资源名
        /// </summary>
        public string Glyph { get; set; }

        /// <summary>
        /// 大图标的资源名
        /// </summary>
        public string LargeGlyph { get; set; }

        public string KeyTip { get; set; }

        /// <summary>
        /// 快捷键，System.Windows.Forms.Shortcut 的名称，如 CtrlS
        /// </summary>
        public string ShortCut { get; set; }

        /// <summary>
        /// 右键菜单名，"MDI" 表示出现在多文档标签的右键菜单中
        /// </summary>
        public string ContextMenu { get; set; }

        /// <summary>
        /// 命令类的全名，在 ClassType 所在的程序集中查找，找不到时在已加载的程序集中查找
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 菜单的所有者类型（插件的 Connect 或主窗体），决定在哪个程序集中查找命令类
        /// </summary>
        public Type ClassType { get; set; }

        /// <summary>
        /// 是否可用；插件菜单要经用户授权才设为可用
        /// </summary>
        public bool Enabled { get; set; }

        public bool BeginGroup { get; set; }

        /// <summary>
        /// 是否同时加入应用程序菜单
        /// </summary>
        public bool InApplicationMenu { get; set; }

        /// <summary>
        /// 建立菜单时即运行命令
        /// </summary>
        public bool AutoRun { get; set; }

        /// <summary>
        /// 下拉菜单的子项由命令的 GetSubMenuItems 动态给出
        /// </summary>
        public bool Dynamic { get; set; }

        /// <summary>
        /// 功能区按钮样式，RibbonItemStyles 的数值：0 默认，1 大图标，2 小图标带文字，4 小图标不带文字，7 全部
        /// </summary>
        public int Style { get; set; }

        public MenuItemType ItemType { get; set; }

        /// <summary>
        /// 下拉菜单的子项
        /// </summary>
        public MenuItemCollection Items { get; private set; }

        /// <summary>
        /// 所在的组
        /// </summary>
        public Group ParentGroup { get; set; }

        /// <summary>
        /// 获取菜单的命令；命令对象在第一次获取时创建，以后总是同一个
        /// </summary>
        public ICommand GetRunCommand()
        {
            if (command == null)
            {
                Type type = PluginManager.FindType(ClassName, ClassType);
                if (type == null)
                    throw new TypeLoadException(string.Format("菜单“{0}”的命令类“{1}”未找到。", Text, ClassName));
                var created = (ICommand) Activator.CreateInstance(type);
                created.MenuInfo = this;
                created.Text = Text;
                command = created;
            }
            return command;
        }
    }
}
