namespace SystemKernel.Projects.Messages
{
    /// <summary>
    /// 加入项目的消息（IProject.AddItem 的参数）
    /// </summary>
    public class SystemMessage
    {
        public string Text { get; set; }
    }
}
