/*
 * Replaces the base per-choice items with a single LesChooseItem control for each question, hooked
 * to the base OnCheckedChanged handler, and after each answer stores the first answered item's
 * score as text in the answer's Tag.
 */
using System.Windows.Forms;
using Common;

namespace Symptom.Views
{
    /// <summary>
    /// 生活事件（LES）答题：每题一个 LesChooseItem，依次选择后得出的分数记在回答的 Tag 中
    /// </summary>
    public class LesAnswer : Common.TestQuestion.AnswerQuestions
    {
        public LesAnswer()
        {
            this.Name = "LesAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
        }

        protected override bool OnSetCustomTestItems(QuestionInfo question)
        {
            // 一题一个选项控件，回答记为该题的第一个选项
            var items = new TestItemCollection();
            // The item id falls back to the question id when the question has no choices, so a
            // question without options still gets its one control.
            items.Add(new TestItem
            {
                Id = question.Chooses.Count > 0 ? question.Chooses[0].ChooseId : question.QuestionId,
                Text = question.QuestionName,
                Question = question
            });
            this.OnInitControlsForQuestion(items);
            return true;
        }

        protected override Control OnCreateItemControl(TestItem item)
        {
            var control = new LesChooseItem { Dock = DockStyle.Fill };
            control.CheckedChanged += this.OnCheckedChanged;
            return control;
        }

        protected override void OnPushAnswerAfter(Answer answer)
        {
            // Only answer[0] is read, which matches the single item built in OnSetCustomTestItems.
            answer.Tag = answer[0].Score.ToString();
        }
    }
}
