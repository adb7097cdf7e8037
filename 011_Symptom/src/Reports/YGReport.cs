/*
 * Fills a DevExpress report layout with one patient's Y-G test results, exports it to a local PDF,
 * uploads that PDF over HTTP and records its URL in the pdf_lists table. The overridden hooks
 * write into the label and table controls that InitializeComponent creates. OnSetReportBody reads
 * the score table by fixed row and column positions, so it relies on that layout. It also parses
 * cellTestDate, which OnSetPatientInfo fills, so patient info must be set before the body. The
 * body calls OnSetReportFooter itself so the signer and date appear in the exported PDF.
 */
namespace Symptom.Reports
{
    using Common;
    using BrilaTor.Dictionary;
    using Data.DataModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Torvivan;
    using static Symptom.Tests.TestYG;
    using SystemKernel.Authorization.Member;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Report for the Y-G test, built on ReportBase, whose hooks this class overrides to supply the
    /// header, patient, body and footer content.
    /// </summary>
    public class YGReport : ReportBase
    {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelHighFeature;
        private XRLabel xrLabel2;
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
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelResult;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell41;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell43;
        private XRLabel xrLabel7;
        private XRLabel labelDescription;
        private XRLabel xrLabel5;
        private XRLabel labelLowFeature;
        private XRLabel xrLabel3;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel6;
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
        /// Container released by Dispose when it is non-null. InitializeComponent never assigns it,
        /// so here it stays null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The layout must be built before DisplayName is set, because the hooks write into the
        /// controls it creates.
        /// </summary>
        public YGReport()
        {
            this.InitializeComponent();
            base.DisplayName = "Y-G性格测验结果分析报告单";
        }

