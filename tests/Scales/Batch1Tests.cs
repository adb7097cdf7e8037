using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.TestQuestion;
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
    [Collection("Database")]
    public class Batch1Tests : TempDatabase, IDisposable
    {
        private static readonly MethodInfo KeyUp = typeof(AnswerQuestions).GetMethod("HeardTestKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
        private readonly string resources = Path.Combine(Application.StartupPath, "Resources");
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

        public Batch1Tests()
        {
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            Assembly.Load("Symptom");
            // the settings the reports read: the upload goes to a port where nothing listens on this machine
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"127.0.0.1:9\" sqlnames=\"\" sqlpasswords=\"\"/></config>");
            Write("best.xml", "<config><checkBox name=\"names\" value=\"示例制作\"/></config>");
            Directory.CreateDirectory(Path.Combine(resources, "webdata"));
        }

        private void Write(string name, string xml)
        {
            string file = Path.Combine(resources, name);
            Directory.CreateDirectory(resources);
            saved[file] = File.Exists(file) ? File.ReadAllText(file) : null;
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml);
        }

        public new void Dispose()
        {
            foreach (string pdf in Directory.GetFiles(Path.Combine(resources, "webdata"), "B1_*.pdf"))
                File.Delete(pdf);
            foreach (var file in saved)
            {
                if (file.Value == null) File.Delete(file.Key);
                else File.WriteAllText(file.Key, file.Value);
            }
            base.Dispose();
        }

        private static Patient AddPatient(string sex = "1", int age = 40)
        {
            var patient = new Patient { Id = "1", PatientNumber = "B1", PatientName = "被测者", Sex = sex, People = "01", Marital = "01", Education = "01", Profession = "01", Treatment = "01", SchoolNature = "01", Diagnosis = "01", FatherEducation = "01", FatherProfession = "01", MatherEducation = "01", MatherProfession = "01", Address = age.ToString(), Birthday = DateTime.Today.AddYears(-age).AddDays(-1), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }
            return patient;
        }

        /// <summary>Keys that pick the choice of the question shown: its number, in ComplexAnswer through the scale's options first.</summary>
        private static IEnumerable<Keys> KeysFor(AnswerQuestions window, int index)
        {
            var complex = window.TestObject as Symptom.Tests.TestComplex;
            if (complex != null)
            {
                var options = complex.Complex.Options;
                int final = options.FindIndex(p => p.ChooseIndex == index);
                yield return Keys.D1 + (final >= 0 ? final : options.FindIndex(p => p.ChooseIndex < 0));
                if (final >= 0) yield break;
            }
            yield return index < 9 ? Keys.D1 + index : Keys.A + index;
        }

        /// <summary>
        /// Takes the test in its answer window as a user does: for each question shown, the keys of the choice that
        /// pick gives, then Enter. Returns the sitting; picked gets the choice picked for each question.
        /// </summary>
        private static string TakeTest(ITest test, Patient patient, Func<QuestionInfo, int> pick, Dictionary<string, ChooseInfo> picked)
        {
            var keys = new Queue<Keys>();
            var ticks = 0;
            using (var timer = new Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<AnswerQuestions>().FirstOrDefault(p => p.Visible);
                    if (window == null || Application.OpenForms.OfType<WaitDialog>().Any()) return;
                    if (++ticks > 5000) { window.Dispose(); return; }
                    if (keys.Count == 0)
                    {
                        var question = window.TestObject.Current;
                        int index = pick(question);
                        picked[question.QuestionId] = question.Chooses[index];
                        foreach (var key in KeysFor(window, index).Concat(new[] { Keys.Enter }))
                            keys.Enqueue(key);
                    }
                    KeyUp.Invoke(window, new object[] { window, new KeyEventArgs(keys.Dequeue()) });
                };
                timer.Start();
                return test.StartTest(patient);
            }
        }

        /// <summary>Sum of the chosen scores on the questions whose InternalId starts with one of the ids.</summary>
        private static double Sum(AssessmentInfo assessment, string[] ids)
        {
            return assessment.Result.Where(p => ids.Any(id => p.QuestionChoseEntity.QuestionEntity.InternalId.StartsWith(id))).Sum(p => p.QuestionChoseEntity.Score);
        }

        /// <summary>Takes the scale, then fills its report as TestBase.PreviewReport does; returns its assessment.</summary>
        private AssessmentInfo TakeAndReport(string code, Func<QuestionInfo, int> pick, Patient patient = null)
        {
            XtraReport report;
            return TakeAndReport(code, pick, out report, patient);
        }

        private AssessmentInfo TakeAndReport(string code, Func<QuestionInfo, int> pick, out XtraReport report, Patient patient = null)
        {
            var test = TestHelper.GetTestObject(code, true);
            var picked = new Dictionary<string, ChooseInfo>();
            string sitting = TakeTest(test, patient ?? AddPatient(), pick, picked);

            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = test.GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(picked.Values.Select(p => p.ChooseId).OrderBy(p => p), assessment.Result.Select(p => p.QuestionChose).OrderBy(p => p));

            var before = Directory.GetFiles(Path.Combine(resources, "webdata"), "B1_*.pdf");
            report = (XtraReport)typeof(TestBase).GetMethod("CreateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { sitting });
            string pdf = Directory.GetFiles(Path.Combine(resources, "webdata"), "B1_*.pdf").Except(before).SingleOrDefault();
            if (pdf == null)
            {
                // a report with no export of its own: exported as the preview's export command does
                pdf = Path.Combine(resources, "webdata", "B1_" + code + ".pdf");
                report.ExportToPdf(pdf);
            }
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            return assessment;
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
            // question k (counting from 0 in the order shown) is answered with its choice k % (number of choices)
            int n = 0;
            var assessment = TakeAndReport(code, q => n++ % q.Chooses.Count);

            Assert.NotEmpty(assessment.Result);
            foreach (var score in assessment.Scores.Where(p => factors != "own"))
                Assert.Equal(Sum(assessment, score.IncludeIds) / (factors == "mean" ? score.IncludeIds.Length : 1), score.GetScore());
            Assert.Equal(Sum(assessment, assessment.TotalScore.IncludeIds) * totalWeight, assessment.TotalScore.GetTotalScore());
        }

        private static IEnumerable<string> Texts(IEnumerable<XRControl> controls)
        {
            foreach (XRControl control in controls)
            {
                yield return control.Text;
                foreach (string text in Texts(control.Controls))
                    yield return text;
            }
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
            XtraReport report;
            var assessment = TakeAndReport("FIVE", q => 0, out report, AddPatient("2"));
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
            XtraReport report;
            TakeAndReport("CBCL", q => 2, out report, AddPatient("2", 10));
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
