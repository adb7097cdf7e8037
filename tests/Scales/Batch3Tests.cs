using System;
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
    /// Scales of batch 3: each is found by its code, installed from its resource, answered in its own answer window,
    /// scored by its own assessment and its report filled and exported to PDF.
    /// </summary>
    public class Batch3Tests : ScaleTests
    {
        public Batch3Tests() : base("B3")
        {
        }

        [Theory]
        [InlineData("NDI")]
        [InlineData("PCL")]
        [InlineData("Olson")]
        [InlineData("Atmt")]
        [InlineData("SDSS-2")]
        [InlineData("SERS")]
        [InlineData("MMSE")]
        [InlineData("MOCI")]
        [InlineData("MUSH")]
        [InlineData("NSI")]
        [InlineData("PACQOL")]
        [InlineData("PSWQ")]
        [InlineData("QIDSSR16")]
        [InlineData("RSS")]
        [InlineData("SAD")]
        [InlineData("SCAG")]
        [InlineData("SDS")]
        [InlineData("PRS")]
        [InlineData("PSP")]
        [InlineData("SANS")]
        [InlineData("SAPS")]
        [InlineData("MORSE")]
        [InlineData("PDQ-4+")]
        [InlineData("NOSIE", "own")] // factors: NosieFactorsTakeTheirConstantAndTheTotalFactorTheirDifference
        [InlineData("PANSS")] // a factor with Include1: less the sum of those
        [InlineData("MMPI-399", "mmpi")] // factors: the answers coded 10 on Include_T, 20 on Include_F, 30 on Include_U
        [InlineData("MMPI-399j", "mmpi")]
        [InlineData("MMPI-177", "mmpi")]
        [InlineData("MMPI-177j", "mmpi")]
        [InlineData("MMPI-566", "mmpi")]
        [InlineData("PSQI", "own")] // factors: PsqiBandsItsNumbersAndCountsFactorFourAsTwo
        [InlineData("ENNEAGRAM", "choice")] // factors: the chosen choices whose ItemNo is the factor's name
        [InlineData("QIZHI", "-45")] // factors: the sum less 45
        public void ScaleIsAnsweredScoredAndReported(string code, string factorRule = null)
        {
            // question k (counting from 0 in the order shown) is answered with its choice k % (number of choices)
            int n = 0;
            var assessment = TakeAndReport(code, q => n++ % q.Chooses.Count);

            Assert.NotEmpty(assessment.Result);
            foreach (var score in assessment.Scores.Where(p => factorRule != "own"))
                Assert.Equal(factorRule == "mmpi" ? assessment.Result.Count(p => ((string)score.GetType().GetProperty(new[] { "Include_T", "Include_F", "Include_U" }[p.QuestionChoseEntity.SerialCode / 10 - 1])
                    .GetValue(score)).Split(',').Contains(p.QuestionChoseEntity.QuestionEntity.InternalId))
                    : factorRule == "choice" ? assessment.Result.Where(p => p.QuestionChoseEntity.ItemNo == score.Name).Sum(p => p.QuestionChoseEntity.Score)
                    : Sum(assessment, score.IncludeIds) + (factorRule == "-45" ? -45 : 0) - Sum(assessment, (score as Symptom.Tests.TestPanss.Assessment.Score)?.Include ?? new string[0]), score.GetScore());
            Assert.Equal(Sum(assessment, assessment.TotalScore.IncludeIds), assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void NosieFactorsTakeTheirConstantAndTheTotalFactorTheirDifference()
        {
            // every question answered with its third choice (score 2): positive 5 x 2 = 10, negative 10 with Const 1
            var assessment = TakeAndReport("NOSIE", q => 2);
            Assert.Equal(new double[] { 20, 22, 96 + 20 - 22 }, assessment.Scores.OrderBy(p => p.Name).Select(p => p.GetScore()));
            Assert.Equal(20, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void PsqiBandsItsNumbersAndCountsFactorFourAsTwo()
        {
            // each number left at 0 and each choice its first (score 0): Score3 bands 0 hours as 3, Score4 is 2
            var assessment = TakeAndReport("PSQI", q => 0);
            Assert.Equal(new double[] { 0, 0, 3, 2, 0, 0, 0 }, assessment.Scores.OrderBy(p => p.Name).Select(p => p.GetScore()));
            Assert.Equal(0, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void PsqiLatencyFactorAddsTheItemsTheEditorGivesIt()
        {
            // item 02 at a number under 16 (band 0), each choice its second (score 1): with 05 and 06 added, 0 + 1 + 1
            var assessment = TakeAndReport("PSQI", q => q.Chooses.Count > 1 ? 1 : 0);
            var latency = assessment.Scores.Single(p => p.Name == "Score2");
            latency.IncludeIds = new[] { "02", "05", "06" };
            Assert.Equal(2, latency.GetScore());
        }

        [Fact]
        public void PanssSeventhFactorAtTwelveReadsAverage()
        {
            // items 04, 05 and 06 at their fourth choice (score 4): factor 07 is 12, level 49, band 平均 (45-55)
            TakeAndReport("PANSS", q => new[] { "04", "05", "06" }.Contains(q.InternalId) ? 3 : 0);
            Assert.Equal("平均", ((XRLabel)report.GetType().GetField("textBox15", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).Text);
        }

        [Theory]
        [InlineData("PSWQ", "labelTotalScore", "总分：<u> 36 </u>")] // items 1, 2, 3, 10, 15 reversed (6 - 1) and 11 x 1
        [InlineData("SDS", "labelTotalScore", "标准分：<u>25</u>")] // standard score: 20 x 1 x 1.25
        [InlineData("MUSH", "labelResult", "T分：72")] // T: 24 x 2 + 24
        [InlineData("SCAG", "xrRichText1", "正常。")] // total 20 x 1: the scale's level 正常 (20~79)
        public void ReportScoresItsFirstChoices(string code, string label, string text)
        {
            TakeAndReport(code, q => 0);
            Assert.Contains(text, ((XRRichText)report.GetType().GetField(label, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).Html);
        }
    }
}