        /// <summary>
        /// Returns false when the local file is missing (after showing a message box) or when the
        /// upload throws. Any exception is swallowed, so callers see only the boolean. Returns true
        /// once WebClient.UploadFile has POSTed the file; the server's response is ignored.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show("{0} does not exist!", localFileName);
                return false;
            }
            try
            {
                WebClient client = new WebClient();
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns a value into the body of a quoted SQL literal. Null becomes an empty string and
        /// each single quote is doubled, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Dictionary fields are stored as keys. Each is turned into display text through
        /// FindByKey(...).ValueAsString.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern. OnSetReportBody parses this text
            // back with DateTime.Parse, so both steps must run under the same culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// For each score it fills one table column and sorts any high/low feature into four text
        /// buckets. It then draws the profile chart, fills the summary texts and the footer, and
        /// exports the PDF. Next it uploads the file and either updates or inserts the matching
        /// pdf_lists row.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            string sexText = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            StringBuilder highTypical = new StringBuilder();
            StringBuilder highAtypical = new StringBuilder();
            StringBuilder lowTypical = new StringBuilder();
            StringBuilder lowAtypical = new StringBuilder();
            // Keyed by score name for the chart. Dictionary.Add throws if two scores share a name.
            Dictionary<string, int> pScores = new Dictionary<string, int>();
            for (int index = 0; index < assessment.Scores.Count; index++)
            {
                Assessment.Score score = assessment.Scores[index] as Assessment.Score;
                int pScore = score.GetPScore(sexText);
                pScores.Add(score.Name, pScore);
                // Column 0 holds the row captions, so score i goes to column i+1; for example, the
                // first score fills column 1. Rows 0 to 3 hold the name, raw score, T score and
                // percentile. The table has 13 columns, so more than 12 scores would index past
                // the row.
                this.tableScore.Rows[0].Cells[index + 1].Text = score.Name;
                this.tableScore.Rows[1].Cells[index + 1].Text = score.GetScore().ToString("N0");
                this.tableScore.Rows[2].Cells[index + 1].Text = score.GetTScore(sexText).ToString("N0");
                this.tableScore.Rows[3].Cells[index + 1].Text = pScore.ToString("N0");
                // A feature whose Type is "H" (case-insensitive) counts as high; any other
                // non-null type counts as low. IsTypical then chooses the bucket, and each entry
                // is one line of the form "Title(Name):Message".
                Assessment.Score.D feature = score.GetHLFeature(sexText);
                if (feature != null)
                {
                    if (feature.Type.Equals("H", StringComparison.OrdinalIgnoreCase))
                    {
                        if (feature.IsTypical)
                        {
                            highTypical.AppendFormat("{0}({1}):{2}\r\n", score.Title, score.Name, feature.Message);
                        }
                        else
                        {
                            highAtypical.AppendFormat("{0}({1}):{2}\r\n", score.Title, score.Name, feature.Message);
                        }
                    }
                    else if (feature.IsTypical)
                    {
                        lowTypical.AppendFormat("{0}({1}):{2}\r\n", score.Title, score.Name, feature.Message);
                    }
                    else
                    {
                        lowAtypical.AppendFormat("{0}({1}):{2}\r\n", score.Title, score.Name, feature.Message);
                    }
                }
            }
            // The chart is drawn at 650×320 from the percentile scores gathered above.
            this.xrPictureBox1.Image = ImageHelper.GetYGImage(650, 320, pScores);
            this.labelResult.Html = string.Format("测图有效性：{0}", ((Assessment.SummaryScore) assessment.TotalScore).GetDescription(sexText));
            // An empty bucket is replaced by fixed fallback text, so each section always prints
            // both headings.
            this.labelHighFeature.Text = string.Format("典型性特征\r\n\r\n{0}\r\n\r\n非典型性特征\r\n\r\n{1}\r\n", (highTypical.Length > 0) ? highTypical.ToString() : "无明显典型特征。", (highAtypical.Length > 0) ? highAtypical.ToString() : "无明非显典型特征。");
            this.labelLowFeature.Text = string.Format("典型性特征\r\n\r\n{0}\r\n\r\n非典型性特征\r\n\r\n{1}\r\n", (lowTypical.Length > 0) ? lowTypical.ToString() : "无明显典型特征。", (lowAtypical.Length > 0) ? lowAtypical.ToString() : "无明非显典型特征。");
            this.labelDescription.Text = ((Assessment) assessment).GetLevelDescription(sexText);
            this.labelResult.Font = new Font("宋体", 12f);
            // Called here so the signer name and date are in place before ExportToPdf runs further
            // down.
            this.OnSetReportFooter();
            base.ExportOptions.Pdf.Compressed = true;
            base.ExportOptions.Pdf.ImageQuality = PdfJpegImageQuality.Low;
            base.ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            base.ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
            base.ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
            base.ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            base.ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
            base.ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
            base.ExportOptions.Pdf.PageRange = string.Empty;
            // Reads the server address from DataConn.xml under the startup folder, using the conn
            // attribute of the first sqlconn element named 'sql'. If that element is absent, node
            // is null and the attribute access throws.
            XmlDocument document = new XmlDocument();
            document.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode node = document.SelectSingleNode("//sqlconn[@name='sql']");
            string serverAddress = node.Attributes["conn"].Value;
            DataAccess code = new DataAccess();
            // The name joins patient number, patient name, signer, long date and short time.
            // Colons become hyphens, so a time of 14:05 is written as 14-05; the date and time are
            // joined with no separator.
            string fileName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The local path written here is the same one uploaded below, under Resources\webdata.
            base.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + fileName);
            // The URL stored in the database, built from the same server address and file name
            // that the upload uses.
            string webUrl = "http://" + serverAddress + "/webdata/" + fileName;
            // If the upload fails the method stops, so no database row is written or changed.
            if (!this.uploadFileByHttp("http://" + serverAddress + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + fileName))
            {
                return;
            }
            // Both lookups read row 0 of the Patient query. If no patient row matches, this throws
            // outside any handler.
            string cardNumber = code.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string departmentNumber = code.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                DataAccess cfm = code;
                // Looks for an existing row with the same report name, patient number and short
                // test date. When none is found, Rows[0] throws and control moves to the catch,
                // which inserts instead. Any other failure during the update also ends in an
                // insert.
                int pid = Convert.ToInt32(cfm.tcdataTable("select * from [pdf_lists] where names ='Y-G性格测验结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                code.Update("update [pdf_lists] set urls = '" + SqlText(webUrl) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                DataAccess insertCode = code;
                // New row with report name, patient, signer, test date, URL, card number and
                // department number, each quoted through SqlText.
                insertCode.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('Y-G性格测验结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + SqlText(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "','" + SqlText(webUrl) + "','" + SqlText(cardNumber) + "','" + SqlText(departmentNumber) + "')");
            }
        }

