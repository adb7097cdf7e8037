/*
 * A menu item list with a bulk add that accepts null and a first-match lookup by Id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 菜单项集合
    /// </summary>
    public class MenuItemCollection : Collection<MenuItem>
    {
        public void AddRange(IEnumerable<MenuItem> items)
        {
            if (items == null) return;
            // Copying first lets AddRange accept a sequence that enumerates this same collection
            // without failing on modification.
            foreach (MenuItem item in new List<MenuItem>(items))
            {
                Add(item);
            }
        }

        /// <summary>
        /// 按 Id 查找，没有时返回 null
        /// </summary>
        public MenuItem FindMenuById(string id)
        {
            foreach (MenuItem item in this)
            {
                // The comparison is ordinal and covers top-level items only; nested Items are not
                // searched.
                if (item.Id == id) return item;
            }
            return null;
        }
    }
}
