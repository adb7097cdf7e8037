/*
 * Fills a printed questionnaire report from a patient test and its assessment, then exports it as
 * a PDF, uploads the file over HTTP and records the file's link in the pdf_lists table. The base
 * class calls the OnSet overrides; OnSetReportBody also calls OnSetReportFooter itself before
 * exporting, so the signer and print date appear in the PDF. The server host for both the upload
 * and the link is read from the sqlconn node named 'sql' in Resources\DataConn.xml. The database
 * row is written only when the upload reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Common;
using Data.DataModel;

namespace Symptom.Reports
{
    public partial class ICIReport : ReportBase
    {
        public ICIReport()
        {
            // InitializeComponent must run first because the fields set below are created there.
            InitializeComponent();
            this.DisplayName = "国际尿失禁咨询委员会尿失禁问卷表简表（ICI-Q-SF）";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            // The test record's Id is printed as the test number, which is separate from the
            // patient number on the next line.
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            Torvivan.DataAccess h = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital-number label stays blank unless the treatment key maps to the inpatient
            // value.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The long "D" date text written here is parsed back with DateTime.Parse in
            // OnSetReportBody, so that method relies on this one having run first.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by Name so the column order stays the same between runs; column 0
            // of each row holds the caption, hence the i + 1 offset.
            AssessmentInfo.ScoreInfo[] results = assessment.Scores.OrderBy(p => p.Name).ToArray();
            for (int i = 0; i < results.Length; i++)
            {
                this.tableScore.Rows[0].Cells[i + 1].Text = results[i].Title;
                this.tableScore.Rows[1].Cells[i + 1].Text = results[i].GetScore().ToString("N0");
            }

            // The first sorted score is taken as the total after "N0" rounding, e.g. 9.6 becomes
            // "10" and then 10.
            int TotalScores = int.Parse(results[0].GetScore().ToString("N0"));
            this.cellScore1.Text = TotalScores.ToString();

            string resultString = string.Empty;

            // Bands are 0, 1–7, 8–14 and 15–21; 10 falls in 8–14. A total outside 0–21 leaves
            // resultString empty.
            if (TotalScores == 0)
            {
                resultString = "无症状";
            }
            if (TotalScores >= 1 && TotalScores <= 7)
            {
                resultString = "轻度尿失禁";
            }
            if (TotalScores >= 8 && TotalScores <= 14)
            {
                resultString = "中度尿失禁";
            }
            if (TotalScores >= 15 && TotalScores <= 21)
            {
                resultString = "重度尿失禁";

            }

            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", results[0].GetScore().ToString("N0"));
            this.labelResult.Html = string.Format("评定结果：<u> {0} </u>", resultString);
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 12f);
            this.labelResult.Font = new System.Drawing.Font("宋体", 12f);

            OnSetReportFooter();

            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = string.Empty;

            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");

            System.Xml.XmlNode node = xDoc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = node.Attributes["conn"].Value;

            Torvivan.DataAccess h = new Torvivan.DataAccess();

            // Colons in the date and time parts are replaced with dashes so the text can be used
            // in a Windows file name.
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf"; ;

            // The PDF must exist on disk before uploadFileByHttp runs, because that method checks
            // that the file exists.
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);

            // This link is built from the same host as the upload URL, under /webdata/ with the
            // same file name.
            string wenjianlujin = "http://" + conn + "/webdata/" + filename;

            // The link below is recorded only when the upload returns true.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))
            {
                // If the upload fails, the method returns here and no pdf_lists row is added or
                // changed.
                return;
            }

            // Both lookups take Rows[0], so they expect a Patient row with this PatientNumber.
            string jiuzhenkahao = h.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlEscape(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = h.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlEscape(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            try
            {
                // This finds an existing row for this report, patient and test date. If the row is
                // found, its link is replaced. Any exception, including an empty result at
                // Rows[0], leads to the insert in the catch block.
                int pid = Convert.ToInt32(h.tcdataTable("select * from [pdf_lists] where names ='国际尿失禁咨询委员会尿失禁问卷表简表（ICI-Q-SF）' and user_id ='" + SqlEscape(data.PatientEntity.PatientNumber) + "' and times='" + SqlEscape(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                h.Update("update [pdf_lists] set urls = '" + SqlEscape(wenjianlujin) + "' where pid = " + pid + "");
            }
            catch (Exception )
            {
                // A new row is inserted with the report name, the patient, the logged-in user as
                // the examiner, the test date, the link and the two values read from the Patient
                // row.
                h.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('国际尿失禁咨询委员会尿失禁问卷表简表（ICI-Q-SF）','" + SqlEscape(data.PatientEntity.PatientNumber) + "','" + SqlEscape(data.PatientEntity.PatientName) + "','" + SqlEscape(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlEscape(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + SqlEscape(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlEscape(wenjianlujin) + "','" + SqlEscape(jiuzhenkahao) + "','" + SqlEscape(ks_num) + "')");
            }
        }

        /// <summary>
        /// Returns false, after showing a message box, when the local file is missing, and false
        /// without a message when UploadFile throws. Otherwise it returns true.
        /// </summary>
        public  bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the logged-in user's full name as the signer and today's long date as the print
        /// date.
        /// </summary>
        protected override void OnSetReportFooter()
         {
             this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
             this.printDate.Text = DateTime.Today.ToLongDateString();
         }
    }
}
