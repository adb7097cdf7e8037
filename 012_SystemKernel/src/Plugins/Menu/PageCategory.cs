namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 功能区页类别
    /// </summary>
    public class PageCategory
    {
        public string Id { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// 排序号，小的在前
        /// </summary>
        public int Order { get; set; }
    }
}
