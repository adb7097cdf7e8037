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
            this.Text = "DefaultAnswer";
        }
    }
}
