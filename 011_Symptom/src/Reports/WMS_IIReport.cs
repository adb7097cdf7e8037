/*
 * Builds, fills and publishes the revised Wechsler memory scale (form B) result report on a
 * DevExpress report base class. The base class calls the header, patient-info and body hooks to
 * fill the labels and tables laid out by InitializeComponent. The body step scores the subtests
 * and looks up the memory level. It also exports the report to a PDF under the startup folder,
 * posts that file to the server named in DataConn.xml, and then records the file's URL in the
 * pdf_lists table. It does so by updating a matching row or inserting a new one.
 */
namespace Symptom.Reports {
    using System;
    using System.Xml;
    using System.Net;
    using System.IO;
    using Torvivan;
    using SystemKernel.Authorization.Member;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Text;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using BrilaTor.Dictionary;
    using Common;
    using Common.Dictionary;
    using Data.DataModel;
    using Symptom.Tests;
    using static Symptom.Tests.TestWms_II;

    /// <summary>
    /// Report whose controls are created once in InitializeComponent and then filled per test by
    /// the overridden hooks; the score and level tables begin with only their header rows.
    /// </summary>
    public class WMS_IIReport : ReportBase {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelResult;
        private GroupHeaderBand GroupHeader1;
        private XRRichText txtResult;
        private XRTable tableLevel2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRLabel xrLabel3;
        private XRTable tableLevel1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRLine xrLine8;
        private XRLine xrLine4;
        private XRLine xrLine6;
        private XRLine xrLine7;
        private XRTableCell xrTableCell17;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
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
        private IContainer components;

        /// <summary>
        /// Builds the layout first so the controls exist before any hook writes to them, then sets
        /// the display name the base class shows for this report.
        /// </summary>
        public WMS_IIReport() {
            this.InitializeComponent();
            base.DisplayName = "修订韦氏记忆量表-乙套结果分析报告单";
        }

        /// <summary>
        /// Fills the agency, title and identifier labels; xrLabel5 gets the hospital number only
        /// when the patient's treatment key maps to "住院", and otherwise keeps its designer text.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Turns the patient's stored keys into display text through the dictionary singletons; the
        /// test date is written with the "D" long-date format, and OnSetReportBody later parses
        /// that same text back, so this hook must run first.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data) {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            Assessment assessment2 = assessment as Assessment;
            Dictionary<string, string> selfQuestion = (assessment2.TotalScore as Assessment.SummaryScore).GetSelfQuestion();
            int testAge = data.PatientEntity.GetTestAge(data.Modified);
            // Age 15 or under is the young branch, which both the score display and GetEq use.
            bool lessYoung = testAge <= 15;
            double aTotal = 0.0;
            // Every subtest's age-adjusted T score is added to aTotal, whatever table cells it
            // ends up in.
            for (int i = 0; i < assessment.Scores.Count; i++) {
                Assessment.Score score = assessment.Scores[i] as Assessment.Score;
                double ageTScore = score.GetAgeTScore(testAge);
                aTotal += ageTScore;
                // The first half of the scores each append a row and fill the left three cells;
                // the second half write into the right three cells of those rows.
                if (i < (assessment.Scores.Count / 2)) {
                    XRTableRow row = this.tableScore.InsertRowBelow(null);
                    row.Cells[0].Text = score.Title;
                    // Above age 15, the first two subtests show dashes instead of their raw and
                    // scaled scores, yet their T scores still count in aTotal.
                    if (!lessYoung && (i < 2)) {
                        row.Cells[1].Text = "-";
                        row.Cells[2].Text = "-";
                    }
                    else {
                        row.Cells[1].Text = score.GetScore().ToString("N2");
                        row.Cells[2].Text = ageTScore.ToString("N0");
                    }
                }
                else {
                    // The +1 skips the header row: with 10 scores, i = 5 goes into row 1 beside
                    // score 0, and i = 9 into row 5 beside score 4.
                    XRTableRow row2 = this.tableScore.Rows[(i - (assessment.Scores.Count / 2)) + 1];
                    row2.Cells[3].Text = score.Title;
                    row2.Cells[4].Text = score.GetScore().ToString("N2");
                    row2.Cells[5].Text = ageTScore.ToString("N0");
                }
            }
            // The cast drops the fraction of the total, so 87.6 is passed as 87.
            int memoryQuotient = (assessment.TotalScore as Assessment.SummaryScore).GetEq((int) aTotal, lessYoung, testAge);
            double percentile = (assessment.TotalScore as Assessment.SummaryScore).GetPercent(memoryQuotient);
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("量表总分：{0}　　记忆商数：{1}　　百分位：{2}", aTotal, memoryQuotient, percentile);
            this.labelResult.Text = builder.ToString();
            // Each level adds a row with its description, name and percent to tableLevel1; its
            // children go as flat rows into tableLevel2 without their percents.
            foreach (Assessment.Level level in assessment.Levels) {
                XRTableRow row3 = this.tableLevel1.InsertRowBelow(null);
                row3.Cells[0].Text = level.Description;
                row3.Cells[1].Text = level.Name;
                row3.Cells[2].Text = level.Percent.ToString("0.00");
                if (level.Children.Count > 0) {
                    foreach (AssessmentInfo.LevelInfo level2 in level.Children) {
                        XRTableRow row4 = this.tableLevel2.InsertRowBelow(null);
                        row4.Cells[0].Text = level2.Description;
                        row4.Cells[1].Text = level2.Name;
                    }
                }
            }
            // The conclusion uses the level matched by the memory quotient alone, passed as a
            // one-element array.
            AssessmentInfo.LevelInfo assessmentLevel = assessment.GetAssessmentLevel(new double[] { memoryQuotient });
            this.txtResult.Html = string.Format("受试者的记忆属于：<u> {0} </u>", assessmentLevel.Name);
            this.labelResult.Font = new Font("宋体", 12f);
            // The footer is filled here so the signature and print date are set before the export
            // below.
            this.OnSetReportFooter();
            // An empty PageRange exports all pages.
            PdfExportOptions pdf = base.ExportOptions.Pdf;
            pdf.Compressed = true;
            pdf.ImageQuality = PdfJpegImageQuality.Low;
            pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdf.DocumentOptions.Application = "Test Application";
            pdf.DocumentOptions.Author = "DX Documentation Team";
            pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdf.DocumentOptions.Subject = "Test Subject";
            pdf.DocumentOptions.Title = "Test Title";
            pdf.PageRange = "";


