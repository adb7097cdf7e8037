namespace Symptom.Views
{
    /// <summary>
    /// WMS 答题：每题的得分（输入的数或所选选项的分值）记在回答的 Tag 中
    /// </summary>
    public class WmsAnswer : NumberAndCheckAnswer
    {
        public WmsAnswer()
        {
            this.Name = "WmsAnswer";
        }
    }
}