        /// <summary>
        /// Uses the logged-in user as signer and today's long date as the print date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Fills the agency, title, maker and identifier labels. xrLabel6 gets the inpatient number
        /// only when the treatment key maps to 住院; otherwise it keeps the empty designer text.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess code = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel6.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Disposes the component container only when called from Dispose(true), then lets the base
        /// report release its bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout inside BeginInit/EndInit pairs so the property changes apply
        /// together. It places the header band (patient table, 4×13 score table, chart, feature
        /// labels), the footer (signer, date) and the bottom-margin notice. The score table's first
        /// column has weight about 0.314, and the others about 0.206 each. Margins are 64, 66, 70
        /// and 70.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Symptom.Reports.YGReport));
            this.labelAgency = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.labelDescription = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.labelLowFeature = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.labelResult = new XRRichText();
            this.labelPatientNumber = new XRLabel();
            this.labelHeardTest = new XRLabel();
            this.labelMake = new XRLabel();
            this.labelTitle = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrLabel1 = new XRLabel();
            this.tableScore = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.titleScore1 = new XRTableCell();
            this.titleScore2 = new XRTableCell();
            this.titleScore3 = new XRTableCell();
            this.titleScore4 = new XRTableCell();
            this.titleScore5 = new XRTableCell();
            this.titleScore6 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.cellScore1 = new XRTableCell();
            this.cellScore2 = new XRTableCell();
            this.cellScore3 = new XRTableCell();
            this.cellScore4 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.cellScore6 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrLabel2 = new XRLabel();
            this.labelHighFeature = new XRLabel();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel4 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.cellPatientName = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.cellSex = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.cellAge = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.cellPeople = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.cellEducation = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.cellProfession = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.cellMarital = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.cellRegion = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.cellTestDate = new XRTableCell();
            this.labelResult.BeginInit();
            this.tableScore.BeginInit();
            this.xrTable1.BeginInit();
            base.BeginInit();
            this.PageInfo.Font = new Font("宋体", 10.5f);
            this.PageInfo.SizeF = new SizeF(696.0001f, 23f);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabel4 });
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel4, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.labelAgency.Font = new Font("宋体", 16f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelAgency.SizeF = new SizeF(696.0001f, 32.375f);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示范康复中心";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel6, this.xrLabel7, this.labelDescription, this.xrLabel5, this.labelLowFeature, this.xrLabel3, this.xrPictureBox1, this.labelResult, this.labelPatientNumber, this.labelHeardTest, this.labelMake, this.labelTitle, this.labelAgency, this.xrLine2, this.xrLine1, this.xrLabel1, this.tableScore, this.xrLabel2, this.labelHighFeature });
            this.ReportHeader.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ReportHeader.HeightF = 1091.144f;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            this.xrLabel6.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 157.3055f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel6.SizeF = new SizeF(210.8333f, 23f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel7.Font = new Font("宋体", 14f);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0f, 1021.958f);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel7.SizeF = new SizeF(697f, 22.99994f);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "性格类型综合分析";
            this.xrLabel7.TextAlignment = TextAlignment.MiddleCenter;
            this.labelDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelDescription.Font = new Font("宋体", 12f);
            this.labelDescription.LocationFloat = new DevExpress.Utils.PointFloat(0f, 1056.065f);
            this.labelDescription.Multiline = true;
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new PaddingInfo(8, 8, 8, 8, 100f);
            this.labelDescription.SizeF = new SizeF(697f, 35.0791f);
            this.labelDescription.StylePriority.UseBorders = false;
            this.labelDescription.StylePriority.UseFont = false;
            this.labelDescription.StylePriority.UsePadding = false;
            this.labelDescription.Text = "labelResultDescription";
            this.xrLabel5.Font = new Font("宋体", 14f);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0f, 931.3332f);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel5.SizeF = new SizeF(697f, 22.99994f);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Y-G性格测验低分特征";
            this.xrLabel5.TextAlignment = TextAlignment.MiddleCenter;
            this.labelLowFeature.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelLowFeature.Font = new Font("宋体", 12f);
            this.labelLowFeature.LocationFloat = new DevExpress.Utils.PointFloat(0f, 965.4396f);
            this.labelLowFeature.Multiline = true;
            this.labelLowFeature.Name = "labelLowFeature";
            this.labelLowFeature.Padding = new PaddingInfo(8, 8, 8, 8, 100f);
            this.labelLowFeature.SizeF = new SizeF(697f, 35.0791f);
            this.labelLowFeature.StylePriority.UseBorders = false;
            this.labelLowFeature.StylePriority.UseFont = false;
            this.labelLowFeature.StylePriority.UsePadding = false;
            this.labelLowFeature.Text = "labelLowFeature";
            this.xrLabel3.Font = new Font("宋体", 14f);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 846.9582f);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(697f, 22.99994f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Y-G性格测验高分特征";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 506.4999f);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(677f, 334.4583f);
            this.labelResult.Font = new Font("宋体", 11f);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 443.3544f);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = manager.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new SizeF(677f, 22.99997f);
            this.labelResult.StylePriority.UseFont = false;
            this.labelPatientNumber.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 134.3055f);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelPatientNumber.SizeF = new SizeF(210.8333f, 23f);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            this.labelHeardTest.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 106.5416f);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelHeardTest.SizeF = new SizeF(210.8333f, 23f);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            this.labelMake.Font = new Font("宋体", 14f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0f, 77.54163f);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMake.SizeF = new SizeF(696.0001f, 22.99999f);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示范研究所";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            this.labelTitle.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 32.37498f);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelTitle.SizeF = new SizeF(696.0001f, 45.16665f);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "Y-G性格测验(Y-GT)结果分析报告单";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 305.1251f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697f, 7.375f);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 195.8333f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002f, 7.375001f);
            this.xrLabel1.Font = new Font("宋体", 14f);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 327.5917f);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(696.0002f, 22.99998f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Y-G性格测验结果";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            this.tableScore.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0f, 354.9667f);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new XRTableRow[] { this.xrTableRow4, this.xrTableRow5, this.xrTableRow6, this.xrTableRow7 });
            this.tableScore.SizeF = new SizeF(697f, 85.38763f);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell2, this.titleScore1, this.titleScore2, this.titleScore3, this.titleScore4, this.titleScore5, this.titleScore6, this.xrTableCell28, this.xrTableCell44, this.xrTableCell48, this.xrTableCell32, this.xrTableCell36, this.xrTableCell40 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1.0;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "量 表";
            this.xrTableCell2.Weight = 0.31395353324483233;
            this.titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "D";
            this.titleScore1.Weight = 0.20624103403882302;
            this.titleScore2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "C";
            this.titleScore2.Weight = 0.20624103701511168;
            this.titleScore3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "I";
            this.titleScore3.Weight = 0.20624103735401017;
            this.titleScore4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseBorders = false;
            this.titleScore4.Text = "N";
            this.titleScore4.Weight = 0.20624104045107927;
            this.titleScore5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.StylePriority.UseBorders = false;
            this.titleScore5.Text = "O";
            this.titleScore5.Weight = 0.20624103657897108;
            this.titleScore6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.titleScore6.Name = "titleScore6";
            this.titleScore6.StylePriority.UseBorders = false;
            this.titleScore6.Text = "Co";
            this.titleScore6.Weight = 0.20624103559622742;
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.Text = "Ag";
            this.xrTableCell28.Weight = 0.20624103370117933;
            this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.Text = "G";
            this.xrTableCell44.Weight = 0.20624103731907428;
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.Text = "R";
            this.xrTableCell48.Weight = 0.20624103731907964;
            this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.Text = "T";
            this.xrTableCell32.Weight = 0.20624103370117916;
            this.xrTableCell36.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseBorders = false;
            this.xrTableCell36.Text = "A";
            this.xrTableCell36.Weight = 0.2062410271161567;
            this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.StylePriority.UseBorders = false;
            this.xrTableCell40.Text = "S";
            this.xrTableCell40.Weight = 0.20624112844080267;
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.cellScore1, this.cellScore2, this.cellScore3, this.cellScore4, this.xrTableCell22, this.cellScore6, this.xrTableCell29, this.xrTableCell45, this.xrTableCell49, this.xrTableCell33, this.xrTableCell37, this.xrTableCell41 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1.0;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "原始分";
            this.xrTableCell11.Weight = 0.31395353324483233;
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.20624103403882302;
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.20624103701511168;
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.20624103735401017;
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.20624104045107927;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.20624103657897108;
            this.cellScore6.Name = "cellScore6";
            this.cellScore6.Text = "--";
            this.cellScore6.Weight = 0.20624103559622742;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "--";
            this.xrTableCell29.Weight = 0.20624103370117933;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "--";
            this.xrTableCell45.Weight = 0.20624103731907428;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Text = "--";
            this.xrTableCell49.Weight = 0.20624103731907964;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "--";
            this.xrTableCell33.Weight = 0.20624103370117916;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "--";
            this.xrTableCell37.Weight = 0.2062410271161567;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "--";
            this.xrTableCell41.Weight = 0.20624112844080267;
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell8, this.xrTableCell10, this.xrTableCell12, this.xrTableCell16, this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.xrTableCell30, this.xrTableCell46, this.xrTableCell50, this.xrTableCell34, this.xrTableCell38, this.xrTableCell42 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.0;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "准分";
            this.xrTableCell8.Weight = 0.31395353324483233;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.20624103403882302;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "--";
            this.xrTableCell12.Weight = 0.20624103701511168;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "--";
            this.xrTableCell16.Weight = 0.20624103735401017;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "--";
            this.xrTableCell17.Weight = 0.20624104045107927;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "--";
            this.xrTableCell18.Weight = 0.20624103657897108;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "--";
            this.xrTableCell19.Weight = 0.20624103559622742;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "--";
            this.xrTableCell30.Weight = 0.20624103370117933;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Text = "--";
            this.xrTableCell46.Weight = 0.20624103731907428;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "--";
            this.xrTableCell50.Weight = 0.20624103731907964;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "--";
            this.xrTableCell34.Weight = 0.20624103370117916;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "--";
            this.xrTableCell38.Weight = 0.2062410271161567;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "--";
            this.xrTableCell42.Weight = 0.20624112844080267;
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell20, this.xrTableCell21, this.xrTableCell23, this.xrTableCell24, this.xrTableCell25, this.xrTableCell26, this.xrTableCell27, this.xrTableCell31, this.xrTableCell47, this.xrTableCell51, this.xrTableCell35, this.xrTableCell39, this.xrTableCell43 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1.0;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "百分位";
            this.xrTableCell20.Weight = 0.31395353324483233;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "--";
            this.xrTableCell21.Weight = 0.20624103403882302;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "--";
            this.xrTableCell23.Weight = 0.20624103701511168;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "--";
            this.xrTableCell24.Weight = 0.20624103735401017;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "--";
            this.xrTableCell25.Weight = 0.20624104045107927;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "--";
            this.xrTableCell26.Weight = 0.20624103657897108;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "--";
            this.xrTableCell27.Weight = 0.20624103559622742;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "--";
            this.xrTableCell31.Weight = 0.20624103370117933;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Text = "--";
            this.xrTableCell47.Weight = 0.20624103731907428;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Text = "--";
            this.xrTableCell51.Weight = 0.20624103731907964;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "--";
            this.xrTableCell35.Weight = 0.20624103370117916;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "--";
            this.xrTableCell39.Weight = 0.2062410271161567;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Text = "--";
            this.xrTableCell43.Weight = 0.20624112844080267;
            this.xrLabel2.Font = new Font("宋体", 14f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 478.3979f);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(697f, 22.99994f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Y-G性格测验剖析图";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            this.labelHighFeature.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelHighFeature.Font = new Font("宋体", 12f);
            this.labelHighFeature.LocationFloat = new DevExpress.Utils.PointFloat(0f, 881.0646f);
            this.labelHighFeature.Multiline = true;
            this.labelHighFeature.Name = "labelHighFeature";
            this.labelHighFeature.Padding = new PaddingInfo(8, 8, 8, 8, 100f);
            this.labelHighFeature.SizeF = new SizeF(697f, 35.0791f);
            this.labelHighFeature.StylePriority.UseBorders = false;
            this.labelHighFeature.StylePriority.UseFont = false;
            this.labelHighFeature.StylePriority.UsePadding = false;
            this.labelHighFeature.Text = "labelHighFeature";
            this.labelMan.Font = new Font("宋体", 12f);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6404f, 0f);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMan.SizeF = new SizeF(246.3596f, 23f);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            this.printDate.Font = new Font("宋体", 12f);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6404f, 23.00008f);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.printDate.SizeF = new SizeF(246.3596f, 23f);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.labelMan, this.printDate });
            this.ReportFooter.HeightF = 46.00008f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(358.5002f, 25.49998f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 205.8334f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100f);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow3, this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(696.0001f, 99.29169f);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.cellPatientName, this.xrTableCell3, this.cellSex, this.xrTableCell13, this.cellAge, this.xrTableCell5, this.cellPeople });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.0;
            this.xrTableCell1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            this.cellPatientName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            this.xrTableCell3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            this.cellSex.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            this.xrTableCell13.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            this.cellAge.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            this.xrTableCell5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            this.cellPeople.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.cellEducation, this.xrTableCell9, this.cellProfession, this.xrTableCell14, this.cellMarital, this.xrTableCell6, this.cellRegion });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1.0;
            this.xrTableCell7.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            this.cellEducation.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            this.xrTableCell9.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            this.cellProfession.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            this.xrTableCell14.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            this.cellMarital.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            this.xrTableCell6.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            this.cellRegion.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell15, this.cellTestDate });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;
            this.xrTableCell15.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            this.cellTestDate.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241;
            base.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.TopMargin, this.BottomMargin, this.ReportFooter });
            base.Margins = new Margins(0x40, 0x42, 70, 70);
            base.Version = "11.2";
            base.Controls.SetChildIndex(this.ReportFooter, 0);
            base.Controls.SetChildIndex(this.BottomMargin, 0);
            base.Controls.SetChildIndex(this.TopMargin, 0);
            base.Controls.SetChildIndex(this.Detail, 0);
            base.Controls.SetChildIndex(this.ReportHeader, 0);
            this.labelResult.EndInit();
            this.tableScore.EndInit();
            this.xrTable1.EndInit();
            base.EndInit();
        }
    }
}
