/*
 * Scores each answer against a rotating category: the chosen card's category is taken from the
 * question's ItemNo by the position of the chosen choice, compared without case to the current
 * category, and the run of correct answers decides when the category moves on. The two counters
 * live on the window instance and carry over from one answer to the next.
 */
using System;
using System.Linq;
using Common;
using Symptom.Tests;

namespace Symptom.Views
{
    /// <summary>
    /// 威斯康星卡片分类（WCST）答题。每题（一张卡片）的题号 ItemNo 依次列出各选项（参照卡）与它相符的分类，
    /// 如 "C,F,N,O"（O 为都不相符）；当前分类从 TestWcst.Option.IncludeItems 的第一个开始，
    /// 连续答对 Option.Continuous 次后换下一个。回答的 Tag 记为 "所选的分类,当前分类,Y/N"（N 为答错）。
    /// </summary>
    public class WcstAnswer : Common.TestQuestion.AnswerQuestions
    {
        /// <summary>
        /// Index of the current category; it only grows and is wrapped with modulo when read, so it
        /// may exceed the length of IncludeItems.
        /// </summary>
        private int categoryIndex;
        /// <summary>
        /// Consecutive correct answers under the current category; cleared by any wrong answer and
        /// by a category switch.
        /// </summary>
        private int rightCount;

        public WcstAnswer()
        {
            this.Name = "WcstAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        private string CurrentCategory
        {
            get
            {
                var option = (this.TestObject as TestWcst).Option;
                // With no category list the current category is an empty string.
                if (option == null || option.IncludeItems == null || option.IncludeItems.Length == 0) return string.Empty;
                return option.IncludeItems[categoryIndex % option.IncludeItems.Length];
            }
        }

        protected override void OnPushAnswerAfter(Answer answer)
        {
            var item = answer[0];
            var categories = (item.Question.ItemNo ?? string.Empty).Split(',');
            var index = item.Question.Chooses.FindIndex(p => p.ChooseId == item.Id);
            // A choice not found in Chooses, or placed past the listed categories, counts as "O";
            // with ItemNo "C,F,N,O" and the third choice picked, chosen is "N".
            var chosen = index >= 0 && index < categories.Length ? categories[index].Trim() : "O";
            var category = this.CurrentCategory;
            var right = chosen.Equals(category, StringComparison.OrdinalIgnoreCase);
            answer.Tag = string.Format("{0},{1},{2}", chosen, category, right ? "Y" : "N");

            var option = (this.TestObject as TestWcst).Option;
            rightCount = right ? rightCount + 1 : 0;
            // Example: with Continuous 10, the tenth right answer in a row advances categoryIndex
            // and clears the count; a Continuous of 0 or less never switches.
            if (option != null && option.Continuous > 0 && rightCount >= option.Continuous)
            {
                categoryIndex++;
                rightCount = 0;
            }
        }
    }
}
