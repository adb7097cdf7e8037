/*
 * Holds a ribbon group's text, key tip, minimize flag, parent page and its menu items.
 */
namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 功能区页中的组
    /// </summary>
    public class Group
    {
        public Group()
        {
            // Created here, so Items is never null and cannot be replaced from outside the class.
            Items = new MenuItemCollection();
        }

        public string Text { get; set; }

        public string KeyTip { get; set; }

        public bool AllowMinimize { get; set; }

        /// <summary>
        /// 所在的页
        /// </summary>
        public Page ParentPage { get; set; }

        public MenuItemCollection Items { get; private set; }
    }
}
