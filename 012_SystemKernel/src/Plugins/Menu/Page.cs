/*
 * Describes a ribbon page: its text, key tip, sort order, optional category and the groups it
 * holds.
 */
namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 功能区页
    /// </summary>
    public class Page
    {
        public Page()
        {
            // Groups starts empty and is never null; only the class itself can replace it.
            Groups = new GroupCollection();
        }

        public string Text { get; set; }

        public string KeyTip { get; set; }

        /// <summary>
        /// 排序号，小的在前
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 所属页类别，可为 null
        /// </summary>
        public PageCategory Category { get; set; }

        public GroupCollection Groups { get; private set; }
    }
}
