/*
 * Fills a DevExpress report for a child self-concept scale result and then publishes it. The
 * header, patient-info and body overrides copy values from the test record and assessment into
 * controls laid out by the designer part. The body override also sets the footer, exports the
 * finished report to a PDF under the startup folder's Resources\webdata, and uploads it over HTTP
 * to the host read from Resources\DataConn.xml. Only after a successful upload is the file's URL
 * written to the pdf_lists table, either updating a matching row or inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SystemKernel.Authorization.Member;
using static Symptom.Tests.TestCscs;
using System.Xml;

namespace Symptom.Reports
{
    public partial class CscsReport : ReportBase
    {
        public CscsReport()
        {
            InitializeComponent();

            this.DisplayName = "儿童自我意识量表测验结果分析报告";
        }

        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess xp = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The hospital number is shown only when the treatment key maps to the text "住院";
            // otherwise xrLabel4 keeps its designer value, which sets no text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }

        }

        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;

            // "D" is the current culture's long date pattern; OnSetReportBody later parses this
            // same text back with DateTime.Parse, so both steps rely on the same culture.
            this.cellTestDate.Text = data.Modified.ToString("D");

        }

        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            double totalValue = assessment.TotalScore.GetTotalScore();

            // The score row has eight cells: cell 0 is a caption, then one per score, then the
            // total. The loop runs one step past the last score so that step writes the total.
            // With six scores, i runs 0 to 6, and i = 6 writes "总分" and the total into cell 7.
            for (int i = 0; i <= assessment.Scores.Count; i++)
            {
                if (i < assessment.Scores.Count)
                {
                    this.tableScore.Rows[0].Cells[i + 1].Text = assessment.Scores[i].Title;
                    this.tableScore.Rows[1].Cells[i + 1].Text = assessment.Scores[i].GetScore().ToString("N0");
                }
                else
                {
                    this.tableScore.Rows[0].Cells[i + 1].Text = "总分";
                    this.tableScore.Rows[1].Cells[i + 1].Text = totalValue.ToString("N0");
                }
            }

            AssessmentInfo.LevelInfo info = assessment.GetAssessmentLevel(totalValue);

            // The two headings are followed by ideographic spaces so that each paragraph's first
            // line is indented.
            StringBuilder builder =
                new StringBuilder("分量表分解释\n　　");
            this.labelTotalScore.Html = string.Format("总分百分位：<u> {0:N0} </u> 分",
                    (assessment.TotalScore as Tests.TestCscs.CscsAssessment.CscsSummaryScoreInfo).ScorePercent);

            // Each newline in the score description gets the same indent, so every paragraph lines
            // up with the first.
            builder.Append((assessment as CscsAssessment).GetScoreDesciption().Replace("\n", "\n　　"));
            builder.Append("\n总分解释\n　　");
            builder.AppendFormat("{0}", info.Description.Trim());
            this.labelResultDescription.Text = builder.ToString();

            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 12F);

            // The footer is filled here, before export, so the signer and print date appear in the
            // PDF.
            OnSetReportFooter();

            #region 导出PDF

            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "";
            pdfOptions.DocumentOptions.Author = "";
            pdfOptions.DocumentOptions.Keywords = "";
            pdfOptions.DocumentOptions.Subject = "";
            pdfOptions.DocumentOptions.Title = this.DisplayName;
            pdfOptions.PageRange = "";

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The conn attribute of the sqlconn node named "sql" is used as the host part of both
            // the upload URL and the stored link.
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = node.Attributes["conn"].Value;

            Torvivan.DataAccess hx = new Torvivan.DataAccess();
            // File name is patient number, patient name, the logged-in user's full name, then
            // today's long date and the current short time, with colons replaced by hyphens.
            string path_name = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + path_name);

            string path_url = "http://" + conn + "/webdata/" + path_name;

            // A failed upload stops here, so no link is recorded in the database.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + path_name))
            {
                return;
            }

            // Both lookups take row 0, so they expect the patient number to match at least one
            // Patient row.
            string jh = hx.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks = hx.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            // The lookup matches report name, patient number and test date. When it finds a row,
            // only its URL is replaced. If it finds no row, Rows[0] throws, and the catch inserts
            // a new row with the patient, user, date, URL and two Patient fields instead.
            try
            {
                int pid = Convert.ToInt32(hx.tcdataTable("select * from [pdf_lists] where names ='儿童自我意识量表测验结果分析报告' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hx.Update("update [pdf_lists] set urls = '" + EscapeSql(path_url) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                hx.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('儿童自我意识量表测验结果分析报告','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(path_url) + "','" + EscapeSql(jh) + "','" + EscapeSql(ks) + "')");
            }

            #endregion


        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; null
        /// is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false when the local file is missing, after showing a message, or when
        /// UploadFile throws. It returns true only after the POST completes.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {

                System.Net.WebClient req = new System.Net.WebClient();

                req.UploadFile(webUrl, "POST", localFileName);

            }
            catch
            {
                return false;
            }

            return true;
        }

        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}",
                LoginUserInfo.LoginUser.FullName);

            // Today's long date in the current culture replaces the designer's placeholder text.
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }


    }


}
