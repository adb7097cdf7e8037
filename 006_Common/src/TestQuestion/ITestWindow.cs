using Data.DataModel;

namespace Common.TestQuestion
{
    /// <summary>
    /// 答题窗口
    /// </summary>
    public interface ITestWindow
    {
        /// <summary>
        /// 答题的病人
        /// </summary>
        Patient Patient { get; set; }

        /// <summary>
        /// 显示窗口开始答题，patientTest 为继续的未完成测量（新测量时为空）；返回保存的测量标识，取消时为空串
        /// </summary>
        string StartTest(ITest testObject, string patientTest);
    }
}
