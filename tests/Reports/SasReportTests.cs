using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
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
    public class SasReportTests : Tests.Data.TempDatabase, IDisposable
    {
        private readonly string resources = Path.Combine(Application.StartupPath, "Resources");
        private readonly List<string> created = new List<string>();

        public SasReportTests()
        {
            // the program's settings files, where the reports read them (the web service is not running: the upload fails quietly)
            Write("DataConn.xml", "<config><sqlconn name=\"sql\" conn=\"127.0.0.1:9\" sqlnames=\"\" sqlpasswords=\"\"/></config>");
            Write("best.xml", "<config><checkBox name=\"names\" value=\"示例制作\"/></config>");
            if (!Directory.Exists(Path.Combine(resources, "webdata")))
                created.Add(Directory.CreateDirectory(Path.Combine(resources, "webdata")).FullName);
            SystemKernel.Authorization.Member.LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
        }

        private void Write(string name, string xml)
        {
            string file = Path.Combine(resources, name);
            if (File.Exists(file))
                return;
            Directory.CreateDirectory(resources);
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + xml);
            created.Add(file);
        }

        public new void Dispose()
        {
            foreach (string path in Enumerable.Reverse(created))
            {
                if (File.Exists(path)) File.Delete(path);
                else if (Directory.Exists(path)) Directory.Delete(path, true);
            }
            base.Dispose();
        }

        /// <summary>Fills the report as TestBase.PreviewReport does before it shows it.</summary>
        private static XtraReport Fill(ITest test, string sitting)
        {
            return (XtraReport)typeof(TestBase).GetMethod("CreateReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(test, new object[] { sitting });
        }

        private static IEnumerable<string> Texts(IEnumerable<XRControl> controls)
        {
            foreach (XRControl control in controls)
            {
                yield return control.Text;
                foreach (string text in Texts(control.Controls.Cast<XRControl>()))
                    yield return text;
                if (control is XRTable)
                    foreach (XRTableRow row in ((XRTable)control).Rows)
                        foreach (XRTableCell cell in row.Cells)
                            yield return cell.Text;
            }
        }

        /// <summary>Runs SQL on the program's database file.</summary>
        private static System.Data.DataTable Query(string sql)
        {
            using (var conn = new SQLiteConnection(new System.Data.EntityClient.EntityConnectionStringBuilder(Configuration.ConnectionConfiguration.DefaultConnectionString).ProviderConnectionString))
            using (var adapter = new SQLiteDataAdapter(sql, conn))
            {
                var table = new System.Data.DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        [Fact]
        public void SasReportExportsItsPdfAndKeepsOneRowInPdfLists()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "1", PatientNumber = "P0001", PatientName = "张三", Sex = "1", People = "01", Marital = "01", Education = "01", Profession = "01", Treatment = "01", Address = "30", RegistDate = DateTime.Now, Birthday = new DateTime(1996, 1, 1), EvaluateDate = DateTime.Now });
                db.SaveChanges();
            }
            Query("update Patient set jiuzhenkahao = 'K01', ks_num = '01' where Id = '1'");
            ITest test = TestHelper.GetTestObject("SAS", true);
            // every item answered with the choice scored 3
            var answers = test.Questions.Select(q => new TestResult.ResultEditable { ChooseId = q.Chooses.Single(c => c.Score == 3).ChooseId, AnswerTime = 1 }).ToList();
            TestResult.SaveResult(test.CategoryCode, "1", null, answers, true);
            string sitting;
            using (var db = DataHelper.Database)
                sitting = db.TestOfPatients.Single().Id;

            XtraReport report = Fill(test, sitting);

            var texts = Texts(report.Bands.Cast<Band>()).ToList();
            Assert.Contains("张三", texts);
            Assert.Contains("   躯体性焦虑 因子分： 37.5 分", texts);
            Assert.Contains("   精神性焦虑 因子分： 37.5 分", texts);
            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "P0001_张三_管理员_*.pdf"));
            created.Add(pdf);
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF", content);
            Assert.Equal(1, System.Text.RegularExpressions.Regex.Matches(content, @"/Type /Page\b").Count);
            var row = Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
            Assert.Equal("焦虑自评量表结果分析报告单", row["names"]);
            Assert.Equal("P0001", row["user_id"]);
            Assert.Equal("K01", row["jiuzhenkahao"]);
            Assert.Equal("http://127.0.0.1:9/webdata/" + Path.GetFileName(pdf), row["urls"]);

            Fill(test, sitting);

            Assert.Single(Query("select * from pdf_lists").Rows.Cast<System.Data.DataRow>());
        }
    }
}
