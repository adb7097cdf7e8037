using Symptom.Tests;

namespace Symptom.Views
{
    /// <summary>
    /// 是否题的连续计分答题：某一选项的分数连续出现达到设定次数时，测量结束并保存
    /// </summary>
    public class YesNoContinuousAnswer : ContinuousAnswer
    {
        public YesNoContinuousAnswer()
        {
            this.Name = "YesNoContinuousAnswer";
        }

        protected override void OnContinuousFinished(TestContinuous.ContinuousOption.Option option)
        {
            this.Finish(true);
        }
    }
}
