namespace Common.TestQuestion
{
    /// <summary>
    /// 测量类型
    /// </summary>
    public enum TestMode
    {
        /// <summary>
        /// 普通测量
        /// </summary>
        Normal
    }
}
