namespace Common.TestQuestion
{
    /// <summary>
    /// 测量计时方式
    /// </summary>
    public enum TimerMode
    {
        /// <summary>
        /// 累计用时
        /// </summary>
        Normal,

        /// <summary>
        /// 倒计时（量表限时）
        /// </summary>
        Surplus
    }
}
