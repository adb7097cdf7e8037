namespace Common
{
    /// <summary>
    /// 题目的一个选项
    /// </summary>
    public class ChooseInfo
    {
        /// <summary>
        /// 选项标识（QuestionChose.Id）
        /// </summary>
        public string ChooseId { get; set; }

        /// <summary>
        /// 选项文字
        /// </summary>
        public string ChooseContent { get; set; }

        /// <summary>
        /// 选项图片
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// 分值
        /// </summary>
        public double Score { get; set; }
    }
}
