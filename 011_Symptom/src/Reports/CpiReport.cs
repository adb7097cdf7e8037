/*
 * Fills a DevExpress report with one patient's questionnaire results, then publishes it as a PDF.
 * The header, patient-info and body overrides write assessment and patient data into labels and
 * table cells that the designer code builds. The body override then fills the footer and exports
 * the report to a PDF under Resources\webdata. It uploads that file over HTTP to a host read from
 * Resources\DataConn.xml and records the file's URL in the pdf_lists table. The body override
 * parses cellTestDate's text, so it needs the patient-info override to have filled that cell
 * before it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using DevExpress.XtraReports.UI;
using static Symptom.Tests.TestCpi;
using Data.DataModel;
using DevExpress.XtraPrinting;
namespace Symptom.Reports {
    public partial class CpiReport : ReportBase {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelResultDescription;
        /// <summary>
        /// Three rows of 19 cells: row 0 holds scale titles, row 1 raw scores, row 2 T scores, and
        /// column 0 of each row is the row heading.
        /// </summary>
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableCell titleScore5;
        private XRTableCell titleScore6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRTableCell xrTableCell22;
        private XRTableCell cellScore6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell56;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell55;
        private XRLabel labelSummary;
        private XRLabel xrLabel5;
        private XRLabel labelReliability;
        private XRLabel xrLabel3;
        private XRLabel labelHL;
        private XRLabel xrLabel4;
        private XRLabel xrLabel2;
        private XRLabel xrLabel6;
        /// <summary>
        /// Keeps the empty text from the designer unless the patient's treatment type is inpatient,
        /// in which case the header override writes the hospital number into it.
        /// </summary>
        private XRLabel xrLabel7;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell3;
        private XRTableCell cellSex;
        private XRTableCell xrTableCell13;
        private XRTableCell cellAge;
        private XRTableCell xrTableCell5;
        private XRTableCell cellPeople;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell cellEducation;
        private XRTableCell xrTableCell9;
        private XRTableCell cellProfession;
        private XRTableCell xrTableCell14;
        private XRTableCell cellMarital;
        private XRTableCell xrTableCell6;
        private XRTableCell cellRegion;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell15;
        private XRTableCell cellTestDate;

        /// <summary>
        /// The display name is set after InitializeComponent, so it applies to the constructed
        /// report regardless of what the designer set.
        /// </summary>
        public CpiReport() {
            InitializeComponent();
            DisplayName = "青年性格问卷结果分析报告单";
        }

        /// <summary>
        /// Header text comes from the assessment and the test record, except labelMake, which comes
        /// from ReportMaker.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess has = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Compares the dictionary's display string, not the key, with the literal "住院". Any
            // other treatment leaves the hospital-number label blank.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院") {
                xrLabel7.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber).ToString();
            }
        }

        /// <summary>
        /// Each coded patient field is turned into display text through its dictionary singleton's
        /// FindByKey(...).ValueAsString. The remaining fields are copied or formatted directly.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data) {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date pattern of the current culture is parsed back with DateTime.Parse
            // in the body override. The format and the parse must therefore agree under the same
            // culture, or the pdf_lists lookup and insert fail.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Fills the score table and text sections, then exports, uploads and records the PDF, in
        /// that order. An upload failure stops it before any database write.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            string sex = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            StringBuilder strH = new StringBuilder();
            StringBuilder strL = new StringBuilder();
            // Score i goes into column i + 1, because column 0 of each row holds the row heading.
            // The rows have 19 cells, so at most 18 scores fit; a 19th would index past the last
            // cell.
            for (int i = 0; i < assessment.Scores.Count; i++) {
                Tests.TestCpi.Assessment.Score score = assessment.Scores[i] as Tests.TestCpi.Assessment.Score;
                // Overwrites the designer's placeholder titles with each score's own name.
                tableScore.Rows[0].Cells[i + 1].Text = score.Name;
                // "N0" rounds to a whole number with group separators. For example, a raw score of
                // 12.6 prints as "13".
                tableScore.Rows[1].Cells[i + 1].Text = score.GetScore().ToString("N0");
                tableScore.Rows[2].Cells[i + 1].Text = score.GetTScore(sex).ToString("N0");
                // Only non-null descriptions are collected. A mark equal to "H" in any letter case
                // goes to the high-score text, and every other mark goes to the low-score text.
                // Each entry gets two full-width spaces in front and no line break between
                // entries.
                Tests.TestCpi.Assessment.Score.Description description = score.GetDescription(sex);
                if (description != null) {
                    if (description.Mark.Equals("H", StringComparison.OrdinalIgnoreCase)) {
                        strH.AppendFormat("　　{0}", description.Text.Trim());
                    } else {
                        strL.AppendFormat("　　{0}", description.Text.Trim());
                    }
                }
            }
            labelReliability.Text = (assessment as Assessment).GetReliabilityDescription(sex);
            // If no description had a matching mark, that section shows its heading with nothing
            // under it.
            labelHL.Text = string.Format("高分特征:\n{0}\n\n低分特征:\n{1}", strH.ToString(), strL.ToString());
            labelSummary.Text = (assessment as Assessment).GetLevelDescription(sex);
            labelResultDescription.Text = (assessment.TotalScore as Tests.TestCpi.Assessment.SummaryScore).GetDescription(sex);
            // The footer is filled here so the PDF exported below already carries the signer and
            // the print date.
            OnSetReportFooter();
            // These settings change the report's own ExportOptions.Pdf object, so they also apply
            // to any later PDF export of this report. An empty PageRange exports every page.
            PdfExportOptions options = ExportOptions.Pdf;
            options.Compressed = true;
            options.ImageQuality = PdfJpegImageQuality.Low;
            options.NeverEmbeddedFonts = "Tahoma;Courier New";
            options.DocumentOptions.Application = "Test Application";
            options.DocumentOptions.Author = "DX Documentation Team";
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            options.DocumentOptions.Subject = "Test Subject";
            options.DocumentOptions.Title = "Test Title";
            options.PageRange = "";

            System.Xml.XmlDocument XmlConn = new System.Xml.XmlDocument();
            // With no resolver, the XML loader does not fetch external DTDs or entities while
            // reading the config file.
            XmlConn.XmlResolver = null;
            XmlConn.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            // If no sqlconn node named 'sql' exists, xNode is null and the next line throws. Its
            // conn attribute is used below only as the host part of the upload and download URLs.
            System.Xml.XmlNode xNode = XmlConn.SelectSingleNode("//sqlconn[@name='sql']");
            string strConn = xNode.Attributes["conn"].Value;
            Torvivan.DataAccess has = new Torvivan.DataAccess();
            string execPath;
            string server_URL;
            // The file name joins the patient number, patient name, logged-in user's full name,
            // long date and short time, with colons changed to hyphens. The date and time are run
            // together with no separator. For example, a time of 14:05 ends the name with
            // "14-05.pdf".
            execPath = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            #region 打印pdf文件到网络上
            // The PDF is written locally first, because the upload reads the file from this same
            // path.
            ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + execPath);
            server_URL = "http://" + strConn + "/webdata/" + execPath;
            // On upload failure the method returns without touching pdf_lists, so no URL is
            // recorded for a file the server may not have.
            if (!uploadFileByHttp("http://"+strConn+"/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + execPath)) {
                return;
            }
            #endregion

            #region 将记录存储到后台数据库中
            // Both values come from the first Patient row with this patient number. If there is no
            // such row, Rows[0] throws before anything is written.
            string jiuzhenkahao = has.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = has.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            int  pid ;
            try
            {
                // Looks for an earlier record with the same report name, patient number and test
                // date. If one exists, only its URL is replaced, so re-printing on the same test
                // date keeps a single row.
                pid = Convert.ToInt32(has.tcdataTable("select * from [pdf_lists] where names ='" + "青年性格问卷结果分析报告单"+ "' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                has.Update("update [pdf_lists] set urls = '" + SqlText(server_URL) + "' where pid = " + pid);
            }
            catch
            {
                // Runs whenever the lookup or the update throws, for example when no matching row
                // makes Rows[0] fail, and inserts a new row with the patient, the user, the date
                // and the URL.
                has.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('青年性格问卷结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(server_URL) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
            #endregion
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, a'b becomes a''b. Null is returned as null.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        //文件上传
        public bool uploadFileByHttp(string webUrl, string localFileName) {
            // A missing local file is reported in a message box and counts as a failed upload.
            if (!System.IO.File.Exists(localFileName)) {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            } else {
                try {
                    System.Net.WebClient wc = new System.Net.WebClient();
                    // Sends the file to webUrl as a POST. Any exception from creating the client
                    // or from the upload is swallowed and returned as false.
                    wc.UploadFile(webUrl, "POST", localFileName);
                } catch { return false; }
    
                return true;
            }
        }
        /// <summary>
        /// Shows the logged-in user's full name as the signer and today's long date. Because the
        /// body override calls this too, both values reflect the moment of export.
        /// </summary>
        protected override void OnSetReportFooter() {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
