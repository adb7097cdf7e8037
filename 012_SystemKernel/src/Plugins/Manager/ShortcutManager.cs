/*
 * Loads a shortcut file through PageManager and returns one menu item for each MenuItem element
 * under the root.
 */
using System.Xml;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 读取快速访问工具栏的配置 shortcut.cfg：根元素下的一列 MenuItem（格式见 PageManager）
    /// </summary>
    public static class ShortcutManager
    {
        public static MenuItemCollection LoadShortcut(string fileName)
        {
            var result = new MenuItemCollection();
            XmlDocument doc = PageManager.LoadDocument(fileName);
            // Only direct children of the root are read; any other elements are ignored.
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("MenuItem"))
            {
                result.Add(PageManager.ReadMenuItem(element, null, null));
            }
            return result;
        }
    }
}
