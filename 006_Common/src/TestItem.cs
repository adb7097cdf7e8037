namespace Common
{
    /// <summary>
    /// 答题窗口中显示的一个选项
    /// </summary>
    public class TestItem
    {
        /// <summary>
        /// 选项标识（或作为选项的子题标识）
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 显示文字
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// 分值
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 在所属集合中的序号
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 复合题中对应的选项序号（小于 0 表示引出后续题目）
        /// </summary>
        public int ComplexChooseIndex { get; set; }

        /// <summary>
        /// 是否允许多选
        /// </summary>
        public bool AllowMultiple { get; set; }

        /// <summary>
        /// 是否为子题（选中后进入该子题）
        /// </summary>
        public bool IsChildQuestion { get; set; }

        /// <summary>
        /// 复合题中是否为最终答案
        /// </summary>
        public bool FinalAnswer { get; set; }

        /// <summary>
        /// 所属题目
        /// </summary>
        public QuestionInfo Question { get; set; }
    }
}
