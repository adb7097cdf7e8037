using System.Reflection;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Tests.Scales
{
    /// <summary>
    /// PSQI taken and its report filled, as the batch tests do, with the upload going to a port where nothing listens.
    /// </summary>
    public class PsqiReportTests : ScaleTests
    {
        public PsqiReportTests() : base("PQ")
        {
        }

        [Fact]
        public void PsqiReportPrintsTheSumOfItsScoresAndRecordsNoLinkWhenTheUploadFails()
        {
            // each number left at 0 and each choice its first: the seven scores are 0, 0, 3, 2, 0, 0 and 0
            TakeAndReport("PSQI", q => 0);

            var total = (XRRichText)report.GetType().GetField("labelTotalScore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
            Assert.Contains("总分：<u> 5 </u>", total.Html);
            Assert.Empty(Query("select * from pdf_lists").Rows);
        }
    }
}
