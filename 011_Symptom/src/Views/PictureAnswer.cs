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
            this.Rows = 2;
        }

        public override LayoutMode TestLayout
        {
            get { return LayoutMode.Table; }
        }
    }
}
