namespace Common.TestQuestion
{
    /// <summary>
    /// 选项的布局方式
    /// </summary>
    public enum LayoutMode
    {
        /// <summary>
        /// 每行一个选项
        /// </summary>
        Horizontal,

        /// <summary>
        /// 按行数（Rows）排成表格，如图片选项
        /// </summary>
        Table
    }
}
