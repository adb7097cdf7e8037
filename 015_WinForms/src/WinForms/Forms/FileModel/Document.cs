namespace WinForms.Forms.FileModel
{
    /// <summary>
    /// 最近打开的文档
    /// </summary>
    public class Document
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文档路径
        /// </summary>
        public string Uri { get; set; }

        /// <summary>
        /// 是否锁定在列表中
        /// </summary>
        public bool IsLock { get; set; }
    }
}
