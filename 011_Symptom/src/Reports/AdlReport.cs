/*
 * Fills a DevExpress report for the daily living ability scale (ADL), then publishes it. The base
 * class calls three overrides: OnSetReportHeader, OnSetPatientInfo and OnSetReportBody. They fill
 * the designer-created labels and table cells. The body step then exports the finished report to a
 * local PDF, uploads it over HTTP and records its URL in the pdf_lists table. It reads
 * cellTestDate back to build that record, so it relies on OnSetPatientInfo having filled the cell
 * with a date first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Common;
using Data.DataModel;
using Common.Dictionary;
using System.Windows.Forms;
using System.Net;
using BrilaTor.Dictionary;
using SystemKernel.Authorization.Member;
using System.Xml;
using Torvivan;

namespace Symptom.Reports
{
    /// <summary>
    /// 日常生活能力量表——报告
    /// </summary>
    public partial class AdlReport : ReportBase
    {
        /// <summary>
        /// 日常生活能力量表——报告
        /// </summary>
        public AdlReport()
        {
            InitializeComponent();

            DisplayName = "日常生活能力量表";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess haras = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Only a treatment type whose dictionary text is 住院 gets the hospital number; for
            // other types xrLabel4 keeps the designer's empty text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" pattern writes the long date of the current culture; DateTime.Parse reads
            // the same text back later in OnSetReportBody, so both must run under the same
            // culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            double totalScore = assessment.TotalScore.GetTotalScore();
            AssessmentInfo.LevelInfo resultLevelInfo = assessment.GetAssessmentLevel(totalScore);

            // The RTF control takes HTML here so the score can be underlined, e.g. 85 becomes
            // "得分：<u> 85 </u> 分".
            labelTotalScore.Html = string.Format("得分：<u> {0} </u> 分", totalScore);
            labelResult.Text = string.Format("评定结果：{0}", resultLevelInfo.Description);

            StringBuilder sb = new StringBuilder();
            // Lists every question whose chosen answer scored 3 or more; these become the
            // explanation text below.
            Question[] questions = (from p in assessment.Result
                                    where p.QuestionChoseEntity.Score >= 3
                                    select p.QuestionChoseEntity.QuestionEntity).ToArray();
            foreach (Question question in questions)
            {
                // The literal "\\t" is a backslash followed by t, two characters, hence index + 2:
                // "3\\t吃饭" gives index 1 and Substring(3) = "吃饭".
                int index = question.QuestionName.IndexOf("\\t");
                sb.AppendFormat("{0}、{1}，", question.InternalId, question.QuestionName.Substring(index + 2));
            }
            // Drops the trailing "，", so "1、进食，2、穿衣，" becomes "1、进食，2、穿衣"; with no qualifying
            // questions the text is empty.
            labelResultDescription.Text = sb.Length > 0 ? sb.Remove(sb.Length - 1, 1).ToString() : "";
            labelTotalScore.Font = new System.Drawing.Font("宋体", 12F);
            labelResult.Font = new System.Drawing.Font("宋体", 12F);
            // Called here so the signature and print date are set before the PDF is exported
            // below.
            OnSetReportFooter();
            // These settings change the report's own export options, so they must be set before
            // ExportToPdf for the file to use them.
            PdfExportOptions pdfOptions = base.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";
            XmlDocument xmls = new XmlDocument();
            // The conn attribute of the sqlconn node named "sql" is used as the web host, e.g.
            // "host:port", for both the upload page and the stored URL.
            xmls.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode nodes = xmls.SelectSingleNode("//sqlconn[@name='sql']");
            string myConnection = nodes.Attributes["conn"].Value;
            DataAccess dataAccess = new DataAccess();
            // Joins patient number, name, login user, date and time, with colons turned into
            // dashes. FileNameText then turns any other characters that are illegal in file names
            // into "_".
            string url_aname = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
            base.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + url_aname);
            string myUrl = "http://" + myConnection + "/webdata/" + url_aname;
            // A failed upload returns before any database record is written, so pdf_lists never
            // points at a file that was not sent.
            if (!uploadFileByHttp("http://" + myConnection + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + url_aname))
            {
                return;
            }
            // Reads the jiuzhenkahao and ks_num columns of the patient's row; Rows[0] throws if no
            // Patient row matches.
            string ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string bqh = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // Looks up an existing record for this scale, patient and test date. If none
                // exists, Rows[0] throws and the catch inserts a new row instead of updating the
                // URL.
                int idss = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='日常生活能力量表' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(System.DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                dataAccess.Update("update [pdf_lists] set urls = '" + SqlText(myUrl) + "' where pid = " + idss);
            }
            catch (Exception)
            {
                dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('日常生活能力量表','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + SqlText(System.DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlText(myUrl) + "','" + SqlText(ks_num) + "','" + SqlText(bqh) + "')");
            }
        }

        /// <summary>
        /// 转义 SQL 字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // "a'b" → "a''b"; null passes through.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将文件名中不允许的字符替换为下划线
        /// </summary>
        private static string FileNameText(string value)
        {
            // Replaces each character of the platform's invalid file-name set with '_', e.g. "a:b"
            // → "a_b"; length is kept.
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                sb.Append(Array.IndexOf(invalid, c) >= 0 ? '_' : c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns false if the local file is missing, after a message box, or if the upload
        /// throws; the exception itself is discarded.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            //检查文件是否存在
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient wcObj = new WebClient();
                //上传文件
                wcObj.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        protected override void OnSetReportFooter()
        {
            // The signature and the print date both come from the login session and today's date,
            // not from the test data.
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
