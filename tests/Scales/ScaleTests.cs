using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
    /// The driver the scale tests share: the settings the reports read, a patient, the scale answered in its own answer
    /// window with keys as a user presses them, and its report filled as TestBase.PreviewReport fills it and exported
    /// to PDF. The patient's number prefixes the PDF files, which are deleted afterwards.
    /// </summary>
    [Collection("Database")]
    public abstract class ScaleTests : TempDatabase, IDisposable
    {
        private static readonly MethodInfo OnKeyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
        protected readonly string resources = Path.Combine(Application.StartupPath, "Resources");
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();
        private readonly bool ownResources;
        private readonly string number;
        protected string sitting;
        protected XtraReport report;

        protected ScaleTests(string number)
        {
            this.number = number;
            ownResources = !Directory.Exists(resources);
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            // the Symptom plug-in, loaded as the program's plug-in manager loads it, so that TestHelper finds its scales
            Assembly.Load("Symptom");
            // the settings the reports read: the upload goes to a port where nothing listens on this machine
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"127.0.0.1:9\" sqlnames=\"\" sqlpasswords=\"\"/></config>");
            Write("best.xml", "<config><checkBox name=\"names\" value=\"示例制作\"/></config>");
            Directory.CreateDirectory(Path.Combine(resources, "webdata"));
        }

        /// <summary>Writes a settings file beside the program; the first write keeps what was there, to put it back.</summary>
        protected void Write(string name, string xml)
        {
            string file = Path.Combine(resources, name);
            Directory.CreateDirectory(resources);
            if (!saved.ContainsKey(file))
                saved[file] = File.Exists(file) ? File.ReadAllText(file) : null;
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml);
        }

        public new void Dispose()
        {
            foreach (string pdf in Directory.GetFiles(Path.Combine(resources, "webdata"), number + "_*.pdf"))
                File.Delete(pdf);
            foreach (var file in saved)
            {
                if (file.Value == null) File.Delete(file.Key);
                else File.WriteAllText(file.Key, file.Value);
            }
            if (ownResources)
                Directory.Delete(resources, true);
            base.Dispose();
        }

        protected Patient AddPatient(string sex = "1", int age = 40)
        {
            var patient = new Patient { Id = "1", PatientNumber = number, PatientName = "被测者", Sex = sex, People = "01", Marital = "01", Education = "01", Profession = "01", Treatment = "01", Source = "01", SchoolNature = "01", Diagnosis = "01", FatherEducation = "01", FatherProfession = "01", MatherEducation = "01", MatherProfession = "01", Address = age.ToString(), Birthday = DateTime.Today.AddYears(-age).AddDays(-1), RegistDate = DateTime.Now, EvaluateDate = DateTime.Now };
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(patient);
                db.SaveChanges();
            }
            return patient;
        }

        /// <summary>
        /// Keys that pick the choice of the question shown: its number, in ComplexAnswer through the scale's options
        /// first; none for -1 (pick answered the question itself).
        /// </summary>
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
            yield return index < 0 ? Keys.None : index < 9 ? Keys.D1 + index : Keys.A + index;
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
                        picked[question.QuestionId] = question.Chooses[Math.Max(index, 0)];
                        foreach (var key in KeysFor(window, index).Concat(new[] { Keys.Enter }))
                            keys.Enqueue(key);
                    }
                    OnKeyUp.Invoke(window, new object[] { new KeyEventArgs(keys.Dequeue()) });
                };
                timer.Start();
                return test.StartTest(patient);
            }
        }

        /// <summary>
        /// Sum of the chosen scores on the questions whose InternalId starts with one of the ids; a pair "a=b" counts 1
        /// when both questions took the same choice.
        /// </summary>
        protected static double Sum(AssessmentInfo assessment, string[] ids)
        {
            Func<string, int> chosen = id => assessment.Result.Single(p => p.QuestionChoseEntity.QuestionEntity.InternalId == id).QuestionChoseEntity.SerialCode;
            return ids.Where(id => id.Contains("=")).Count(id => chosen(id.Split('=')[0]) == chosen(id.Split('=')[1]))
                + assessment.Result.Where(p => ids.Any(id => !id.Contains("=") && p.QuestionChoseEntity.QuestionEntity.InternalId.StartsWith(id))).Sum(p => p.QuestionChoseEntity.Score);
        }

        /// <summary>Runs SQL on the program's database file.</summary>
        protected static System.Data.DataTable Query(string sql)
        {
            using (var conn = new SQLiteConnection(new System.Data.EntityClient.EntityConnectionStringBuilder(Configuration.ConnectionConfiguration.DefaultConnectionString).ProviderConnectionString))
            using (var adapter = new SQLiteDataAdapter(sql, conn))
            {
                var table = new System.Data.DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>Fills the report as TestBase.PreviewReport does before it shows it.</summary>
        protected static XtraReport Fill(ITest test, string sitting)
        {
            return (XtraReport)typeof(TestBase).GetMethod("CreateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { sitting });
        }

        /// <summary>The texts of the controls and of all they hold.</summary>
        protected static IEnumerable<string> Texts(IEnumerable<XRControl> controls)
        {
            foreach (XRControl control in controls)
            {
                yield return control.Text;
                foreach (string text in Texts(control.Controls))
                    yield return text;
            }
        }

        /// <summary>Takes the scale, then fills its report and exports it to PDF; returns its assessment.</summary>
        protected AssessmentInfo TakeAndReport(string code, Func<QuestionInfo, int> pick, Patient patient = null)
        {
            var test = TestHelper.GetTestObject(code, true);
            var picked = new Dictionary<string, ChooseInfo>();
            sitting = TakeTest(test, patient ?? AddPatient(), pick, picked);

            Assert.True(TestOfPatient.GetTestOfPatient(sitting).IsFinished);
            var assessment = test.GetAssessment();
            assessment.InitResult(sitting);
            Assert.Equal(picked.Values.Select(p => p.ChooseId).OrderBy(p => p), assessment.Result.Select(p => p.QuestionChose).OrderBy(p => p));

            var before = Directory.GetFiles(Path.Combine(resources, "webdata"), number + "_*.pdf");
            report = Fill(test, sitting);
            string pdf = Directory.GetFiles(Path.Combine(resources, "webdata"), number + "_*.pdf").Except(before).SingleOrDefault();
            if (pdf == null)
            {
                // a report with no export of its own: exported as the preview's export command does
                pdf = Path.Combine(resources, "webdata", number + "_" + code + ".pdf");
                report.ExportToPdf(pdf);
            }
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            return assessment;
        }

        /// <summary>
        /// Takes the scale with question k (from 0, in the order shown) answered by its choice k % (number of choices),
        /// then checks each factor (factors: "sum", "mean" of its questions, or "own" rules checked elsewhere) and the
        /// total, the sum of its questions times totalWeight.
        /// </summary>
        protected void AnsweredScoredAndReported(string code, float totalWeight, string factors)
        {
            int n = 0;
            var assessment = TakeAndReport(code, q => n++ % q.Chooses.Count);

            Assert.NotEmpty(assessment.Result);
            foreach (var score in assessment.Scores.Where(p => factors != "own"))
                Assert.Equal(Sum(assessment, score.IncludeIds) / (factors == "mean" ? score.IncludeIds.Length : 1), score.GetScore());
            Assert.Equal(Sum(assessment, assessment.TotalScore.IncludeIds) * totalWeight, assessment.TotalScore.GetTotalScore());
        }
    }
}
