namespace Common
{
    /// <summary>
    /// 评估编辑中的一行题目：是否计入因子
    /// </summary>
    public class QuestionDesriptor
    {
        /// <summary>
        /// 是否计入
        /// </summary>
        public bool Checked { get; set; }

        /// <summary>
        /// 题目内部编号
        /// </summary>
        public string InternalId { get; set; }

        /// <summary>
        /// 题号
        /// </summary>
        public string QuestionName { get; set; }

        /// <summary>
        /// 题干
        /// </summary>
        public string QuestionContent { get; set; }
    }
}
