/*
 * Registers a patient with only a number, name and sex, then saves a finished SAS sitting in which
 * every question takes its choice scored 3. The report is filled through the ScaleTests base,
 * which writes a PDF to the webdata folder under resources. The PDF's text is extracted with the
 * pdftotext command-line tool and checked for the patient's name and the standard score.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
    public class CardPatientReportTests : Tests.Scales.ScaleTests
    {
        public CardPatientReportTests() : base("C0001")
        {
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
            // Single requires each question to have exactly one choice scoring 3.
            var answers = test.Questions.Select(q => new TestResult.ResultEditable { ChooseId = q.Chooses.Single(c => c.Score == 3).ChooseId, AnswerTime = 1 }).ToList();
            TestResult.SaveResult(test.CategoryCode, "1", null, answers, true);
            using (var db = DataHelper.Database)
                sitting = db.TestOfPatients.Single().Id;

            Fill(test, sitting);

            // The PDF is found by the pattern number_name_user_*, and exactly one match is
            // required.
            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "C0001_李四_管理员_*.pdf"));
            using (var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 }))
            {
                string text = pdftotext.StandardOutput.ReadToEnd();
                // The output is read to the end before waiting, so a full pipe cannot block the
                // process. The wait is limited to 30 seconds.
                Assert.True(pdftotext.WaitForExit(30000));
                Assert.Contains("李四", text);
                // Spaces are removed because extraction may insert them between characters. The
                // expected 75 is the raw sum of 20 items at 3, which is 60, times 1.25.
                Assert.Contains("标准分：75分", text.Replace(" ", ""));
            }
        }
    }
}
