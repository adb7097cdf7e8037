namespace Symptom.Reports
{
    /// <summary>
    /// CARS测验的报告单：报告头、患者信息、各因子得分、总分和等级都由基类填写。
    /// </summary>
    public class CARSReport : ReportBase
    {
    }
}
