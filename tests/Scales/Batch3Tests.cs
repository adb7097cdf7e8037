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
    /// Scales of batch 3: each is found by its code, installed from its resource, answered in its own answer window,
    /// scored by its own assessment and its report filled and exported to PDF.
    /// </summary>
    [Collection("Database")]
    public class Batch3Tests : TempDatabase, IDisposable
    {
        private static readonly MethodInfo KeyUp = typeof(AnswerQuestions).GetMethod("HeardTestKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
        private readonly string resources = Path.Combine(Application.StartupPath, "Resources");
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();
        private XtraReport report;

        public Batch3Tests()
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
            foreach (string pdf in Directory.GetFiles(Path.Combine(resources, "webdata"), "B3_*.pdf"))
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
            var patient = new Patient { Id = "1", PatientNumber = "B3", PatientName = "被测者", Sex = sex, People = "01", Marital = "01", Education = "01", Profession = "01", Treatment = "01", Address = age.ToString(), Birthday = DateTime.Today.AddYears(-age).AddDays(-1), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }
            return patient;
        }

        /// <summary>
        /// Takes the test in its answer window as a user does: for each question shown, the key of the choice that
        /// pick gives (by the question and its choices), then Enter. Returns the sitting and the choice picked for each question.
        /// </summary>
        private static string TakeTest(ITest test, Patient patient, Func<QuestionInfo, int> pick, Dictionary<string, ChooseInfo> picked)
        {
            var enter = false;
            var ticks = 0;
            using (var timer = new Timer { Interval = 10 })
            {
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<AnswerQuestions>().FirstOrDefault(p => p.Visible);
                    if (window == null || Application.OpenForms.OfType<WaitDialog>().Any()) return;
                    if (++ticks > 5000) { window.Dispose(); return; }
                    var key = Keys.Enter;
                    if (!enter)
                    {
                        var question = window.TestObject.Current;
                        int index = pick(question);
                        picked[question.QuestionId] = question.Chooses[index];
                        key = index < 9 ? Keys.D1 + index : Keys.A + index;
                    }
                    enter = !enter;
                    KeyUp.Invoke(window, new object[] { window, new KeyEventArgs(key) });
                };
                timer.Start();
                return test.StartTest(patient);
            }
        }

        /// <summary>
        /// Sum of the chosen scores on the questions whose InternalId starts with one of the ids; a pair "a=b" counts 1
        /// when both questions took the same choice.
        /// </summary>
        private static double Sum(AssessmentInfo assessment, string[] ids)
        {
            Func<string, int> chosen = id => assessment.Result.Single(p => p.QuestionChoseEntity.QuestionEntity.InternalId == id).QuestionChoseEntity.SerialCode;
            return ids.Where(id => id.Contains("=")).Count(id => chosen(id.Split('=')[0]) == chosen(id.Split('=')[1]))
                + assessment.Result.Where(p => ids.Any(id => !id.Contains("=") && p.QuestionChoseEntity.QuestionEntity.InternalId.StartsWith(id))).Sum(p => p.QuestionChoseEntity.Score);
        }

        /// <summary>Takes the scale, then fills its report as TestBase.PreviewReport does; returns its assessment.</summary>
        private AssessmentInfo TakeAndReport(string code, Func<QuestionInfo, int> pick, Patient patient = null)
        {
            var test = TestHelper.GetTestObject(code, true);
            var picked = new Dictionary<string, ChooseInfo>();
            string sitting = TakeTest(test, patient ?? AddPatient(), pick, picked);

            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = test.GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(picked.Values.Select(p => p.ChooseId).OrderBy(p => p), assessment.Result.Select(p => p.QuestionChose).OrderBy(p => p));

            var before = Directory.GetFiles(Path.Combine(resources, "webdata"), "B3_*.pdf");
            report = (XtraReport)typeof(TestBase).GetMethod("CreateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { sitting });
            string pdf = Directory.GetFiles(Path.Combine(resources, "webdata"), "B3_*.pdf").Except(before).SingleOrDefault();
            if (pdf == null)
            {
                // a report with no export of its own: exported as the preview's export command does
                pdf = Path.Combine(resources, "webdata", "B3_" + code + ".pdf");
                report.ExportToPdf(pdf);
            }
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            return assessment;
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

        [Theory]
        [InlineData("PSWQ", "labelTotalScore", "总分：<u> 36 </u>")] // items 1, 2, 3, 10, 15 reversed (6 - 1) and 11 x 1
        [InlineData("SDS", "labelTotalScore", "标准分：<u>25</u>")] // standard score: 20 x 1 x 1.25
        [InlineData("MUSH", "labelResult", "T分：72")] // T: 24 x 2 + 24
        public void ReportScoresItsFirstChoices(string code, string label, string text)
        {
            TakeAndReport(code, q => 0);
            Assert.Contains(text, ((XRRichText)report.GetType().GetField(label, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report)).Html);
        }
    }
}