            XmlDocument connDocument = new XmlDocument();
            // With no resolver, loading never fetches external DTDs or entities.
            connDocument.XmlResolver = null;
            connDocument.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // The conn attribute of the sqlconn node named "sql" is used as the host part of both
            // the upload and the download URLs.
            XmlNode connNode = connDocument.SelectSingleNode("//sqlconn[@name='sql']");
            string serverAddress = connNode.Attributes["conn"].Value;
            DataAccess database = new DataAccess();
            // The file name joins patient number, patient name, user name, the long date and the
            // short time; colons become dashes because Windows file names cannot hold them.
            string pdfFileName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written into the local webdata folder, and that same path is then
            // uploaded.
            base.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + pdfFileName);
            string pdfUrl = "http://" + serverAddress + "/webdata/" + pdfFileName;
            // pdfUrl is recorded only when the upload succeeded.
            if (!uploadFileByHttp("http://" + serverAddress + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + pdfFileName))
            {
                return;
            }

            #region 取出就诊卡号存到数据库

            // Both lookups need the patient row to exist, since Rows[0] throws when the query
            // returns no rows.
            string visitCardNumber = database.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();

            #endregion


            #region 取出科室号存到数据库

            string departmentNumber = database.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            #endregion

            // This acts as an upsert: if a record with the same report name, patient number and
            // test date is found, only its URL is replaced; any exception here, including no
            // matching row, leads to the insert below.
            try
            {
                // The test date is parsed back from the cell text set by OnSetPatientInfo and
                // stored in short-date form, so it must parse under the current culture.
                int pdfId = System.Convert.ToInt32(database.tcdataTable("select * from [pdf_lists] where names ='修订韦氏记忆量表-乙套结果分析报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                database.Update("update [pdf_lists] set urls = '" + EscapeSql(pdfUrl) + "' where pid = " + pdfId + "");
            }
            catch (Exception)
            {
                database.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('修订韦氏记忆量表-乙套结果分析报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(pdfUrl) + "','" + EscapeSql(visitCardNumber) + "','" + EscapeSql(departmentNumber) + "')");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after a message box when the local file is missing, and false when the
        /// POST throws for any reason; only a completed UploadFile call returns true.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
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
        /// Signs with the logged-in user's full name and stamps today's date, not the test date.
        /// </summary>
        protected override void OnSetReportFooter() {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Releases the designer component container only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every band, label, line and table. tableScore gets one header row of
        /// six cells, read as two side-by-side groups of test, raw score and scaled score.
        /// tableLevel1 and tableLevel2 also hold only header rows. xrTable1 has the fixed three
        /// patient-info rows whose value cells OnSetPatientInfo fills.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(WMS_IIReport));
            this.labelAgency = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel5 = new XRLabel();
            this.labelPatientNumber = new XRLabel();
            this.labelHeardTest = new XRLabel();
            this.labelMake = new XRLabel();
            this.labelTitle = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrLine3 = new XRLine();
            this.xrLabel1 = new XRLabel();
            this.tableScore = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.titleScore1 = new XRTableCell();
            this.titleScore2 = new XRTableCell();
            this.titleScore3 = new XRTableCell();
            this.titleScore4 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.labelResult = new XRRichText();
            this.xrLine5 = new XRLine();
            this.xrLabel2 = new XRLabel();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel4 = new XRLabel();
            this.txtResult = new XRRichText();
            this.xrLine7 = new XRLine();
            this.xrLine8 = new XRLine();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLine4 = new XRLine();
            this.tableLevel2 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrLabel3 = new XRLabel();
            this.tableLevel1 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrLine6 = new XRLine();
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
            this.tableScore.BeginInit();
            this.labelResult.BeginInit();
            this.txtResult.BeginInit();
            this.tableLevel2.BeginInit();
            this.tableLevel1.BeginInit();
            this.xrTable1.BeginInit();
            this.BeginInit();
            base.PageInfo.Font = new Font("宋体", 10.5f);
            base.PageInfo.SizeF = new SizeF(696.0001f, 23f);
            base.PageInfo.StylePriority.UseFont = false;
            base.PageInfo.StylePriority.UseTextAlignment = false;
            base.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabel4 });
            base.BottomMargin.StylePriority.UseFont = false;
            base.BottomMargin.Controls.SetChildIndex(this.xrLabel4, 0);
            base.BottomMargin.Controls.SetChildIndex(base.PageInfo, 0);
            this.labelAgency.Font = new Font("宋体", 16f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelAgency.SizeF = new SizeF(696.0001f, 32.375f);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel5, this.labelPatientNumber, this.labelHeardTest, this.labelMake, this.labelTitle, this.labelAgency, this.xrLine2, this.xrLine1, this.xrLine3, this.xrLabel1, this.tableScore });
            this.ReportHeader.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ReportHeader.HeightF = 379.0095f;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            this.xrLabel5.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 157.3055f);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel5.SizeF = new SizeF(210.8333f, 23f);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = TextAlignment.MiddleLeft;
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
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            this.labelTitle.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 32.37498f);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelTitle.SizeF = new SizeF(696.0001f, 45.16665f);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "修订韦氏记忆量表-乙套（WMS）结果分析报告单";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 305.1251f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697f, 7.375f);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 195.8333f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002f, 7.375001f);
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0f, 353.7876f);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(697f, 2f);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            this.xrLabel1.Font = new Font("宋体", 14f);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 327.7876f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(696.0002f, 22.99998f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "记忆测验结果";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0f, 356.1626f);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new XRTableRow[] { this.xrTableRow4 });
            this.tableScore.SizeF = new SizeF(697f, 22.84692f);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow4.Borders = BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell2, this.titleScore1, this.titleScore2, this.titleScore3, this.titleScore4, this.xrTableCell17 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1.0;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "测验";
            this.xrTableCell2.Weight = 0.3546138018156677;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.Text = "粗分";
            this.titleScore1.Weight = 0.2955114849527875;
            this.titleScore2.Borders = BorderSide.Right | BorderSide.Bottom;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "量表分";
            this.titleScore2.Weight = 0.2955114911310845;
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.Text = "测验";
            this.titleScore3.Weight = 0.3391999937889858;
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.Text = "粗分";
            this.titleScore4.Weight = 0.2955114948408025;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "量表分";
            this.xrTableCell17.Weight = 0.2955115850237535;
            this.labelResult.Font = new Font("宋体", 11f);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 12.375f);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = manager.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new SizeF(676.0002f, 23f);
            this.labelResult.StylePriority.UseFont = false;
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(697f, 2f);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            this.xrLabel2.Font = new Font("宋体", 14f);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 46.02941f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(386.9724f, 22.99994f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "记忆商的分级和理论百分数";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            this.labelMan.Font = new Font("宋体", 12f);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 31.00001f);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMan.SizeF = new SizeF(246.3597f, 23f);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            this.printDate.Font = new Font("宋体", 12f);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 54.00009f);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.printDate.SizeF = new SizeF(246.3597f, 23f);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.labelMan, this.printDate, this.txtResult, this.xrLine7, this.xrLine8 });
            this.ReportFooter.HeightF = 77.00009f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05f, 0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(358.5002f, 25.49998f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            this.txtResult.Font = new Font("宋体", 11f);
            this.txtResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001f, 5f);
            this.txtResult.Name = "txtResult";
            this.txtResult.SerializableRtfString = manager.GetString("txtResult.SerializableRtfString");
            this.txtResult.SizeF = new SizeF(676.0002f, 23f);
            this.txtResult.StylePriority.UseFont = false;
            this.xrLine7.BorderWidth = 2;
            this.xrLine7.LineWidth = 2;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(402.0002f, 0f);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new SizeF(284f, 2f);
            this.xrLine7.StylePriority.UseBorderWidth = false;
            this.xrLine8.BorderWidth = 2;
            this.xrLine8.LineWidth = 2;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new SizeF(387f, 2f);
            this.xrLine8.StylePriority.UseBorderWidth = false;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLine4, this.tableLevel2, this.xrLabel3, this.xrLine5, this.xrLabel2, this.labelResult, this.tableLevel1, this.xrLine6 });
            this.GroupHeader1.HeightF = 100.918f;
            this.GroupHeader1.Name = "GroupHeader1";
            this.xrLine4.BorderWidth = 2;
            this.xrLine4.LineWidth = 2;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05f, 73.07103f);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new SizeF(387f, 2f);
            this.xrLine4.StylePriority.UseBorderWidth = false;
            this.tableLevel2.LocationFloat = new DevExpress.Utils.PointFloat(403.1526f, 76.07103f);
            this.tableLevel2.Name = "tableLevel2";
            this.tableLevel2.Rows.AddRange(new XRTableRow[] { this.xrTableRow6 });
            this.tableLevel2.SizeF = new SizeF(282.8476f, 22.84692f);
            this.tableLevel2.StylePriority.UseTextAlignment = false;
            this.tableLevel2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow6.Borders = BorderSide.Bottom;
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell12, this.xrTableCell16 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseBorders = false;
            this.xrTableRow6.Weight = 1.0;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "记忆商";
            this.xrTableCell12.Weight = 0.6367159595048104;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "等级";
            this.xrTableCell16.Weight = 0.5068319064663833;
            this.xrLabel3.Font = new Font("宋体", 14f);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(403.1526f, 47.07108f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel3.SizeF = new SizeF(283.8474f, 22.99994f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "记忆商的分级和理论百分数";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            this.tableLevel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 75.07103f);
            this.tableLevel1.Name = "tableLevel1";
            this.tableLevel1.Rows.AddRange(new XRTableRow[] { this.xrTableRow5 });
            this.tableLevel1.SizeF = new SizeF(386.9723f, 22.84692f);
            this.tableLevel1.StylePriority.UseTextAlignment = false;
            this.tableLevel1.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow5.Borders = BorderSide.Bottom;
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell8, this.xrTableCell10, this.xrTableCell11 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseBorders = false;
            this.xrTableRow5.Weight = 1.0;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "记忆商";
            this.xrTableCell8.Weight = 0.6633508537991049;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "等级";
            this.xrTableCell10.Weight = 0.4801970121720888;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "百分数";
            this.xrTableCell11.Weight = 0.322289695140995;
            this.xrLine6.BorderWidth = 2;
            this.xrLine6.LineWidth = 2;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(402.1526f, 73.07104f);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new SizeF(284f, 2f);
            this.xrLine6.StylePriority.UseBorderWidth = false;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 203.2083f);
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
            this.xrTableCell1.Text = "姓\x3000  名: ";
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
            this.xrTableCell13.Text = "年\x3000龄: ";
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
            this.xrTableCell14.Text = "婚\x3000姻:";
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
            base.Bands.AddRange(new Band[] { this.ReportHeader, base.Detail, base.TopMargin, base.BottomMargin, this.ReportFooter, this.GroupHeader1 });
            base.Margins = new Margins(64, 66, 70, 70);
            base.Version = "11.2";
            base.Controls.SetChildIndex(this.GroupHeader1, 0);
            base.Controls.SetChildIndex(this.ReportFooter, 0);
            base.Controls.SetChildIndex(base.BottomMargin, 0);
            base.Controls.SetChildIndex(base.TopMargin, 0);
            base.Controls.SetChildIndex(base.Detail, 0);
            base.Controls.SetChildIndex(this.ReportHeader, 0);
            this.tableScore.EndInit();
            this.labelResult.EndInit();
            this.txtResult.EndInit();
            this.tableLevel2.EndInit();
            this.tableLevel1.EndInit();
            this.xrTable1.EndInit();
            this.EndInit();
        }
    }
}
