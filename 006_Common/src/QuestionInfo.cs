using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 答题时的一道题：题干、选项、子题，以及在题目链中的前后题
    /// </summary>
    public class QuestionInfo
    {
        public QuestionInfo()
        {
            Chooses = new List<ChooseInfo>();
            Children = new List<QuestionInfo>();
        }

        /// <summary>
        /// 题目标识（Question.Id）
        /// </summary>
        public string QuestionId { get; set; }

        /// <summary>
        /// 内部编号（Question.InternalId），评估按它归入因子
        /// </summary>
        public string InternalId { get; set; }

        /// <summary>
        /// 题干
        /// </summary>
        public string QuestionName { get; set; }

        /// <summary>
        /// 题号或标记（如 "NUMBER" 为数字输入题，"M"/"W" 为分性别的题）
        /// </summary>
        public string ItemNo { get; set; }

        /// <summary>
        /// 题目图片（TestPictures\量表代码\ 下的相对路径）
        /// </summary>
        public string PicturePath { get; set; }

        /// <summary>
        /// 是否多选
        /// </summary>
        public bool Multiple { get; set; }

        /// <summary>
        /// 作为子题时，是否直接作为父题的一个选项（选中即为答案）
        /// </summary>
        public bool AsChoose { get; set; }

        /// <summary>
        /// 选项
        /// </summary>
        public List<ChooseInfo> Chooses { get; private set; }

        /// <summary>
        /// 子题
        /// </summary>
        public List<QuestionInfo> Children { get; private set; }

        /// <summary>
        /// 父题（顶层题目为 null）
        /// </summary>
        public QuestionInfo ParentQuestion { get; set; }

        /// <summary>
        /// 上一题
        /// </summary>
        public QuestionInfo Previous { get; set; }

        /// <summary>
        /// 下一题
        /// </summary>
        public QuestionInfo Next { get; set; }

        /// <summary>
        /// 继续未完成的测量时，这道题已保存的结果标识
        /// </summary>
        public string ResultId { get; set; }

        /// <summary>
        /// 在本题及其子题中找到含有该选项的题目，找不到时返回 null
        /// </summary>
        public QuestionInfo GetQuestionByChoose(string chooseId)
        {
            if (Chooses.Any(p => p.ChooseId == chooseId)) return this;
            foreach (var child in Children)
            {
                var question = child.GetQuestionByChoose(chooseId);
                if (question != null) return question;
            }
            return null;
        }

        public override string ToString()
        {
            return QuestionName;
        }
    }
}
