/*
 * A list of page categories with a linear lookup by Id.
 */
using System.Collections.ObjectModel;

namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 页类别集合
    /// </summary>
    public class PageCategoryCollection : Collection<PageCategory>
    {
        /// <summary>
        /// 按 Id 查找，没有时返回 null
        /// </summary>
        public PageCategory FindById(string id)
        {
            foreach (PageCategory item in this)
            {
                // Returns the first category whose Id matches exactly; a null id matches a
                // category whose Id is null.
                if (item.Id == id) return item;
            }
            return null;
        }
    }
}
