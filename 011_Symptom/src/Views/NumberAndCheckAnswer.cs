/*
 * After each answer, sets the Tag to the value of the first enabled and checked number-input
 * control in the table layout, or, when there is none, to the sum of all answered item scores.
 */
using System.Linq;
using Common;
using Common.Controls;

namespace Symptom.Views
{
    /// <summary>
    /// 数字与选择混合的答题：数字输入题（ItemNo 为 "NUMBER"）输入的数，或所选选项的分值之和，
    /// 随回答保存在 Tag 中，供量表计分
    /// </summary>
    public class NumberAndCheckAnswer : Common.TestQuestion.AnswerQuestions
    {
        public NumberAndCheckAnswer()
        {
            this.Name = "NumberAndCheckAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        protected override void OnPushAnswerAfter(Answer answer)
        {
            var input = this.TableLayout.Controls.OfType<InputNumberControl>().FirstOrDefault(p => p.Enabled && p.Checked);
            // Example: items scored 1 and 2 with no checked input give Tag "3".
            answer.Tag = input != null ? input.ChooseValue.ToString() : answer.Sum(p => p.Score).ToString();
        }
    }
}
