using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Data;
using Data.DataModel;
using Xunit;

namespace Tests.Reports
{
    /// <summary>
    /// A patient as an answer card registers one (number, name and sex only) takes SAS; its report is filled and
    /// exported to PDF as TestBase.PreviewReport does, the dictionary fields blank.
    /// </summary>
    [Collection("Database")]
    public class CardPatientReportTests : Tests.Data.TempDatabase, IDisposable
    {
        private readonly string resources = Path.Combine(Application.StartupPath, "Resources");
        private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

        public CardPatientReportTests()
        {
            // no web service: the report's upload fails and is swallowed, as the code has it
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"127.0.0.1:1\" sqlnames=\"\" sqlpasswords=\"\"/></config>");
            Write("best.xml", "<config><checkBox name=\"names\" value=\"示例制作\"/></config>");
            Directory.CreateDirectory(Path.Combine(resources, "webdata"));
            SystemKernel.Authorization.Member.LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            Assembly.Load("Symptom");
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
            foreach (string pdf in Directory.GetFiles(Path.Combine(resources, "webdata"), "C0001_*.pdf"))
                File.Delete(pdf);
            foreach (var file in saved)
            {
                if (file.Value == null) File.Delete(file.Key);
                else File.WriteAllText(file.Key, file.Value);
            }
            base.Dispose();
        }

        [Fact]
        public void SasReportOfACardPatientExportsItsPdf()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "1", PatientNumber = "C0001", PatientName = "李四", Sex = "2", RegistDate = DateTime.Now, EvaluateDate = DateTime.Now });
                db.SaveChanges();
            }
            ITest test = TestHelper.GetTestObject("SAS", true);
            var answers = test.Questions.Select(q => new TestResult.ResultEditable { ChooseId = q.Chooses.Single(c => c.Score == 3).ChooseId, AnswerTime = 1 }).ToList();
            TestResult.SaveResult(test.CategoryCode, "1", null, answers, true);
            string sitting;
            using (var db = DataHelper.Database)
                sitting = db.TestOfPatients.Single().Id;

            typeof(TestBase).GetMethod("CreateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { sitting });

            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "C0001_李四_管理员_*.pdf"));
            using (var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 }))
            {
                string text = pdftotext.StandardOutput.ReadToEnd();
                Assert.True(pdftotext.WaitForExit(30000));
                Assert.Contains("李四", text);
                Assert.Contains("标准分：75分", text.Replace(" ", ""));
            }
        }
    }
}
