using Data.DataModel;

namespace Common
{
    /// <summary>
    /// 量表的报告：由一次测量及量表的评估填充，再预览或打印
    /// </summary>
    public interface IReport
    {
        /// <summary>
        /// 填充报告
        /// </summary>
        /// <param name="patientTest">测量标识（TestOfPatient.Id）</param>
        /// <param name="data">这次测量（含 PatientEntity）</param>
        /// <param name="assessment">量表的评估，Result 已装入这次测量的结果</param>
        void Fill(string patientTest, TestOfPatient data, AssessmentInfo assessment);

        /// <summary>
        /// 预览报告
        /// </summary>
        void ShowPreview();

        /// <summary>
        /// 在指定打印机上打印报告
        /// </summary>
        void Print(string printerName);
    }
}
