/*
 * Holds a docked panel's definition read from XML and creates its control lazily: the first read
 * of Control resolves ClassName through PluginManager.FindType with OwnerType, instantiates it,
 * calls InitSidePanel and caches it, so later reads return that same instance.
 */
using System;
using SystemKernel.Plugins.Manager;

namespace SystemKernel.Forms
{
    /// <summary>
    /// 停靠窗口定义：由 Menu.xml 或 DockPanel.xml 的 SidePanel 元素读出（格式见 PageManager）
    /// </summary>
    public class SidePanel
    {
        private ISidePanel control;

        public SidePanel()
        {
            // MenuId starts as an empty string rather than null.
            MenuId = string.Empty;
        }

        /// <summary>
        /// 不带括号的 GUID 文本
        /// </summary>
        public string Id { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// 图标资源名
        /// </summary>
        public string Glyph { get; set; }

        public SidePanelStyle DockStyle { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// 授权该菜单时停靠窗口才可用
        /// </summary>
        public string MenuId { get; set; }

        /// <summary>
        /// 控件类全名
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// 所有者类型，决定在哪个程序集中查找控件类
        /// </summary>
        public Type OwnerType { get; set; }

        /// <summary>
        /// 停靠窗口中的控件；第一次获取时创建并初始化
        /// </summary>
        public ISidePanel Control
        {
            get
            {
                if (control == null)
                {
                    Type type = PluginManager.FindType(ClassName, OwnerType);
                    // A class that cannot be found raises TypeLoadException naming the caption and
                    // class; nothing is cached, so the next read tries the lookup again.
                    if (type == null)
                        throw new TypeLoadException(string.Format("停靠窗口“{0}”的控件类“{1}”未找到。", Caption, ClassName));
                    var created = (ISidePanel) Activator.CreateInstance(type);
                    // The field is assigned only after InitSidePanel returns, so an exception
                    // during initialization leaves no half-initialized instance cached.
                    created.InitSidePanel();
                    control = created;
                }
                return control;
            }
        }
    }
}
