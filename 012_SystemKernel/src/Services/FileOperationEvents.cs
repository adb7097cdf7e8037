namespace SystemKernel.Services
{
    /// <summary>
    /// 文件错误策略类型
    /// </summary>
    public enum FileErrorPolicy
    {
        /// <summary>
        /// 提示错误
        /// </summary>
        Inform,


        /// <summary>
        /// 可提供可替用操作
        /// </summary>
        ProvideAlternative
    }


    /// <summary>
    /// 文件操作结果
    /// </summary>
    public enum FileOperationResult
    {
        /// <summary>
        /// 文件操作成功
        /// </summary>
        OK,


        /// <summary>
        /// 文件操作失败
        /// </summary>
        Failed,


        /// <summary>
        /// 文件已另行保存
        /// </summary>
        SavedAlternatively
    }


    /// <summary>
    /// 文件操作委托
    /// </summary>
    public delegate void FileOperationDelegate();


    /// <summary>
    /// 文件操作
    /// </summary>
    public delegate void FileNameEventHandler(object sender, FileNameEventArgs e);


    /// <summary>
    /// 指定文件操作
    /// </summary>
    public delegate void NamedFileOperationDelegate(string fileName);
}
