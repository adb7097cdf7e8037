/*
 * Answer window that adds nothing to the base AnswerQuestions flow beyond its name, caption and
 * fixed sizing.
 */
namespace Symptom.Views
{
    /// <summary>
    /// 默认答题窗口：逐题显示题干和选项
    /// </summary>
    public class DefaultAnswer : Common.TestQuestion.AnswerQuestions
    {
        public DefaultAnswer()
        {
            this.Name = "DefaultAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
            this.Text = "DefaultAnswer";
        }
    }
}
