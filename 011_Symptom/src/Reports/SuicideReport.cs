/*
 * Fills a printed assessment report with the agency and title, the patient's details, the total
 * score and its assessed level, and then turns the finished report into a stored PDF record. The
 * body step fills the footer and writes the PDF under the startup folder. It then posts the file
 * to a web host read from DataConn.xml, and only after a successful upload does it store the
 * file's link in the pdf_lists table. It parses the test date back from the cell that the
 * patient-info step fills, so that step must run before the body step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using BrilaTor;
using Data.DataModel;
using DevExpress.XtraPrinting;
using Torvivan;
using SystemKernel;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
namespace Symptom.Reports
{
    public partial class SuicideReport : ReportBase
    {
        public SuicideReport()
        {
            InitializeComponent();
            DisplayName = "自杀危险因素评估表";
        }
        protected override void OnSetReportHeader(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            var hh = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital-number label keeps its designer value unless the treatment key resolves
            // to "住院".
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" format gives the current culture's long date; OnSetReportBody parses this
            // text back to match and store the record date.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            // The level is chosen from the computed total. For example, a total of 12 renders as
            // 总分：<u> 12 </u> 分.
            var total = assessment.TotalScore.GetTotalScore();
            var al = assessment.GetAssessmentLevel(total);
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", total);
            labelResult.Html = string.Format("评定结果：<u> {0} </u>", al.Description);
            labelTotalScore.Font = new Font("宋体", 12);
            labelResult.Font = new Font("宋体", 12);
            // The footer is filled here so the signature and print date appear in the PDF exported
            // below.
            OnSetReportFooter();
            // These settings go on the report's PDF export options, which ExportToPdf below uses;
            // an empty PageRange exports every page.
            var options = ExportOptions.Pdf;
            options.Compressed = true;
            options.ImageQuality = PdfJpegImageQuality.Low;
            options.NeverEmbeddedFonts = "Tahoma;Courier New";
            options.DocumentOptions.Application = "Test Application";
            options.DocumentOptions.Author = "DX Documentation Team";
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            options.DocumentOptions.Subject = "Test Subject";
            options.DocumentOptions.Title = "Test Title";
            options.PageRange = string.Empty;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // The conn attribute of the sqlconn node named sql becomes the host part of both the
            // upload URL and the stored link. If that node is absent, node1 is null and the
            // attribute read throws.
            XmlNode node1 = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = node1.Attributes["conn"].Value;

            DataAccess ksquliss = new DataAccess();

            // Colons in the date and time become hyphens so they are legal in a file name; a time
            // of 14:05 becomes 14-05.
            string namess = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + namess);
            var filenamesc = "http://" + conn + "/webdata/" + namess;
            // The link is stored in the database only if the upload succeeded.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + namess))
            {
                return;
            }
            // Both lookups expect a Patient row with this number, because Rows[0] throws on an
            // empty result.
            string jiuzhenkahao = ksquliss.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ksquliss.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // Keeps one link per report name, patient and test date. If a row is found its urls is
            // overwritten. Any exception here, including Rows[0] on an empty result, falls to the
            // catch, which inserts a new row instead.
            try
            {
                var pid = Convert.ToInt32(ksquliss.tcdataTable("select * from [pdf_lists] where names ='自杀危险因素评估表' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                ksquliss.Update("update [pdf_lists] set urls = '" + EscapeSql(filenamesc) + "' where pid = " + pid + "");
            }
            catch (Exception)
            {
                ksquliss.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('自杀危险因素评估表','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(filenamesc) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
                return;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; O'Neil becomes
        /// O''Neil, and null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 上传本地文件到远程
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file is reported in a message box and returns false, which stops the
            // caller before any database write.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            // Any exception from the POST upload returns false, so no link is recorded.
            try
            {
                WebClient webClient = new WebClient();
                webClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Signs the report with the logged-in user's full name and stamps it with today's date in
        /// the culture's long format.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
