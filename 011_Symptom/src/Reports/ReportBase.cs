using Symptom.Entities;
using Symptom.Tests.Common;

namespace Symptom.Reports {
    /// <summary>
    /// 测验结果的报告基类。
    /// 测验报告的显示，继承自DevExpress XtraReport控件。
    /// </summary>
    public partial class ReportBase : DevExpress.XtraReports.UI.XtraReport {
    }
}
