/*
 * Changes only the layout: TestLayout always returns Table and the constructor sets Rows to 2, so
 * each question's choices flow into a two-row grid.
 */
using Common.TestQuestion;

namespace Symptom.Views
{
    /// <summary>
    /// 图片题答题：选项为图片，排成两行的表格
    /// </summary>
    public class PictureAnswer : AnswerQuestions
    {
        public PictureAnswer()
        {
            this.Name = "PictureAnswer";
            // Mono 只在窗口不自动调整大小时重排停靠的面板（题干区高度随题目变化）
            this.AutoSize = false;
            this.Rows = 2;
        }

        public override LayoutMode TestLayout
        {
            get { return LayoutMode.Table; }
        }
    }
}
