/*
 * Fills a DevExpress report with one patient's balance-scale test, then publishes it. Overrides of
 * the base-class hooks fill the header, the patient info and the body. The body step writes the
 * score table, derives a verdict from the first score after ordering by name and calls the footer
 * hook itself. It then exports a PDF under the startup folder, posts it to an upload page on the
 * host read from DataConn.xml, and records the PDF's URL in pdf_lists. A failed upload returns
 * before any database row is read or written.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using BrilaTor;
using BrilaTor.Dictionary;
using Common;
using Data.DataModel;
using Common.Dictionary;
using System.IO;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using SystemKernel.Authorization;
using Member = SystemKernel.Authorization.Member;
using Torvivan;

namespace Symptom.Reports
{
    public partial class FuglMeyerReport : ReportBase
    {
        public FuglMeyerReport()
        {
            InitializeComponent();
            DisplayName = "平衡量表(FuglMeyer)";
        }

        /// <summary>
        /// Header labels come from the assessment and the test record. The hospitalization-number
        /// label is filled only when the patient's treatment key maps to "住院"; otherwise it keeps
        /// its empty designer text.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess dho=new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber); 
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }


        /// <summary>
        /// Keyed fields become display text through each dictionary's FindByKey(...).ValueAsString.
        /// The test date uses the current culture's "D" pattern, and the body later parses this
        /// cell back with DateTime.Parse, so both steps depend on the same culture.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            //计算年龄
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;//病区住址
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are ordered by Name, and score i goes to column i+1 because column 0 holds
            // the row captions ("因子"/"得分"). Each score's Title replaces the designer header text;
            // with nine cells per row, eight scores fill the table.
            var scores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            for (var i = 0; i < scores.Length; i++)
            {
                tableScore.Rows[0].Cells[i + 1].Text = scores[i].Title;
                tableScore.Rows[1].Cells[i + 1].Text = scores[i].GetScore().ToString("N0");
            }

            // The verdict uses scores[0], the first score by name, after rounding through "N0":
            // 13.6 shows as "14" and counts as normal, while 13.4 becomes 13, which is below the
            // 14 threshold.
            int scoreTotal = int.Parse(scores[0].GetScore().ToString("N0"));
            string result = String.Empty;
            if (scoreTotal < 14)
            {
                result = "平衡功能有障碍";
            }
            else
            {
                result = "正常";
            }

             labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分",scores[0].GetScore().ToString("N0"));
             labelResult.Html = string.Format("评定结果：<u> {0} </u>", result);
             labelTotalScore.Font = new Font("宋体",12);
             labelResult.Font = new Font("宋体", 12);
           
            // The footer is filled here, before export, so the PDF carries the signer and print
            // date.
            OnSetReportFooter();

            PdfExportOptions pdfOptions = ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";
            // The server host comes from the conn attribute of the sqlconn node named 'sql'. It is
            // used both for the upload page and for the stored PDF URL.
            XmlDocument root = new XmlDocument();
            root.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xmlNode = root.SelectSingleNode("//sqlconn[@name='sql']");
            string cconn = xmlNode.Attributes["conn"].Value;
            DataAccess dod = new DataAccess();
            // The file name joins patient number, patient name, the logged-in user's full name,
            // today's long date and the short time, with colons turned into hyphens, e.g. "9:05"
            // becomes "9-05".
            string pdf_names = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":","-") + DateTime.Now.ToShortTimeString().Replace(":","-")+".pdf";

            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + pdf_names);
            string pdf_url = "http://" + cconn + "/webdata/" + pdf_names;
            // The exported file must exist locally for the upload to run. On failure the method
            // stops, so no pdf_lists row is written for this export.
            if (!this.uploadFileByHttp(@"http://" + cconn + "/updatas.aspx",Application.StartupPath + "\\Resources\\webdata\\" + pdf_names))
            {
                return;
            }
            // The patient row supplies the card and department numbers that are copied into a new
            // pdf_lists row.
            DataTable dt = dod.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'");


            string jiuzhenkahao = dt.Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = dt.Rows[0]["ks_num"].ToString();
            // Looks for an existing row with this scale, patient and test date and updates its
            // URL. Any exception, including an empty result at Rows[0], falls through to inserting
            // a new row.
            try
            {
                int k = System.Convert.ToInt32(dod.tcdataTable("select * from [pdf_lists] where names ='平衡量表(FuglMeyer)' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());

                dod.Update("update [pdf_lists] set urls = '" + EscapeSql(pdf_url) + "' where pid = " + k);
            }
            catch (System.Exception ex)
            {
                dod.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('平衡量表(FuglMeyer)','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(pdf_url) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
                return;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted SQL literals; null stays
        /// null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after a message box when the local file is absent, false on any upload
        /// exception, and true only once WebClient.UploadFile returns.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            WebClient myWebClient = new WebClient();
            try
            {
                myWebClient.UploadFile(webUrl, @"POST", localFileName);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The signature uses the logged-in user's full name; the date is today in long date form.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}",Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
