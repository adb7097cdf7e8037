namespace Data.DataModel
{
    /// <summary>
    /// 报告保存进度: 共 length 项, 已完成 index 项
    /// </summary>
    public delegate void ReportProgressHandler(int length, int index);
}
