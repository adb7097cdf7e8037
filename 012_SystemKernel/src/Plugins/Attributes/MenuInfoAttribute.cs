/*
 * Class-level attribute, one per class and not inherited, that pairs the type whose assembly holds
 * the menu resource with that resource's manifest name; ConnectBase.Load reads it to pick the
 * assembly.
 */
using System;

namespace SystemKernel.Plugins.Attributes
{
    /// <summary>
    /// 标明插件类及其菜单定义（嵌入资源 Menu.xml，格式见 PageManager）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class MenuInfoAttribute : Attribute
    {
        /// <param name="pluginType">插件类型，菜单资源在它的程序集中</param>
        /// <param name="resourceName">嵌入资源的全名，如 ReadCard.Resources.Menu.xml</param>
        public MenuInfoAttribute(Type pluginType, string resourceName)
        {
            PluginType = pluginType;
            ResourceName = resourceName;
        }

        public Type PluginType { get; private set; }

        public string ResourceName { get; private set; }
    }
}
