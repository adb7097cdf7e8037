namespace Symptom.Views
{
    /// <summary>
    /// CMS 答题：每题的得分（输入的数或所选选项的分值）记在回答的 Tag 中
    /// </summary>
    public class CmsAnswer : NumberAndCheckAnswer
    {
        public CmsAnswer()
        {
            this.Name = "CmsAnswer";
        }
    }
}
