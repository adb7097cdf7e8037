/*
 * Runs the SAS scale end to end for one patient and checks its report and PDF export. The
 * constructor copies the upload page, its config and its bin assemblies into a fresh temp site and
 * starts XspHost under mono on a free loopback port. It then points DataConn.xml at that host.
 * Each test answers the scale, fills a report, and checks the labels, the PDF under
 * resources\webdata, the single pdf_lists row and the URL built from host. Dispose stops the
 * server before deleting the site.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Common;
using Data;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Tests.Reports
{
    /// <summary>
    /// The SAS scale taken for a patient, then its report filled as TestBase.PreviewReport fills it: the PDF in
    /// Resources\webdata beside the program, and its row in pdf_lists.
    /// </summary>
    public class SasReportTests : Tests.Scales.ScaleTests, IDisposable
    {
        /// <summary>
        /// A new folder for each test instance serves as the web root, so parallel or leftover runs
        /// never share uploaded files.
        /// </summary>
        private readonly string site = Path.Combine(Path.GetTempPath(), "reporttest-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;
        private readonly string host;

        public SasReportTests() : base("P0001")
        {
            // the web service the reports upload to: 014's page on XspHost, as tests/Web starts it
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder, one directory at a time, until it reaches
            // the folder holding the solution file.
            while (!File.Exists(Path.Combine(repo, "Psychological.sln")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            // The webdata folder must exist before any upload, because a test later looks for the
            // uploaded PDF there.
            Directory.CreateDirectory(Path.Combine(site, "webdata"));
            File.Copy(Path.Combine(repo, "014_webserverxlcl", "updatas.aspx"), Path.Combine(site, "updatas.aspx"));
            File.Copy(Path.Combine(repo, "014_webserverxlcl", "Web.config"), Path.Combine(site, "Web.config"));
            Directory.CreateDirectory(Path.Combine(site, "bin"));
            foreach (string file in Directory.GetFiles(Path.Combine(repo, "014_webserverxlcl", "bin")))
                File.Copy(file, Path.Combine(site, "bin", Path.GetFileName(file)));
            // Binding to port 0 makes the OS pick a free port. The listener is stopped at once so
            // XspHost can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            host = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --address 127.0.0.1 --port {1} --root \"{2}\"",
                Path.Combine(repo, "stubs", "XspHost", "bin", "XspHost.exe"), host.Split(':')[1], site)) { UseShellExecute = false });
            // Retries a TCP connect every 200 ms until the server accepts. After 30 seconds the
            // last SocketException is rethrown, so a server that never starts fails the
            // constructor.
            for (DateTime end = DateTime.Now.AddSeconds(30); ; System.Threading.Thread.Sleep(200))
            {
                // The client is disposed as soon as it connects; only the success of the connect
                // matters, and it ends the loop.
                try { using (new TcpClient("127.0.0.1", int.Parse(host.Split(':')[1]))) break; }
                catch (SocketException) { if (DateTime.Now > end) throw; }
            }

            // the reports upload to it
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"" + host + "\" sqlnames=\"\" sqlpasswords=\"\"/></config>");
        }

        /// <summary>
        /// Kills the server only if it is still running, then waits up to 10 s for it to exit
        /// before the site folder is deleted recursively.
        /// </summary>
        public new void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit(10000);
            Directory.Delete(site, true);
            base.Dispose();
        }

        /// <summary>A patient takes SAS, every item answered with the choice scored 3; returns the sitting.</summary>
        private static string TakeSas(ITest test)
        {
            using (var db = DataHelper.Database)
            {
                // Patient Id "1" is the key that SaveResult below receives. The patient number
                // "P0001" starts the expected PDF file name.
                db.AddToPatients(new Patient { Id = "1", PatientNumber = "P0001", PatientName = "张三", Sex = "1", People = "01", Marital = "01", Education = "01", Profession = "01", Treatment = "01", Address = "30", RegistDate = DateTime.Now, Birthday = new DateTime(1996, 1, 1), EvaluateDate = DateTime.Now });
                db.SaveChanges();
            }
            // Sets the card number in SQL; the test expects K01 to reach the pdf_lists row.
            Query("update Patient set jiuzhenkahao = 'K01', ks_num = '01' where Id = '1'");
            // Every question takes its one choice scoring 3. Single throws if a question has none
            // or several such choices.
            var answers = test.Questions.Select(q => new TestResult.ResultEditable { ChooseId = q.Chooses.Single(c => c.Score == 3).ChooseId, AnswerTime = 1 }).ToList();
            TestResult.SaveResult(test.CategoryCode, "1", null, answers, true);
            using (var db = DataHelper.Database)
                return db.TestOfPatients.Single().Id;
        }

        [Fact]
        public void SasReportExportsItsPdfAndKeepsOneRowInPdfLists()
        {
            ITest test = TestHelper.GetTestObject("SAS", true);
            string sitting = TakeSas(test);

            XtraReport report = Fill(test, sitting);

            var texts = Texts(report.Controls).ToList();
            Assert.Contains("张三", texts);
            Assert.Contains("   躯体性焦虑 因子分： 37.5 分", texts);
            Assert.Contains("   精神性焦虑 因子分： 37.5 分", texts);
            // The PDF name is patient number, patient name and signer, followed by a varying part
            // matched by the wildcard; exactly one such file must exist.
            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "P0001_张三_管理员_*.pdf"));
            // ISO-8859-1 maps each byte to one char, so the binary PDF becomes a string that can
            // be searched without losing bytes.
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF", content);
            // The \b stops the match from counting "/Type /Pages", so only page objects are
            // counted, and the PDF must have exactly one.
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(content, @"/Type /Page\b").Count);
            var row = Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
            Assert.Equal("焦虑自评量表结果分析报告单", row["names"]);
            Assert.Equal("P0001", row["user_id"]);
            Assert.Equal("K01", row["jiuzhenkahao"]);
            Assert.Equal("http://" + host + "/webdata/" + Path.GetFileName(pdf), row["urls"]);
            // The same file name must also appear in the server's own webdata folder, which shows
            // the upload reached it.
            Assert.True(File.Exists(Path.Combine(site, "webdata", Path.GetFileName(pdf))));

            // Filling the same sitting a second time must not add a second pdf_lists row.
            Fill(test, sitting);

            Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
        }

        [Fact]
        public void HamdReportIsRecordedAndTitledUnderItsOwnName()
        {
            TakeAndReport("HAMD", q => 0);

            var row = Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
            Assert.Equal("汉密尔顿抑郁量表", row["names"]);
            string pdf = Path.Combine(resources, "webdata", ((string)row["urls"]).Substring(("http://" + host + "/webdata/").Length));
            // PDF text strings may be UTF-16BE hex with a FEFF byte-order mark. Each char of the
            // title is written as four hex digits to build the expected /Title entry.
            Assert.Contains("/Title <FEFF" + string.Concat("汉密尔顿抑郁量表".Select(c => ((int)c).ToString("X4"))) + ">", File.ReadAllText(pdf));
        }

        [Fact]
        public void ReportBaseRecordsNoLinkWhenTheUploadFails()
        {
            ITest test = TestHelper.GetTestObject("SAS", true);
            string sitting = TakeSas(test);
            AssessmentInfo assessment = test.GetAssessment();
            assessment.InitResult(sitting);
            // Repoints the upload to a loopback port where the server is not listening, after the
            // results are loaded and before the fill.
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"127.0.0.1:9\" sqlnames=\"\" sqlpasswords=\"\"/></config>");

            new Symptom.Reports.AISReport().Fill(sitting, TestOfPatient.GetTestOfPatient(sitting), assessment);

            // The PDF is still exported locally even though no pdf_lists row is recorded.
            Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "P0001_张三_管理员_*.pdf"));
            Assert.Empty(Query("select * from pdf_lists").Rows);
        }

        [Fact]
        public void ReportBaseLaysOutPatientFactorsTotalAndLevel()
        {
            ITest test = TestHelper.GetTestObject("SAS", true);
            string sitting = TakeSas(test);
            AssessmentInfo assessment = test.GetAssessment();
            assessment.InitResult(sitting);

            // a report class with no layout of its own, filled with SAS's results
            var report = new Symptom.Reports.AISReport();
            report.Fill(sitting, TestOfPatient.GetTestOfPatient(sitting), assessment);

            var texts = Texts(report.Controls).ToList();
            Assert.Contains("张三", texts);
            // Twenty answer cells show "3", one per item, giving the total 20 × 3 = 60 checked
            // next.
            Assert.Equal(20, texts.Count(t => t == "3"));
            Assert.Contains("总分：60", texts);
            // The expected level comes from the same assessment at 60, so the test follows the
            // scale's own bands.
            Assert.Contains("评定：" + assessment.GetAssessmentLevel(60).Name, texts);
            Assert.Contains("签名:管理员", texts);
            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "P0001_张三_管理员_*.pdf"));
            var row = Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
            Assert.Equal(assessment.Title, row["names"]);
            Assert.Equal("K01", row["jiuzhenkahao"]);
            Assert.Equal("http://" + host + "/webdata/" + Path.GetFileName(pdf), row["urls"]);
        }
    }
}
