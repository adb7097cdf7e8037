using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Common;
using Common.TestQuestion;
using Data;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using Tests.Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>
    /// Scales of batch 4: each is found by its code, installed from its resource, answered in its own answer window,
    /// scored by its own assessment and its report filled and exported to PDF.
    /// </summary>
    public class Batch4Tests : ScaleTests
    {
        public Batch4Tests() : base("B4")
        {
        }

        [Theory]
        [InlineData("SJZ")]
        [InlineData("SAS")]
        [InlineData("SRRS")]
        [InlineData("SCL90", 1, "mean")] // factors: the mean of their questions
        [InlineData("Suicide")]
        [InlineData("TCQ")]
        [InlineData("TDL")]
        [InlineData("UCLA")]
        [InlineData("Wexner")]
        [InlineData("YMRS")]
        [InlineData("STAI")]
        [InlineData("TESS")]
        [InlineData("TABP")]
        [InlineData("Tinetti")]
        [InlineData("YJK")]
        [InlineData("WHOQOL-100")]
        [InlineData("MMSMHS")]
        [InlineData("PRsexDq")]
        [InlineData("DIS")]
        [InlineData("ICP")]
        [InlineData("Fpt")]
        [InlineData("IADDS")]
        [InlineData("Krawiecka")]
        [InlineData("Method")]
        [InlineData("Waterlow")]
        [InlineData("WSQ")]
        [InlineData("SHEQU")]
        [InlineData("UPI")]
        [InlineData("Y-GT")]
        [InlineData("WORK")]
        [InlineData("WMS-I")]
        [InlineData("WMS-II")]
        [InlineData("WCST")]
        public void ScaleIsAnsweredScoredAndReported(string code, float totalWeight = 1, string factors = "sum")
        {
            AnsweredScoredAndReported(code, totalWeight, factors);
        }

        [Fact]
        public void Scl90CountsPositiveAndNegativeItems()
        {
            // questions alternate between score 1 (negative) and score 3 (positive): 45 of each
            int n = 0;
            var total = (Symptom.Tests.TestScl90.SCL90Assessment.SCL90SummaryScoreInfo)TakeAndReport("SCL90", q => n++ % 2 * 2).TotalScore;

            Assert.Equal(45 + 45 * 3, total.GetTotalScore());
            Assert.Equal(45, total.GetNegative(sitting));
            Assert.Equal(45, total.GetPositive(sitting));
            Assert.Equal(135, total.GetPositiveTotal(sitting));
        }

        [Fact]
        public void UpiCountsYesAnswersAndSortsIntoACategory()
        {
            // every question answered yes (score 1): 60 in the total, 4 lie items, 61-63 and 64 yes
            var assessment = (Symptom.Tests.TestUPI.Assessment)TakeAndReport("UPI", q => 1);

            Assert.All(assessment.Scores, p => Assert.Equal(30, p.GetScore()));
            Assert.Equal(4, ((Symptom.Tests.TestUPI.Assessment.SummaryScore)assessment.TotalScore).GetTotalScore2());
            Assert.Equal(1, assessment.GetCategory());
            Assert.Equal("可疑", assessment.GetAssessmentLevel(60, 4).Name);
            Assert.Equal("有效", assessment.GetAssessmentLevel(60, 2).Name);
        }

        [Fact]
        public void YgTScoresDependOnSex()
        {
            // every question answered with score 2: each factor 4, T 5 for men and 6 for women, P 5
            var assessment = (Symptom.Tests.TestYG.Assessment)TakeAndReport("Y-GT", q => 2);

            var score = (Symptom.Tests.TestYG.Assessment.Score)assessment.Scores[0];
            Assert.Equal(4, score.GetScore());
            Assert.Equal(5, score.GetTScore("男"));
            Assert.Equal(6, score.GetTScore("女"));
            Assert.Equal(5, score.GetPScore("男"));
            Assert.Equal("有效", ((Symptom.Tests.TestYG.Assessment.SummaryScore)assessment.TotalScore).GetDescription("男"));
            Assert.StartsWith("B型", assessment.GetLevelDescription("男"));
        }

        [Fact]
        public void WmsMemoryQuotientComesFromTheAgeTScores()
        {
            // every question answered with score 2: each of 4 factors 4, T 15, total 60, quotient 120, percentile 90
            var assessment = (Symptom.Tests.TestWms_I.Assessment)TakeAndReport("WMS-I", q => 2);
            var total = (Symptom.Tests.TestWms_I.Assessment.SummaryScore)assessment.TotalScore;

            Assert.Equal(60, assessment.GetTotalAgeScore(40, false));
            Assert.Equal(120, total.GetEq(60, false, 40));
            Assert.Equal(90, total.GetPercent(120));
            Assert.Equal("正常", assessment.GetAssessmentLevel(120).Name);
        }

        [Fact]
        public void WcstMarksErrorsAndPerseverativeErrors()
        {
            // always the first reference card: right where a card's first category is the current one (C)
            var results = ((Symptom.Tests.TestWcst.Assessment)TakeAndReport("WCST", q => 0)).GetWcstResult();

            Assert.Equal("CFNCCFNCCFNC", string.Concat(results.Select(p => p.ChooseAnswer)));
            Assert.Equal(6, results.Count(p => p.HasError));
            Assert.Equal(new[] { 5, 9 }, results.Select((p, i) => p.PerseverativeError ? i : -1).Where(i => i >= 0));
        }

        [Fact]
        public void WaterlowDescribesTheItemsScoringThreeOrMore()
        {
            // question k answered with its choice k % 4 (score k % 4): items 04, 08, ... score 3
            int n = 0;
            TakeAndReport("Waterlow", q => n++ % 4);
            Assert.Equal("04、4题，08、8题", ((XRLabel)report.GetType().GetField("labelResultDescription", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).Text);
        }

        [Theory]
        [InlineData("UCLA", 9 * 3 + 11 * 2)] // 9 items reversed (5 - score)
        [InlineData("TCQ", 3 * 3 + 27 * 2)] // 3 items reversed (5 - score)
        [InlineData("TDL", 4 * 4 + 12 * 2)] // 4 items counted twice
        [InlineData("YMRS", 4 * 2 + 7 * 1)] // 4 items counted twice
        public void ReportTotalReversesOrWeighsItems(string code, int total)
        {
            // every question answered with its second choice (score 2; YMRS 1)
            TakeAndReport(code, q => 1);

            var label = (XRRichText)report.GetType().GetField("labelTotalScore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
            Assert.StartsWith(string.Format("总分：<u> {0} </u> 分", total), label.Html);
        }
    }
}
