using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Data;
using Data.DataModel;
using Symptom.Tests;
using Symptom.Views;
using Tests.Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>
    /// Scales of batch 2: each is found by its code, installed from its resource, answered in its own answer window,
    /// scored by its own assessment and its report filled and exported to PDF.
    /// </summary>
    public class Batch2Tests : ScaleTests
    {
        public Batch2Tests() : base("B2")
        {
        }

        /// <summary>A factor's score by its definition: the chosen scores of its items summed, with the scale's own arithmetic.</summary>
        private static double Expected(AssessmentInfo assessment, AssessmentInfo.ScoreInfo score)
        {
            double sum = Sum(assessment, score.IncludeIds);
            var faces = score as TestFaces.FacesAssessment.FacesScore;
            if (faces != null) return sum - Sum(assessment, faces.Include1) + faces.Const;
            if (score is TestEpps.EppsAssessment.EppsScore)
                return assessment.Result.Where(p => p.QuestionChoseEntity.ItemNo == score.Name).Sum(p => p.QuestionChoseEntity.Score);
            var cpi = score as TestCpi.Assessment.Score;
            if (cpi != null) return sum + cpi.Include2.Length - Sum(assessment, cpi.Include2);
            return score is TestConners.ConnersAssessment.ConnersScore ? sum / score.IncludeIds.Length : sum;
        }

        [Theory]
        [InlineData("CGI")]
        [InlineData("EPSR")]
        [InlineData("FuglMeyer")]
        [InlineData("GDS")]
        [InlineData("HAMD")]
        [InlineData("HAMA")]
        [InlineData("HDS")]
        [InlineData("Hachinski")]
        [InlineData("Holland")]
        [InlineData("ICI")]
        [InlineData("IPQ")]
        [InlineData("IQ")]
        [InlineData("IUS")]
        [InlineData("JSB")]
        [InlineData("Leahy")]
        [InlineData("MBTI")]
        [InlineData("MCQ30")]
        [InlineData("CMI")]
        [InlineData("CONNERS")]
        [InlineData("MHT")]
        [InlineData("FACESII-CV")]
        [InlineData("EPQ-1")]
        [InlineData("EPQ-2")]
        [InlineData("CPI")]
        [InlineData("ICD")]
        [InlineData("EPPS")]
        [InlineData("16PF")]
        [InlineData("MAST")]
        [InlineData("CMS-I")]
        [InlineData("CMS-II")]
        [InlineData("LES")]
        [InlineData("CRT")]
        public void ScaleIsAnsweredScoredAndReported(string code, float totalWeight = 1)
        {
            // question k (counting from 0 in the order shown) is answered with its choice k % (number of choices)
            int n = 0;
            var assessment = TakeAndReport(code, q => n++ % q.Chooses.Count);

            Assert.NotEmpty(assessment.Result);
            foreach (var score in assessment.Scores)
                Assert.Equal(Expected(assessment, score), score.GetScore(), 6);
            Assert.Equal(Sum(assessment, assessment.TotalScore.IncludeIds) * totalWeight, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void ConnersFactorIsTheMeanOverItsItems()
        {
            // items 1-6 answered with the choices scored 0,1,2,3,0,1: factor A (items 1-3) 3/3, factor B (items 4-6) 4/3
            int n = 0;
            var scores = TakeAndReport("CONNERS", q => n++ % 4).Scores;
            Assert.Equal(1, scores[0].GetScore(), 6);
            Assert.Equal(4.0 / 3, scores[1].GetScore(), 6);
        }

        [Fact]
        public void FacesFactorTakesOffItsSecondItemsAndAddsItsConstant()
        {
            // items answered with the choices scored 1,2,3,4,5,1,2,3: A = (1+2) - (3+4) + 10, B = (5+1) - (2+3) + 10
            int n = 0;
            var scores = TakeAndReport("FACESII-CV", q => n++ % 5).Scores;
            Assert.Equal(6, scores[0].GetScore());
            Assert.Equal(11, scores[1].GetScore());
        }

        [Theory]
        [InlineData("1", "00201", "00202")]
        [InlineData("2", "00202", "00201")]
        public void CmiAsksOnlyTheItemsOfThePatientsSex(string sex, string asked, string skipped)
        {
            var assessment = TakeAndReport("CMI", q => 1, AddPatient(sex));
            var ids = assessment.Result.Select(p => p.QuestionChoseEntity.QuestionEntity.InternalId).ToList();
            Assert.Contains(asked, ids);
            Assert.DoesNotContain(skipped, ids);
            Assert.Equal(7, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void EpqTScoreIsLookedUpInThePatientsSexTable()
        {
            // every factor has its first item answered 否 (0) and its second 是 (1): raw 1, T 50 for men and 55 for women
            int n = 0;
            var assessment = TakeAndReport("EPQ-1", q => n++ % 2, AddPatient("2"));
            foreach (TestEPQ1.Assessment.Score score in assessment.Scores)
            {
                Assert.Equal(1, score.GetScore());
                Assert.Equal(55, score.GetTScore(40, "女"));
                Assert.Equal(50, score.GetTScore(40, "男"));
            }
        }

        [Fact]
        public void CpiCountsItsSecondItemsReversedAndLooksUpTheTScore()
        {
            // every factor: its item answered 否 (0), its reversed item answered 是 (1 point off): raw 0 + 1 - 1 = 0, T 30 for men
            int n = 0;
            var assessment = TakeAndReport("CPI", q => n++ % 2);
            foreach (TestCpi.Assessment.Score score in assessment.Scores)
            {
                Assert.Equal(0, score.GetScore());
                Assert.Equal(30, score.GetTScore("男"));
            }
        }

        [Fact]
        public void IcdTScoreIsLookedUpBySexAndRawScore()
        {
            // both items of every factor answered 是: raw 2, T 60 in the women's rows
            var woman = AddPatient("2");
            foreach (TestIcd.IcdAssessment.IcdScore score in TakeAndReport("ICD", q => 1, woman).Scores)
                Assert.Equal(60, score.GetTScore(new TestOfPatient { Modified = DateTime.Now }, woman));
        }

        [Fact]
        public void EppsCountsEachChoiceForTheFactorItNamesAndComparesTheRepeatedItem()
        {
            // first choice everywhere: A in questions 1, 2 and 4, B in question 3; question 4 repeats question 1 alike
            var assessment = TakeAndReport("EPPS", q => 0);
            Assert.Equal(new double[] { 3, 1, 0 }, assessment.Scores.Select(p => p.GetScore()));
            Assert.Equal(1, ((TestEpps.EppsAssessment.EppsSummaryScoreInfo)assessment.TotalScore).Consistency.GetConsistencyValue());
        }

        [Fact]
        public void GqoliFactorEvaluatesItsExpressionAndTheTotalIsRescaled()
        {
            // taken and reported here rather than in the theory: its total is not a sum of items
            // items F1, F2, F3, F5 answered with the choices scored 1, 2, 3, 4: factor 1 = F1+F2 = 3, factor 2 = F3+F5 = 7
            int n = 0;
            var assessment = (TestGqoli.GqoliAssessment)TakeAndReport("GQOLI-74", q => n++ % 5);
            foreach (var f in assessment.FS.Values) f.InitScore();
            Assert.Equal(3, assessment.Scores[0].GetScore());
            Assert.Equal(7, assessment.Scores[1].GetScore());
            Assert.Equal((10 - 80) * 100 / 320.0, assessment.TotalScore.GetTotalScore());
        }

        [Fact]
        public void CattellStandardScoreIsLookedUpByProfessionAndSex()
        {
            // every item answered with its second choice: raw 1, standard 5
            foreach (TestCattell.CattellAssessment.CattellScore score in TakeAndReport("16PF", q => 1).Scores)
                Assert.Equal(5, score.GetPersonal("其他").GetSexScore("男").GetConverter(score.GetScore()).Value);
        }

        [Fact]
        public void MastScoreIsConvertedByItsTable()
        {
            // items 3-6 answered 否, 是, 否, 是: Score1 raw 2, T 50
            int n = 0;
            var score = (TestMAST.Assessment.Score)TakeAndReport("MAST", q => n++ % 2).Scores[0];
            Assert.Equal(2, score.GetScore());
            Assert.Equal(50, score.GetTScore());
        }

        [Fact]
        public void CmsMemoryQuotientComesFromTheSumOfTheTScores()
        {
            // every memory item answered with its last choice (2 points): raw 4 a subtest, T 10 each, T total 30, quotient 105
            var assessment = TakeAndReport("CMS-I", q => q.Chooses.Count - 1);
            var scores = assessment.Scores.Cast<TestCms_I.Assessment.Score>().ToList();
            Assert.All(scores, p => Assert.Equal(4, p.GetScore()));
            int total = (int)scores.Sum(p => p.GetTScore(false));
            Assert.Equal(105, ((TestCms_I.Assessment.SummaryScore)assessment.TotalScore).GetEq(total, false, 40));
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(p => new[] { p }.Concat(Descendants(p)));
        }

        [Fact]
        public void LesScoresEachEventByItsRatingsAndKeepsGoodAndBadApart()
        {
            // each event rated in its item: kind 2, good (1) or bad (-1) in turn, 2, 3: +12 or -12;
            // a factor (two events) 24, the good and the bad events 36 each
            var checks = typeof(LesChooseItem).GetField("_Checks", BindingFlags.Instance | BindingFlags.NonPublic);
            int n = 0;
            var assessment = (TestLes.Assessment)TakeAndReport("LES", q =>
            {
                var item = Descendants(Application.OpenForms.OfType<LesAnswer>().First()).OfType<LesChooseItem>().First(p => ((TestItem)p.Tag).Question == q);
                var boxes = (CheckBox[])checks.GetValue(item);
                foreach (int k in new[] { 2, 5, n++ % 2 == 0 ? 10 : 11, 14, 19 }) boxes[k].Checked = true;
                return -1;
            });
            Assert.All(assessment.Scores, p => Assert.Equal(24, p.GetScore()));
            double good, bad;
            assessment.GetOtherScore(out good, out bad);
            Assert.Equal(new[] { 36.0, 36.0, 72.0 }, new[] { good, bad, assessment.TotalScore.GetTotalScore() });
        }

        [Fact]
        public void CrtIqIsTheNormRowOfTheTotalOrTheNextAboveIt()
        {
            // each group answered with choices scored 0, 1, 0: total 2, IQ 90; a total of 3 takes the row of 4 (IQ 105)
            int n = 0;
            var summary = (TestCrt.CrtAssessment.CrtSummaryScoreInfo)TakeAndReport("CRT", q => n++ % 3).TotalScore;
            Assert.Equal(2, summary.GetTotalScore());
            Assert.Equal(90, summary.GetIQ("城市", 480, 2).IQValue);
            Assert.Equal(105, summary.GetIQ("城市", 480, 3).IQValue);
        }
    }
}
