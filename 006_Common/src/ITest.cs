using System.Collections.Generic;
using Data.DataModel;

namespace Common
{
    /// <summary>
    /// 一个量表：题目、答题方式、评估和报告
    /// </summary>
    public interface ITest
    {
        /// <summary>
        /// 量表代码（QuestionCategory.TestCode）
        /// </summary>
        string TestCode { get; }

        /// <summary>
        /// 量表名称
        /// </summary>
        string TestName { get; }

        /// <summary>
        /// 量表名称（QuestionCategory.CategoryName）
        /// </summary>
        string CategoryName { get; }

        /// <summary>
        /// 量表标识（QuestionCategory.Id），保存结果时作为 TestResult.Test
        /// </summary>
        string CategoryCode { get; }

        /// <summary>
        /// 限时（秒），0 表示不限时
        /// </summary>
        int Time { get; }

        /// <summary>
        /// 是否允许返回上一题
        /// </summary>
        bool AllowReturn { get; }

        /// <summary>
        /// 是否允许暂停保存
        /// </summary>
        bool AllowPartSave { get; }

        /// <summary>
        /// 题干前缀
        /// </summary>
        string QuestionPrefix { get; }

        /// <summary>
        /// 题干后缀
        /// </summary>
        string QuestionSuffix { get; }

        /// <summary>
        /// 题目（顶层题目，按顺序）
        /// </summary>
        List<QuestionInfo> Questions { get; }

        /// <summary>
        /// 当前题目
        /// </summary>
        QuestionInfo Current { get; set; }

        /// <summary>
        /// 当前题是否为最后一题
        /// </summary>
        bool LastQuestion { get; }

        /// <summary>
        /// 移到上一题并返回它（已在第一题时返回当前题）
        /// </summary>
        QuestionInfo Prev();

        /// <summary>
        /// 移到下一题并返回它（已在最后一题时返回当前题）
        /// </summary>
        QuestionInfo Next();

        /// <summary>
        /// 题目在测量中的序号（从 1 开始，子题按其父题计），找不到时返回 -1
        /// </summary>
        int QuestionIndexOf(QuestionInfo question);

        /// <summary>
        /// 为病人开始一次新的测量，返回保存的测量标识（取消时为空串）
        /// </summary>
        string StartTest(Patient patient);

        /// <summary>
        /// 为病人开始或继续（patientTest 为未完成的测量标识）一次测量
        /// </summary>
        string StartTest(Patient patient, string patientTest);

        /// <summary>
        /// 读取量表的评估定义
        /// </summary>
        AssessmentInfo GetAssessment();

        /// <summary>
        /// 预览一次测量的报告
        /// </summary>
        void PreviewReport(string patientTestId);

        /// <summary>
        /// 打印一次测量的报告
        /// </summary>
        void PrintReport(string patientTestId, string printerName);
    }
}
