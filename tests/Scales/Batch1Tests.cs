using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using Data;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using SystemKernel.Authorization.Member;
using Tests.Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>
    /// Scales of batch 1: each is found by its code, installed from its resource, answered in its own answer window,
    /// scored by its own assessment and its report filled and exported to PDF.
    /// </summary>
    public class Batch1Tests : ScaleTests
    {
        public Batch1Tests() : base("B1")
        {
        }

        [Theory]
        [InlineData("QPZ")]
        [InlineData("RCCP")]
        [InlineData("RESES")]
        [InlineData("Feeling integration")]
        [InlineData("QSA")]
        [InlineData("CABP")]
        [InlineData("ABC")]
        [InlineData("ADL")]
        [InlineData("AIS")]
        [InlineData("ATQ")]
        [InlineData("Abbey")]
        [InlineData("ADULT")]
        [InlineData("BLQX")]
        [InlineData("BAI", 1.19f)] // total: the sum times 1.19
        [InlineData("Barthel")]
        [InlineData("BDI")]
        [InlineData("Berg")]
        [InlineData("BM")]
        [InlineData("BRMS")]
        [InlineData("Braden")]
        [InlineData("BPRS", 1, "mean")] // factors: the mean of their questions
        [InlineData("CARS")]
        [InlineData("CBCL")]
        [InlineData("CCBT20")]
        [InlineData("CSCS")]
        [InlineData("CSQ", 1, "mean")]
        [InlineData("CTS-R")]
        [InlineData("CABRS", 1, "own")] // reverse-scored questions: CabrsReverseScoredQuestions
        [InlineData("FAD")]
        [InlineData("FES-CV", 1, "own")] // arithmetic factors: FescvFactorSubtractsItsInclude1
        [InlineData("FIM")]
        [InlineData("FIVE")]
        [InlineData("ASLEC")]
        public void ScaleIsAnsweredScoredAndReported(string code, float totalWeight = 1, string factors = "sum")
        {
            AnsweredScoredAndReported(code, totalWeight, factors);
        }

        /// <summary>Picks the choice by the question's InternalId, the first choice for the others.</summary>
        private static Func<QuestionInfo, int> By(Dictionary<string, int> choices)
        {
            return q => choices.ContainsKey(q.InternalId) ? choices[q.InternalId] : 0;
        }

        [Fact]
        public void BaiTotalIsTheSumTimes119()
        {
            // 20 questions, each answered with its first choice (score 1)
            var assessment = TakeAndReport("BAI", q => 0);
            Assert.Equal(23.8, assessment.TotalScore.GetTotalScore(), 4);
            Assert.Equal("无明显焦虑", assessment.GetAssessmentLevel(assessment.TotalScore.GetTotalScore()).Name);
        }

        [Fact]
        public void BprsFactorIsTheMeanOfItsQuestions()
        {
            // question 01 scored 7, the other eleven 1: factor 1 (01,02,03) = 9 / 3
            var assessment = TakeAndReport("BPRS", By(new Dictionary<string, int> { { "01", 6 } }));
            Assert.Equal(new double[] { 3, 1, 1, 1 }, assessment.Scores.Select(p => p.GetScore()));
            Assert.Equal(18, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void CsqFactorIsTheMeanOfItsQuestions()
        {
            // question 04 scored 4, the other eight 1: factor 2 (04,05,06) = 6 / 3
            var assessment = TakeAndReport("CSQ", By(new Dictionary<string, int> { { "04", 3 } }));
            Assert.Equal(new double[] { 1, 2, 1 }, assessment.Scores.Select(p => p.GetScore()));
        }

        [Fact]
        public void CabrsSkipsQuestionsForOtherAgesAndReversesInclude2()
        {
            // a 40-year-old is not asked question 04 (0~12); every question asked is answered with the choice scored 1
            var assessment = TakeAndReport("CABRS", q => 1);
            Assert.DoesNotContain(assessment.Result, p => p.QuestionChoseEntity.QuestionEntity.InternalId == "04");
            // factor 1: 01 + 02 = 2, and its Include2 question 03 reversed: its highest score 3 - 1 = 2
            Assert.Equal(4, assessment.Scores[0].GetScore());
            Assert.Equal(1, assessment.Scores[1].GetScore());
            Assert.Equal(4, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void FescvFactorSubtractsItsInclude1()
        {
            // no (0) on 03, yes (1) on the others: factor 1 = 01 + 02 - 03 = 2, factor 2 = 04 + 05 - 06 = 1
            var assessment = TakeAndReport("FES-CV", q => q.InternalId == "03" ? 1 : 0);
            Assert.Equal(new double[] { 2, 1 }, assessment.Scores.Select(p => p.GetScore()));
        }

        [Fact]
        public void FiveTScoresFollowTheSexOfThePatient()
        {
            // every question yes (1): each factor's raw score is 4, its T score 75 in the women's norms, 70 in the men's
            var assessment = TakeAndReport("FIVE", q => 0, AddPatient("2"));
            var factor = (Symptom.Tests.TestFive.FiveAssessment.FiveScore)assessment.Scores[0];
            Assert.Equal(75, factor.GetTScore("女"));
            Assert.Equal(70, factor.GetTScore("男"));
            var texts = Texts(report.Controls).ToList();
            Assert.Equal(5, texts.Count(t => t == "75"));
            Assert.Contains(texts, t => t != null && t.Contains("Tya典型。"));
        }

        [Fact]
        public void CbclShowsTheBehaviourFactorsOfThePatientsSex()
        {
            TakeAndReport("CBCL", q => 2, AddPatient("2", 10));
            var texts = Texts(report.Controls).ToList();
            Assert.Contains("行为因子1(女)", texts);
            Assert.DoesNotContain("行为因子1(男)", texts);
            // each behaviour factor scores 6, within its description's reference range 4~6
            Assert.Contains(texts, t => t != null && t.Contains("行为因子2偏高。"));
        }

        [Fact]
        public void CscsPercentileAndFactorDescriptionsFollowTheScores()
        {
            // every question yes (1): each factor scores 3 (description range 1~4, bounds excluded), the total 18
            var assessment = (Symptom.Tests.TestCscs.CscsAssessment)TakeAndReport("CSCS", q => 0);
            Assert.Equal(70, ((Symptom.Tests.TestCscs.CscsAssessment.CscsSummaryScoreInfo)assessment.TotalScore).ScorePercent);
            Assert.Equal(string.Concat(Enumerable.Range(1, 6).Select(i => "因子" + i + "偏高。\n")), assessment.GetScoreDesciption());
        }

        [Fact]
        public void RccpTypeIsNamedByItsTwoHighestFactors()
        {
            // factor B: four yes, factor A: two yes (0111, 0112), factor C: none
            var assessment = (Symptom.Tests.TestRccp.Assessment)TakeAndReport("RCCP", q => q.InternalId.StartsWith("012") || q.InternalId == "0111" || q.InternalId == "0112" ? 0 : 1);
            Assert.Equal("BA", assessment.TypeName);
            Assert.Equal("BA型", ((Symptom.Tests.TestRccp.Assessment.Level)assessment.GetLevel()).Title);
            Assert.Equal("B", assessment.GetBigScore().Name);
        }

        [Fact]
        public void AslecFactorsAboveAndBelowTheirNormalRanges()
        {
            // factor 01: three events rated 4 (12, above 1~6); factor 02: none happened (0, below); factor 03: rated 1 (3)
            var assessment = (Symptom.Tests.TestAslec.AslecAssessment)TakeAndReport("ASLEC", q => q.InternalId.StartsWith("01") ? 4 : q.InternalId.StartsWith("02") ? 0 : 1);
            Assert.Equal("01", assessment.OverLevel(null));
            Assert.Equal("02", assessment.LowLevel(null));
        }

        [Fact]
        public void BmEndsAfterTenNoInARow()
        {
            // YesNoContinuousAnswer finishes the test at the tenth "no" (score 0) in a row, out of 24 questions
            var assessment = TakeAndReport("BM", q => 1);
            Assert.Equal(10, assessment.Result.Count);
            Assert.Equal(0, assessment.TotalScore.GetTotalScore());
        }
    }
}
