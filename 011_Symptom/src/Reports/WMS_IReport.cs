/*
 * Builds the printed result sheet for a memory test, then publishes it. The header and patient
 * hooks copy patient and assessment data into the designer's labels and cells. OnSetReportBody
 * does the main work in order: it fills the score and level tables and the result text, sets the
 * footer, and exports the report to a PDF under Resources\webdata. It then uploads that PDF over
 * HTTP to a host read from DataConn.xml and records the PDF's URL in the pdf_lists table, either
 * updating the existing row or inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Symptom.Tests;
using static Symptom.Tests.TestWms_I;
using System.Xml;
using Torvivan;

namespace Symptom.Reports
{
    public partial class WMS_IReport : Symptom.Reports.ReportBase
    {
        public WMS_IReport()
        {
            InitializeComponent();
            this.DisplayName = "修订韦氏记忆量表-甲套结果分析报告单";
        }

        /// <summary>
        /// Agency and title come from the assessment. The hospital number line is filled only when
        /// the treatment key maps to "住院"; otherwise xrLabel5 keeps the empty text it has from the
        /// designer.
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}",data.Id);           
            DataAccess code = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Stored keys are turned into display strings through each dictionary's FindByKey. The
        /// test date uses the "D" (long date) format of data.Modified, and OnSetReportBody later
        /// parses that same text back with DateTime.Parse.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            Symptom.Tests.TestWms_I.Assessment wmsAssessment = assessment as Symptom.Tests.TestWms_I.Assessment;

            Dictionary<string, string> selfQuestions = ((wmsAssessment.TotalScore as Symptom.Tests.TestWms_I.Assessment.SummaryScore).GetSelfQuestion());

            // The age is taken at the time of the test, not today. The age ≤ 15 flag controls
            // which subtests show their scores and is also passed to GetEq.
            int age = data.PatientEntity.GetTestAge(data.Modified);
            bool IsAgeLess15 = age <= 15;

            double total = 0;
            // Scores are laid out in two side-by-side halves. Each score in the first half inserts
            // a new row and fills cells 0–2. Each score in the second half fills cells 3–5 of an
            // existing row. Row 0 is the designer's header row, hence the +1. Example with 10
            // scores: i = 0..4 insert rows 1..5, and i = 7 writes into Rows[7 - 5 + 1] = Rows[3].
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                Symptom.Tests.TestWms_I.Assessment.Score s = assessment.Scores[i] as Symptom.Tests.TestWms_I.Assessment.Score;
                double t = s.GetAgeTScore(age);
                // Every subtest's age-based T-score is added to the total, including subtests
                // whose row shows "-".
                total += t;
                if (i < assessment.Scores.Count / 2)
                {
                    // For subjects older than 15, the first two subtests print "-" instead of
                    // their raw and scaled scores.
                    if (IsAgeLess15 || i >= 2)
                    {
                        DevExpress.XtraReports.UI.XRTableRow row = tableScore.InsertRowBelow(null);
                        row.Cells[0].Text = s.Title;
                        row.Cells[1].Text = s.GetScore().ToString("N2");
                        row.Cells[2].Text = t.ToString("N0");
                    }
                    else
                    {
                        DevExpress.XtraReports.UI.XRTableRow row = tableScore.InsertRowBelow(null);
                        row.Cells[0].Text = s.Title;
                        row.Cells[1].Text = "-";
                        row.Cells[2].Text = "-";
                    }
                }
                else
                {
                    DevExpress.XtraReports.UI.XRTableRow row = tableScore.Rows[i - assessment.Scores.Count / 2+ 1 ];
                    row.Cells[3].Text = s.Title;
                    row.Cells[4].Text = s.GetScore().ToString("N2");
                    row.Cells[5].Text = t.ToString("N0");
                }
            }


            // The summed T-scores are truncated to an int before conversion to the memory
            // quotient. The percentile is then derived from that quotient.
            int totalScore = (wmsAssessment.TotalScore as Symptom.Tests.TestWms_I.Assessment.SummaryScore).GetEq((int)total,IsAgeLess15, age);
            double score = (wmsAssessment.TotalScore as Symptom.Tests.TestWms_I.Assessment.SummaryScore).GetPercent(totalScore);
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("量表总分：{0}　　记忆商数：{1}　　百分位：{2}",total,totalScore,score);
            labelResult.Text = sb.ToString();

            // Each top-level level adds a row to the left table (description, name, percent to two
            // decimals). Its children, if any, add rows to the right-hand tableLevel2.
            foreach (Symptom.Tests.TestWms_I.Assessment.Level l in assessment.Levels)
            {
                DevExpress.XtraReports.UI.XRTableRow rowLevel = tableLevel1.InsertRowBelow(null);
                rowLevel.Cells[0].Text = l.Description;
                rowLevel.Cells[1].Text = l.Name;
                rowLevel.Cells[2].Text = l.Percent.ToString("0.00");
                if (l.Children.Count > 0)
                {
                    foreach (Common.AssessmentInfo.LevelInfo c in l.Children)
                    {
                        DevExpress.XtraReports.UI.XRTableRow rowLevel2 = tableLevel2.InsertRowBelow(null);
                        rowLevel2.Cells[0].Text = c.Description;
                        rowLevel2.Cells[1].Text = c.Name ;
                    }
                }
            }

            // The verdict level is chosen from the memory quotient alone and shown underlined
            // through the rich text's Html.
            Common.AssessmentInfo.LevelInfo levelInfo = assessment.GetAssessmentLevel(new double[] { totalScore }); ;
            this.txtResult.Html = string.Format("受试者的记忆属于：<u> {0} </u>", levelInfo.Name);


            this.labelResult.Font = new System.Drawing.Font("宋体", 12);


            // The footer is filled here so the signature and print date are already set when the
            // PDF is exported below.
            OnSetReportFooter();

            // Output to pdf.
            DevExpress.XtraPrinting.PdfExportOptions opts = this.ExportOptions.Pdf;
            opts.Compressed = true;
            opts.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low; 
            opts.NeverEmbeddedFonts = "Tahoma;Courier New";
            opts.DocumentOptions.Application = "Test Application";
            opts.DocumentOptions.Author = "DX Documentation Team";
            opts.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            opts.DocumentOptions.Subject = "Test Subject";
            opts.DocumentOptions.Title = "Test Title";
            opts.PageRange = "";

            System.Xml.XmlDocument xd = new XmlDocument();
            // The conn attribute of the sqlconn node named "sql" supplies the host for both the
            // upload endpoint and the stored link. A missing node leaves myxml null and throws.
            xd.Load(Application.StartupPath + @"\Resources\DataConn.xml");//加载文件
            XmlNode myxml = xd.SelectSingleNode("//sqlconn[@name='sql']");//表示选定节点中name属性等于sql的节点
            string dd = myxml.Attributes["conn"].Value;
            DataAccess ha = new DataAccess();
            // The file name joins patient number, patient name, user full name, long date and
            // short time. Colons are replaced with '-' so the name is a valid Windows file name.
            string name = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            this.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + name);
            // The clinic card and department numbers come from the first Patient row with this
            // patient number. Rows[0] throws if there is none.
            string jzkuhao = ha.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ha.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            string urls = "http://" + dd + "/webdata/" + name;
            // The database URL is recorded only when the upload succeeded.
            if (!this.uploadFileByHttp("http://" + dd + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + name))
            {
                return;
            }
            try//修改
            {
                // Looks up the pdf_lists row for this report name, patient and test date, and
                // replaces its URL, so reprinting on the same day keeps one row. If the query
                // finds no row, Rows[0] throws and the catch inserts a new row instead. Any other
                // exception here also leads to an insert.
                int pid = Convert.ToInt32(ha.tcdataTable("select * from [pdf_lists] where names ='修订韦氏记忆量表-甲套结果分析报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                ha.Update("update [pdf_lists] set urls = '" + EscapeSql(urls) + "' where pid = " + pid);
            }
            catch (Exception ex)
            {
                ha.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('修订韦氏记忆量表-甲套结果分析报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(urls) + "','" + EscapeSql(jzkuhao) + "','" + EscapeSql(ks_num) + "')");
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal. A null input
        /// stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false when the local file is missing (after showing a message box) or when
        /// WebClient.UploadFile throws. The server's response body is ignored.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;

            }
            try
            {
                System.Net.WebClient webClient = new System.Net.WebClient();
                webClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The signature uses the logged-in user's full name, and the print date is today in long
        /// date format, independent of the test date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
