/*
 * ContinuousAnswer subclass whose only change is the reaction to the continuous rule firing: it
 * points the test's current question at the last one, so the remaining questions are never
 * presented.
 */
using System.Linq;
using Symptom.Tests;

namespace Symptom.Views
{
    /// <summary>
    /// 是否题的连续计分答题：某一选项的分数连续出现达到设定次数时，测量随即结束（以后的题不再作答）
    /// </summary>
    public class YesNoContinuousAnswer : ContinuousAnswer
    {
        public YesNoContinuousAnswer()
        {
            this.Name = "YesNoContinuousAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        protected override void OnContinuousFinished(TestContinuous.ContinuousOption.Option option)
        {
            // 刚答的题当作最后一题：“下一题”随后按答完最后一题完成测量
            this.TestObject.Current = this.TestObject.Questions.Last();
        }
    }
}
