/*
 * Fills a designer-laid-out 16PF result sheet for one test, then publishes it as a PDF.
 * ReportBase.Fill drives the four overrides in a fixed order: header, patient info, body, footer.
 * The body does almost all the work. SetScoreInfo converts each factor's raw score to a standard
 * score, using norms chosen by profession and sex. It then writes the score table, the dimension
 * and application cells, the profile image and the high/low trait text, exports the PDF, uploads
 * it over HTTP and records its URL in pdf_lists. The test date cell written by OnSetPatientInfo is
 * parsed again when that record is stored, so patient info must be set before the body runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq;

using Common;
using BrilaTor;
using BrilaTor.Dictionary;
using SystemKernel;
using SystemKernel.Authorization;
using Member = SystemKernel.Authorization.Member;

using Symptom.Tests;
using Data.DataModel;

namespace Symptom.Reports {
    /// <summary>
    /// 卡特尔16PF测验结果报告的类。
    /// </summary>
    public class CattelReport : ReportBase {

		private DevExpress.XtraReports.UI.XRLabel labelAgency;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labelTitle;
		private DevExpress.XtraReports.UI.XRLabel labelMake;
		private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
		private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		/// <summary>
		/// Three rows (factor name, raw score, standard score) of 17 cells each; cell 0 of every
		/// row holds the row heading, so factor i lands in cell i + 1 and at most 16 factors fit.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tableScore;
        /// <summary>
        /// labelMan and printDate sit in ReportFooter; their designer texts are placeholders that
        /// OnSetReportFooter replaces.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        /// <summary>
        /// Receives the profile chart in SetScoreInfo; AutoSize sizing lets the image decide the
        /// box size.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell314;
        /// <summary>
        /// The four application cells and the four dimensional cells get values from SetFactorInfo,
        /// shown beside headings that state their own cut-off points.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell application1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell316;
        private DevExpress.XtraReports.UI.XRTableCell application2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell318;
        private DevExpress.XtraReports.UI.XRTableCell application3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell320;
        private DevExpress.XtraReports.UI.XRTableCell application4;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell306;
        private DevExpress.XtraReports.UI.XRTableCell dimensional1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell308;
        private DevExpress.XtraReports.UI.XRTableCell dimensional2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell310;
        private DevExpress.XtraReports.UI.XRTableCell dimensional3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell312;
        private DevExpress.XtraReports.UI.XRTableCell dimensional4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		/// <summary>
		/// highLevelDescription and lowLevelDescription are multiline labels filled by
		/// SetResultInfo; lowLevelTitle and lowLevelDescription are moved at run time to sit under
		/// the high-score text.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel highLevelDescription;
		private DevExpress.XtraReports.UI.XRLabel lowLevelDescription;
		private DevExpress.XtraReports.UI.XRLabel lowLevelTitle;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Shows the inpatient number; it has no designer text, so it stays blank for any other
        /// treatment mode.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell cellPatientName;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell cellSex;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
		private DevExpress.XtraReports.UI.XRTableCell cellAge;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
		private DevExpress.XtraReports.UI.XRTableCell cellPeople;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell cellEducation;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell cellProfession;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
		private DevExpress.XtraReports.UI.XRTableCell cellMarital;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell cellRegion;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		/// <summary>
		/// Holds the test date as a long date ("D"); SetScoreInfo parses this text back with
		/// DateTime.Parse to get the short date stored in pdf_lists, so it must be filled before
		/// the body is built.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
		private System.ComponentModel.IContainer components = null;
		
        /// <summary>
        /// 构造本类对象。
        /// </summary>
        public CattelReport() {
            // ReportBase's constructor has already run by the time this line executes, so the
            // designer bands here are added on top of what the base set up.
            InitializeComponent();
            DisplayName = "卡特尔十六项个性因素问卷结果报告单";
        }

        /// <summary>
        /// 设置测验标题等信息。
        /// 本方法会在测验报告展现之前被调用。
        /// </summary>
        /// <param name="data">测验对象的信息。</param>
        protected override void OnSetPatientInfo(TestOfPatient data) {
            // Each stored key for sex, people, marital status, education and profession is turned
            // into display text through its dictionary's FindByKey; the age cell appends 岁 to
            // PatientEntity.Address.
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" gives the current culture's long date; SetScoreInfo later parses this exact
            // text, so changing the format here changes how the pdf_lists date is derived.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Writes into the designer's own labels instead of calling the base, which would stack new
        /// labels into a separate band.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
			Torvivan.DataAccess dataAccess = new Torvivan.DataAccess();
            labelMake.Text = ReportMaker.getmake();
			labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
			// The inpatient number line is written only when the treatment mode's display text is
			// exactly "住院".
			if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院") {
                xrLabel7.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// The base body is not called, so ReportBase's generic score table and its own PDF
        /// publishing are not used; SetScoreInfo does its own export and upload.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            SetScoreInfo(data, assessment);
            SetAnswerInfo(data);
        }

        /// <summary>
        /// Runs twice per fill, once from SetScoreInfo and once from ReportBase.Fill; both calls
        /// write the same kind of values into the same two labels.
        /// </summary>
        protected override void OnSetReportFooter() {
            labelMan.Text = string.Format("签名:{0}", Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// For each factor, takes the first level whose Name equals the factor key and whose
        /// [MinScore, MaxScore] range contains the standard score, both ends inclusive; for example
        /// a score of 8 matches a level with range 8–10. Factors without a matching level add
        /// nothing.
        /// </summary>
        private void SetResultInfo(AssessmentInfo assessment, Dictionary<string, double> standards) {
            StringBuilder high = new StringBuilder();
            StringBuilder low = new StringBuilder();
            StringBuilder profession = new StringBuilder();
            foreach (var key in standards.Keys) {
                AssessmentInfo.LevelInfo value = assessment.Levels.FirstOrDefault(p => p.Name.Equals(key) &&
                    p.MinScore <= standards[key] && p.MaxScore >= standards[key]);
                if (value != null) {
                    // Every matched level is cast to CattellLevel; a LevelType of exactly "高分"
                    // goes to the high-score text and any other value to the low-score text, each
                    // entry being "Category:", the indented description and a blank line.
                    if ((value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).LevelType.Equals("高分")) {
                        high.AppendLine((value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).Category + ":");
                        high.AppendLine("    " + value.Description);
                        high.AppendLine();
                    }
                    else {
                        low.AppendLine((value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).Category + ":");
                        low.AppendLine("    " + value.Description);
                        low.AppendLine();
                    }
                    // A blank Title only skips the profession entry; the high or low text for this
                    // factor has already been appended.
                    if (string.IsNullOrWhiteSpace((value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).Title))
                        continue;
                    profession.AppendLine((value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).Title + ":");
                    profession.AppendLine("    " + (value as Symptom.Tests.TestCattell.CattellAssessment.CattellLevel).Profession);
                    profession.AppendLine();
                }
            }
            highLevelDescription.Text = high.ToString();
            // Stacks the low-score block below the high-score label using its current position and
            // height: with the designer values 1411.334 + 20.74976, lowLevelTitle moves to about
            // 1432.08 and lowLevelDescription to 1432.08 + 23 = 1455.08.
            lowLevelTitle.TopF = highLevelDescription.LocationF.Y + highLevelDescription.HeightF;
            lowLevelDescription.TopF = lowLevelTitle.LocationF.Y + lowLevelTitle.HeightF;
            lowLevelDescription.Text = low.ToString();
        }

        private void SetAnswerInfo(TestOfPatient value) {
            int[] answer = TestOfPatient.GetPatientAnswers(value.Id);
        }

        private void SetScoreInfo(TestOfPatient data, AssessmentInfo assessment) {
            // Only 中学生 and 大学生 keep their own norm group; every other profession text is mapped to
            // 其他 before GetPersonal selects the norms.
            string profession = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            if (!profession.Equals("中学生") && !profession.Equals("大学生"))
                profession = "其他";
            string sex = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            Dictionary<string, double> standards = new Dictionary<string, double>();
            // Scores are handled in assessment order, which is also the column order in
            // tableScore; the converter maps the raw score to a standard score from the norms for
            // this profession group and sex.
            for (int cellIndex = 0 ; cellIndex < assessment.Scores.Count ; cellIndex++) {
                var score = (assessment.Scores[cellIndex] as Tests.TestCattell.CattellAssessment.CattellScore).GetPersonal(profession);
                var rawScore = assessment.Scores[cellIndex].GetScore();
                string name = assessment.Scores[cellIndex].Title;
                double standard = score.GetSexScore(sex).GetConverter(rawScore).Value;
                // Keys are the score titles: Add throws if two scores share a title, and the later
                // lookups such as standards["Q1"] throw KeyNotFoundException if a title is absent.
                standards.Add(name, standard);
                tableScore.Rows[0].Cells[cellIndex + 1].Text = name;
                // "N0" rounds both scores to whole numbers for display; the unrounded standard
                // score stays in the dictionary for all later calculations.
                tableScore.Rows[1].Cells[cellIndex + 1].Text = rawScore.ToString("N0");
                tableScore.Rows[2].Cells[cellIndex + 1].Text = standard.ToString("N0");
            }
            SetFactorInfo(standards);
            double dimensonA, dimensonB, dimensonC, dimensonD, dimensonE,
                dimensonF, dimensonG, dimensonH, dimensonI, dimensonJ,
                dimensonK, dimensonL, dimensonM, dimensonN, dimensonO, dimensonP;
            // CalD2 takes the sixteen factor standard scores in the fixed order A, B, C, E, F, G,
            // H, I, L, M, N, O, Q1–Q4 and returns sixteen values through out parameters, which go
            // on to SetRpInfo.
            Tests.TestCattell.CattellAssessment.CalD2(standards["A"], standards["B"], standards["C"], standards["E"],
                standards["F"], standards["G"], standards["H"], standards["I"], standards["L"], standards["M"],
                standards["N"], standards["O"], standards["Q1"], standards["Q2"], standards["Q3"], standards["Q4"],
                out dimensonA, out dimensonB, out dimensonC, out dimensonD, out dimensonE,
                out dimensonF, out dimensonG, out dimensonH, out dimensonI, out dimensonJ,
                out dimensonK, out dimensonL, out dimensonM, out dimensonN, out dimensonO, out dimensonP);
            SetRpInfo(assessment, dimensonA, dimensonB, dimensonC, dimensonD, dimensonE,
                dimensonF, dimensonG, dimensonH, dimensonI, dimensonJ,
                dimensonK, dimensonL, dimensonM, dimensonN, dimensonO, dimensonP);
            // Only the values are passed, without factor names, so the chart relies on the
            // dictionary enumerating them in the order the scores were added.
            xrPictureBox1.Image = ImageHelper.Get16PFImage(standards.Values.ToArray());
            SetResultInfo(assessment, standards);
            // Signature and print date are written now because the PDF is exported below, before
            // ReportBase.Fill reaches its own footer call.
            OnSetReportFooter();

            // These options sit on the report's ExportOptions, so they take effect for the
            // ExportToPdf call below: compressed output and low JPEG quality for the embedded
            // chart.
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

            Torvivan.DataAccess hasd = new Torvivan.DataAccess();
            // The upload host is the conn attribute of the sqlconn element named sql in
            // Resources\DataConn.xml; with XmlResolver null, external resources referenced by that
            // file are not resolved.
            System.Xml.XmlDocument AXmlDoc = new System.Xml.XmlDocument();
            AXmlDoc.XmlResolver = null;
            AXmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            System.Xml.XmlNode xn = AXmlDoc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = xn.Attributes["conn"].Value;
            // The name joins patient number, patient name, signed-in user, long date and short
            // time, with ':' turned into '-'; ToFileName then replaces remaining invalid file-name
            // characters. Two exports for the same patient and user within one minute produce the
            // same name.
            string pdfNames = ToFileName(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
            ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + @pdfNames);
            string urlstrs = "http://" + conn + "/webdata/" + @pdfNames;
            // A failed upload returns before any database work, so pdf_lists is only touched after
            // the file has been posted.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + @pdfNames))
                return;
            // Both lookups read the first Patient row with this patient number; they run before
            // the try, so a failure here is not turned into an insert.
            string patientcards = hasd.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string patientcardket = hasd.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // Looks for an existing row with this report name, patient and test date and updates
            // its URL; any exception in this block, including finding no row, falls to the catch,
            // which inserts a new row instead.
            try {
                int reSqlID = Convert.ToInt32(hasd.tcdataTable("select * from [pdf_lists] where names ='卡特尔十六项个性因素问卷结果报告单" + "' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hasd.Update("update [pdf_lists] set urls = '" + EscapeSql(urlstrs) + "' where pid = " + reSqlID);
            }
            catch (Exception) {
                hasd.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('卡特尔十六项个性因素问卷结果报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(urlstrs) + "','" + EscapeSql(patientcards) + "','" + EscapeSql(patientcardket) + "')");
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal: O'Neil becomes O''Neil,
        /// and null stays null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Swaps each character listed by Path.GetInvalidFileNameChars for '_' and keeps the
        /// length; on Windows "a/b" becomes "a_b".
        /// </summary>
        private static string ToFileName(string value) {
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            StringBuilder name = new StringBuilder(value.Length);
            foreach (char c in value) {
                name.Append(Array.IndexOf(invalid, c) >= 0 ? '_' : c);
            }
            return name.ToString();
        }

        //文件上传接口示例
        public bool uploadFileByHttp(string webUrl, string localFileName) {
            if (!System.IO.File.Exists(localFileName)) {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try {
                System.Net.WebClient Client = new System.Net.WebClient();
                Client.UploadFile(webUrl, "POST", localFileName);
            }
            catch {
                return false;
            }
            return true;
        }

        private void SetRpInfo(AssessmentInfo assessment, double aed, double bed, double ced, double ded, double eed, double fed, double ged, double hed, double ied, double jed, double ked, double led, double med, double ned, double oed, double ped) {
            var asstmentInfo = assessment as Tests.TestCattell.CattellAssessment;
        }

        /// <summary>
        /// Each dimension and application value comes from a static CattellAssessment method fed a
        /// fixed subset of factor standard scores, shown with one decimal ("N1"), so 6.27 shows as
        /// 6.3.
        /// </summary>
        private void SetFactorInfo(Dictionary<string, double> standards) {
            dimensional1.Text = Tests.TestCattell.CattellAssessment.GetDimensional1(
                standards["C"], standards["H"], standards["L"], standards["O"],
                standards["Q3"], standards["Q4"]).ToString("N1");
            dimensional2.Text = Tests.TestCattell.CattellAssessment.GetDimensional2(
                standards["A"], standards["E"], standards["F"], standards["H"],
                standards["Q2"]).ToString("N1");
            dimensional3.Text = Tests.TestCattell.CattellAssessment.GetDimensional3(
                standards["A"], standards["C"], standards["E"], standards["F"],
                standards["I"], standards["M"], standards["N"]).ToString("N1");
            dimensional4.Text = Tests.TestCattell.CattellAssessment.GetDimensional4(
                standards["A"], standards["E"], standards["G"], standards["M"],
                standards["Q1"], standards["Q2"]).ToString("N1");
            application1.Text = Tests.TestCattell.CattellAssessment.GetApplication1(
                standards["C"], standards["F"], standards["O"], standards["Q4"]).ToString("N1");
            application2.Text = Tests.TestCattell.CattellAssessment.GetApplication2(
                standards["C"], standards["E"], standards["G"], standards["N"],
                standards["Q1"], standards["Q2"], standards["Q3"]).ToString("N1");
            application3.Text = Tests.TestCattell.CattellAssessment.GetApplication3(
                standards["A"], standards["B"], standards["E"], standards["F"],
                standards["H"], standards["I"], standards["M"], standards["N"],
                standards["Q1"], standards["Q2"]).ToString("N1");
            application4.Text = Tests.TestCattell.CattellAssessment.GetApplication4(
                standards["B"], standards["F"], standards["G"], standards["Q3"]).ToString("N1");
        }

		#region 设计器自动生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose (disposing true);
			// XtraReport then releases its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
			this.printDate = new DevExpress.XtraReports.UI.XRLabel();
			this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellPatientName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellSex = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellAge = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellPeople = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellEducation = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellProfession = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellMarital = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellRegion = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTestDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.lowLevelDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.lowLevelTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.highLevelDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell314 = new DevExpress.XtraReports.UI.XRTableCell();
			this.application1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell316 = new DevExpress.XtraReports.UI.XRTableCell();
			this.application2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell318 = new DevExpress.XtraReports.UI.XRTableCell();
			this.application3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell320 = new DevExpress.XtraReports.UI.XRTableCell();
			this.application4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
			this.dimensional1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
			this.dimensional2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
			this.dimensional3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell312 = new DevExpress.XtraReports.UI.XRTableCell();
			this.dimensional4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
			this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
			this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.tableScore = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageInfo
			// 
			this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
			this.PageInfo.SizeF = new System.Drawing.SizeF(696.9999F, 23F);
			this.PageInfo.StylePriority.UseFont = false;
			this.PageInfo.StylePriority.UseTextAlignment = false;
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 67F;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
			this.BottomMargin.HeightF = 55F;
			this.BottomMargin.StylePriority.UseFont = false;
			this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
			this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
			// 
			// labelMan
			// 
			this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
			this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
			this.labelMan.Name = "labelMan";
			this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMan.SizeF = new System.Drawing.SizeF(251.9241F, 23F);
			this.labelMan.StylePriority.UseFont = false;
			this.labelMan.StylePriority.UseTextAlignment = false;
			this.labelMan.Text = "主试人";
			this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// printDate
			// 
			this.printDate.Font = new System.Drawing.Font("宋体", 12F);
			this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
			this.printDate.Name = "printDate";
			this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printDate.SizeF = new System.Drawing.SizeF(251.9241F, 23F);
			this.printDate.StylePriority.UseFont = false;
			this.printDate.StylePriority.UseTextAlignment = false;
			this.printDate.Text = "2011";
			this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// labelAgency
			// 
			this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.labelAgency.Name = "labelAgency";
			this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
			this.labelAgency.StylePriority.UseFont = false;
			this.labelAgency.StylePriority.UseTextAlignment = false;
			this.labelAgency.Text = "示例诊疗中心";
			this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.lowLevelDescription,
            this.lowLevelTitle,
            this.highLevelDescription,
            this.xrLabel6,
            this.xrLabel5,
            this.xrTable5,
            this.xrTable4,
            this.xrLabel10,
            this.xrLabel4,
            this.xrLabel3,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.tableScore,
            this.xrPictureBox1,
            this.xrLabel7});
			this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReportHeader.HeightF = 1546.542F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.StylePriority.UseBorders = false;
			this.ReportHeader.StylePriority.UseFont = false;
			// 
			// xrTable1
			// 
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.2083F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
			this.xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UsePadding = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellPatientName,
            this.xrTableCell3,
            this.cellSex,
            this.xrTableCell13,
            this.cellAge,
            this.xrTableCell5,
            this.cellPeople});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.Text = "姓　  名: ";
			this.xrTableCell1.Weight = 0.40655317736873;
			// 
			// cellPatientName
			// 
			this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellPatientName.Name = "cellPatientName";
			this.cellPatientName.StylePriority.UseFont = false;
			this.cellPatientName.Text = "--";
			this.cellPatientName.Weight = 0.4267806403708836;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Text = "性 别:";
			this.xrTableCell3.Weight = 0.3142690396374161;
			// 
			// cellSex
			// 
			this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellSex.Name = "cellSex";
			this.cellSex.StylePriority.UseFont = false;
			this.cellSex.Text = "--";
			this.cellSex.Weight = 0.5299763081730775;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.Text = "年　龄: ";
			this.xrTableCell13.Weight = 0.4133109905779102;
			// 
			// cellAge
			// 
			this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellAge.Name = "cellAge";
			this.cellAge.StylePriority.UseFont = false;
			this.cellAge.Text = "--";
			this.cellAge.Weight = 0.4210142493921182;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.Text = "民  族:";
			this.xrTableCell5.Weight = 0.3734783578047216;
			// 
			// cellPeople
			// 
			this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellPeople.Name = "cellPeople";
			this.cellPeople.StylePriority.UseFont = false;
			this.cellPeople.Text = "--";
			this.cellPeople.Weight = 0.42662158005563955;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.cellEducation,
            this.xrTableCell9,
            this.cellProfession,
            this.xrTableCell14,
            this.cellMarital,
            this.xrTableCell6,
            this.cellRegion});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseFont = false;
			this.xrTableCell7.Text = "文化程度: ";
			this.xrTableCell7.Weight = 0.40655317736873;
			// 
			// cellEducation
			// 
			this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellEducation.Name = "cellEducation";
			this.cellEducation.StylePriority.UseFont = false;
			this.cellEducation.Text = "--";
			this.cellEducation.Weight = 0.4267806403708836;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Text = "职 业:";
			this.xrTableCell9.Weight = 0.3142690396374161;
			// 
			// cellProfession
			// 
			this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellProfession.Name = "cellProfession";
			this.cellProfession.StylePriority.UseFont = false;
			this.cellProfession.Text = "--";
			this.cellProfession.Weight = 0.5299763081730775;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.Text = "婚　姻:";
			this.xrTableCell14.Weight = 0.4133109905779102;
			// 
			// cellMarital
			// 
			this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellMarital.Name = "cellMarital";
			this.cellMarital.StylePriority.UseFont = false;
			this.cellMarital.Text = "--";
			this.cellMarital.Weight = 0.4210142493921182;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "病区号:";
			this.xrTableCell6.Weight = 0.3734783578047216;
			// 
			// cellRegion
			// 
			this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellRegion.Name = "cellRegion";
			this.cellRegion.StylePriority.UseFont = false;
			this.cellRegion.Text = "--";
			this.cellRegion.Weight = 0.42662158005563955;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1;
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.Text = "测验日期:";
			this.xrTableCell15.Weight = 0.40655318840325627;
			// 
			// cellTestDate
			// 
			this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellTestDate.Name = "cellTestDate";
			this.cellTestDate.StylePriority.UseFont = false;
			this.cellTestDate.Text = "--";
			this.cellTestDate.Weight = 2.905451154977241;
			// 
			// lowLevelDescription
			// 
			this.lowLevelDescription.AutoWidth = true;
			this.lowLevelDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.99994F, 1475.917F);
			this.lowLevelDescription.Multiline = true;
			this.lowLevelDescription.Name = "lowLevelDescription";
			this.lowLevelDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lowLevelDescription.SizeF = new System.Drawing.SizeF(681.5645F, 20.74976F);
			this.lowLevelDescription.StylePriority.UseTextAlignment = false;
			this.lowLevelDescription.Text = "\r\nasdfa\r\nadsfas\r\nadsfasdfasdf\r\nadsfasdf";
			this.lowLevelDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// lowLevelTitle
			// 
			this.lowLevelTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lowLevelTitle.LocationFloat = new DevExpress.Utils.PointFloat(10.99996F, 1452.917F);
			this.lowLevelTitle.Name = "lowLevelTitle";
			this.lowLevelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lowLevelTitle.SizeF = new System.Drawing.SizeF(682.0003F, 23F);
			this.lowLevelTitle.StylePriority.UseFont = false;
			this.lowLevelTitle.StylePriority.UseTextAlignment = false;
			this.lowLevelTitle.Text = "低分个性特征：";
			this.lowLevelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// highLevelDescription
			// 
			this.highLevelDescription.AutoWidth = true;
			this.highLevelDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.99996F, 1411.334F);
			this.highLevelDescription.Multiline = true;
			this.highLevelDescription.Name = "highLevelDescription";
			this.highLevelDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.highLevelDescription.SizeF = new System.Drawing.SizeF(682.0002F, 20.74976F);
			this.highLevelDescription.StylePriority.UseTextAlignment = false;
			this.highLevelDescription.Text = "\r\nasdfa\r\nadsfas\r\nadsfasdfasdf\r\nadsfasdf";
			this.highLevelDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.99997F, 1388.334F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(685.0001F, 23F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "高分个性特征：";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1358.125F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(686.0001F, 23F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.Text = "个性特征分析";
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrTable5
			// 
			this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 1245.424F);
			this.xrTable5.Name = "xrTable5";
			this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
			this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow39,
            this.xrTableRow40,
            this.xrTableRow41,
            this.xrTableRow42});
			this.xrTable5.SizeF = new System.Drawing.SizeF(677.0001F, 99.99991F);
			this.xrTable5.StylePriority.UsePadding = false;
			this.xrTable5.StylePriority.UseTextAlignment = false;
			this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableRow39
			// 
			this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell314,
            this.application1});
			this.xrTableRow39.Name = "xrTableRow39";
			this.xrTableRow39.Weight = 1;
			// 
			// xrTableCell314
			// 
			this.xrTableCell314.Name = "xrTableCell314";
			this.xrTableCell314.Text = "心理健康(12分以下者心理不健康)：";
			this.xrTableCell314.Weight = 2.1839774526492626;
			// 
			// application1
			// 
			this.application1.Name = "application1";
			this.application1.Weight = 0.8160225473507374;
			// 
			// xrTableRow40
			// 
			this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell316,
            this.application2});
			this.xrTableRow40.Name = "xrTableRow40";
			this.xrTableRow40.Weight = 1;
			// 
			// xrTableCell316
			// 
			this.xrTableCell316.Name = "xrTableCell316";
			this.xrTableCell316.Text = "专业而有成就感(67分以上者应有其成就感)：";
			this.xrTableCell316.Weight = 2.1839774526492626;
			// 
			// application2
			// 
			this.application2.Name = "application2";
			this.application2.Weight = 0.8160225473507374;
			// 
			// xrTableRow41
			// 
			this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell318,
            this.application3});
			this.xrTableRow41.Name = "xrTableRow41";
			this.xrTableRow41.Weight = 1;
			// 
			// xrTableCell318
			// 
			this.xrTableCell318.Name = "xrTableCell318";
			this.xrTableCell318.Text = "创造能力强者人格因素(88分以上者创造能力强)：";
			this.xrTableCell318.Weight = 2.1839774526492626;
			// 
			// application3
			// 
			this.application3.Name = "application3";
			this.application3.Weight = 0.8160225473507374;
			// 
			// xrTableRow42
			// 
			this.xrTableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell320,
            this.application4});
			this.xrTableRow42.Name = "xrTableRow42";
			this.xrTableRow42.Weight = 1;
			// 
			// xrTableCell320
			// 
			this.xrTableCell320.Name = "xrTableCell320";
			this.xrTableCell320.Text = "在新环境中有成长能力的人格因素(27分以上者有成功的希望)：";
			this.xrTableCell320.Weight = 2.1839774526492626;
			// 
			// application4
			// 
			this.application4.Name = "application4";
			this.application4.Weight = 0.8160225473507374;
			// 
			// xrTable4
			// 
			this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(9.99984F, 1122.424F);
			this.xrTable4.Name = "xrTable4";
			this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
			this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow35,
            this.xrTableRow36,
            this.xrTableRow37,
            this.xrTableRow38});
			this.xrTable4.SizeF = new System.Drawing.SizeF(677.0001F, 99.99991F);
			this.xrTable4.StylePriority.UsePadding = false;
			this.xrTable4.StylePriority.UseTextAlignment = false;
			this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableRow35
			// 
			this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell306,
            this.dimensional1});
			this.xrTableRow35.Name = "xrTableRow35";
			this.xrTableRow35.Weight = 1;
			// 
			// xrTableCell306
			// 
			this.xrTableCell306.Name = "xrTableCell306";
			this.xrTableCell306.Text = "适应与焦虑性(3分以下适应，7分以上焦虑)：";
			this.xrTableCell306.Weight = 2.1839774526492626;
			// 
			// dimensional1
			// 
			this.dimensional1.Name = "dimensional1";
			this.dimensional1.Weight = 0.8160225473507374;
			// 
			// xrTableRow36
			// 
			this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell308,
            this.dimensional2});
			this.xrTableRow36.Name = "xrTableRow36";
			this.xrTableRow36.Weight = 1;
			// 
			// xrTableCell308
			// 
			this.xrTableCell308.Name = "xrTableCell308";
			this.xrTableCell308.Text = "内向与外向性(3分以下内向，7分以上外向)：";
			this.xrTableCell308.Weight = 2.1839774526492626;
			// 
			// dimensional2
			// 
			this.dimensional2.Name = "dimensional2";
			this.dimensional2.Weight = 0.8160225473507374;
			// 
			// xrTableRow37
			// 
			this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell310,
            this.dimensional3});
			this.xrTableRow37.Name = "xrTableRow37";
			this.xrTableRow37.Weight = 1;
			// 
			// xrTableCell310
			// 
			this.xrTableCell310.Name = "xrTableCell310";
			this.xrTableCell310.Text = "感情用事与安详机警性(3分以下感情用事，7分以上安详机警)：";
			this.xrTableCell310.Weight = 2.1839774526492626;
			// 
			// dimensional3
			// 
			this.dimensional3.Name = "dimensional3";
			this.dimensional3.Weight = 0.8160225473507374;
			// 
			// xrTableRow38
			// 
			this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell312,
            this.dimensional4});
			this.xrTableRow38.Name = "xrTableRow38";
			this.xrTableRow38.Weight = 1;
			// 
			// xrTableCell312
			// 
			this.xrTableCell312.Name = "xrTableCell312";
			this.xrTableCell312.Text = "怯懦与果断性(3分以下怯懦，7分以上果断)：";
			this.xrTableCell312.Weight = 2.1839774526492626;
			// 
			// dimensional4
			// 
			this.dimensional4.Name = "dimensional4";
			this.dimensional4.Weight = 0.8160225473507374;
			// 
			// xrLabel10
			// 
			this.xrLabel10.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1222.424F);
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel10.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
			this.xrLabel10.StylePriority.UseFont = false;
			this.xrLabel10.StylePriority.UseTextAlignment = false;
			this.xrLabel10.Text = "16PF人格因素测验的应用";
			this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1088.049F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "16PF次元人格因素";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("宋体", 14F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 439.5491F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(676.9999F, 23F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "卡特尔十六种人格因素轮廓图";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// labelPatientNumber
			// 
			this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
			this.labelPatientNumber.Name = "labelPatientNumber";
			this.labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			this.labelPatientNumber.StylePriority.UseFont = false;
			this.labelPatientNumber.StylePriority.UseTextAlignment = false;
			this.labelPatientNumber.Text = "labelMake";
			this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// labelHeardTest
			// 
			this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
			this.labelHeardTest.Name = "labelHeardTest";
			this.labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			this.labelHeardTest.StylePriority.UseFont = false;
			this.labelHeardTest.StylePriority.UseTextAlignment = false;
			this.labelHeardTest.Text = "labelMake";
			this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// labelMake
			// 
			this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
			this.labelMake.Name = "labelMake";
			this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
			this.labelMake.StylePriority.UseFont = false;
			this.labelMake.StylePriority.UseTextAlignment = false;
			this.labelMake.Text = "示例学院";
			this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
			this.labelTitle.StylePriority.UseFont = false;
			this.labelTitle.StylePriority.UseTextAlignment = false;
			this.labelTitle.Text = "卡特尔十六项个性因素问卷结果分析报告单";
			this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
			// 
			// xrLabel1
			// 
			this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
			this.xrLabel1.StylePriority.UseFont = false;
			this.xrLabel1.StylePriority.UseTextAlignment = false;
			this.xrLabel1.Text = "16PF测验结果";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// tableScore
			// 
			this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
			this.tableScore.Name = "tableScore";
			this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
			this.tableScore.SizeF = new System.Drawing.SizeF(696.0002F, 71.5824F);
			this.tableScore.StylePriority.UseTextAlignment = false;
			this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell10,
            this.xrTableCell17,
            this.xrTableCell20,
            this.xrTableCell23,
            this.xrTableCell26,
            this.xrTableCell29,
            this.xrTableCell32,
            this.xrTableCell35,
            this.xrTableCell38,
            this.xrTableCell41,
            this.xrTableCell44,
            this.xrTableCell47,
            this.xrTableCell50,
            this.xrTableCell53,
            this.xrTableCell56,
            this.xrTableCell59});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.StylePriority.UseBorders = false;
			this.xrTableRow4.Weight = 1;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.Text = "人格因素";
			this.xrTableCell2.Weight = 0.004566747592968637;
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.StylePriority.UseBorders = false;
			this.xrTableCell10.Weight = 0.0019608446396209094;
			// 
			// xrTableCell17
			// 
			this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell17.Name = "xrTableCell17";
			this.xrTableCell17.StylePriority.UseBorders = false;
			this.xrTableCell17.Weight = 0.0019608446396209085;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.StylePriority.UseBorders = false;
			this.xrTableCell20.Weight = 0.0019608446396209046;
			// 
			// xrTableCell23
			// 
			this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell23.Name = "xrTableCell23";
			this.xrTableCell23.StylePriority.UseBorders = false;
			this.xrTableCell23.Weight = 0.0019608446396209055;
			// 
			// xrTableCell26
			// 
			this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell26.Name = "xrTableCell26";
			this.xrTableCell26.StylePriority.UseBorders = false;
			this.xrTableCell26.Weight = 0.0019608445296204857;
			// 
			// xrTableCell29
			// 
			this.xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell29.Name = "xrTableCell29";
			this.xrTableCell29.StylePriority.UseBorders = false;
			this.xrTableCell29.Weight = 0.0019608445846206967;
			// 
			// xrTableCell32
			// 
			this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell32.Name = "xrTableCell32";
			this.xrTableCell32.StylePriority.UseBorders = false;
			this.xrTableCell32.Weight = 0.0019608446121208035;
			// 
			// xrTableCell35
			// 
			this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell35.Name = "xrTableCell35";
			this.xrTableCell35.StylePriority.UseBorders = false;
			this.xrTableCell35.Weight = 0.001960844625870853;
			// 
			// xrTableCell38
			// 
			this.xrTableCell38.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell38.Name = "xrTableCell38";
			this.xrTableCell38.StylePriority.UseBorders = false;
			this.xrTableCell38.Weight = 0.001960844632745882;
			// 
			// xrTableCell41
			// 
			this.xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell41.Name = "xrTableCell41";
			this.xrTableCell41.StylePriority.UseBorders = false;
			this.xrTableCell41.Weight = 0.001960844691183605;
			// 
			// xrTableCell44
			// 
			this.xrTableCell44.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell44.Name = "xrTableCell44";
			this.xrTableCell44.StylePriority.UseBorders = false;
			this.xrTableCell44.Weight = 0.0019608446654022574;
			// 
			// xrTableCell47
			// 
			this.xrTableCell47.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell47.Name = "xrTableCell47";
			this.xrTableCell47.StylePriority.UseBorders = false;
			this.xrTableCell47.Weight = 0.0019608446525115836;
			// 
			// xrTableCell50
			// 
			this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell50.Name = "xrTableCell50";
			this.xrTableCell50.StylePriority.UseBorders = false;
			this.xrTableCell50.Weight = 0.0019608445910660336;
			// 
			// xrTableCell53
			// 
			this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StylePriority.UseBorders = false;
			this.xrTableCell53.Weight = 0.0019608446703436805;
			// 
			// xrTableCell56
			// 
			this.xrTableCell56.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell56.Name = "xrTableCell56";
			this.xrTableCell56.StylePriority.UseBorders = false;
			this.xrTableCell56.Weight = 0.001960844654982294;
			// 
			// xrTableCell59
			// 
			this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrTableCell59.Name = "xrTableCell59";
			this.xrTableCell59.StylePriority.UseBorders = false;
			this.xrTableCell59.Weight = 0.0019608430049759657;
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell18,
            this.xrTableCell21,
            this.xrTableCell24,
            this.xrTableCell27,
            this.xrTableCell30,
            this.xrTableCell33,
            this.xrTableCell36,
            this.xrTableCell39,
            this.xrTableCell42,
            this.xrTableCell45,
            this.xrTableCell48,
            this.xrTableCell51,
            this.xrTableCell54,
            this.xrTableCell57,
            this.xrTableCell60});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1;
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.StylePriority.UseBorders = false;
			this.xrTableCell11.Text = "原 始 分";
			this.xrTableCell11.Weight = 0.004566747592968637;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Weight = 0.0019608446396209094;
			// 
			// xrTableCell18
			// 
			this.xrTableCell18.Name = "xrTableCell18";
			this.xrTableCell18.Weight = 0.0019608446396209085;
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.Weight = 0.0019608446396209046;
			// 
			// xrTableCell24
			// 
			this.xrTableCell24.Name = "xrTableCell24";
			this.xrTableCell24.Weight = 0.0019608446396209055;
			// 
			// xrTableCell27
			// 
			this.xrTableCell27.Name = "xrTableCell27";
			this.xrTableCell27.Weight = 0.0019608445296204857;
			// 
			// xrTableCell30
			// 
			this.xrTableCell30.Name = "xrTableCell30";
			this.xrTableCell30.Weight = 0.0019608445846206967;
			// 
			// xrTableCell33
			// 
			this.xrTableCell33.Name = "xrTableCell33";
			this.xrTableCell33.Weight = 0.0019608446121208035;
			// 
			// xrTableCell36
			// 
			this.xrTableCell36.Name = "xrTableCell36";
			this.xrTableCell36.Weight = 0.001960844625870853;
			// 
			// xrTableCell39
			// 
			this.xrTableCell39.Name = "xrTableCell39";
			this.xrTableCell39.Weight = 0.001960844632745882;
			// 
			// xrTableCell42
			// 
			this.xrTableCell42.Name = "xrTableCell42";
			this.xrTableCell42.Weight = 0.001960844691183605;
			// 
			// xrTableCell45
			// 
			this.xrTableCell45.Name = "xrTableCell45";
			this.xrTableCell45.Weight = 0.0019608446654022574;
			// 
			// xrTableCell48
			// 
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.Weight = 0.0019608446525115836;
			// 
			// xrTableCell51
			// 
			this.xrTableCell51.Name = "xrTableCell51";
			this.xrTableCell51.Weight = 0.0019608445910660336;
			// 
			// xrTableCell54
			// 
			this.xrTableCell54.Name = "xrTableCell54";
			this.xrTableCell54.Weight = 0.0019608446703436805;
			// 
			// xrTableCell57
			// 
			this.xrTableCell57.Name = "xrTableCell57";
			this.xrTableCell57.Weight = 0.001960844654982294;
			// 
			// xrTableCell60
			// 
			this.xrTableCell60.Name = "xrTableCell60";
			this.xrTableCell60.Weight = 0.0019608430049759657;
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell16,
            this.xrTableCell19,
            this.xrTableCell22,
            this.xrTableCell25,
            this.xrTableCell28,
            this.xrTableCell31,
            this.xrTableCell34,
            this.xrTableCell37,
            this.xrTableCell40,
            this.xrTableCell43,
            this.xrTableCell46,
            this.xrTableCell49,
            this.xrTableCell52,
            this.xrTableCell55,
            this.xrTableCell58,
            this.xrTableCell61});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left)));
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.Text = "标 准 分";
			this.xrTableCell8.Weight = 0.004566747592968637;
			// 
			// xrTableCell16
			// 
			this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell16.Name = "xrTableCell16";
			this.xrTableCell16.StylePriority.UseBorders = false;
			this.xrTableCell16.Weight = 0.0019608446396209094;
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.StylePriority.UseBorders = false;
			this.xrTableCell19.Weight = 0.0019608446396209085;
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.StylePriority.UseBorders = false;
			this.xrTableCell22.Weight = 0.0019608446396209046;
			// 
			// xrTableCell25
			// 
			this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell25.Name = "xrTableCell25";
			this.xrTableCell25.StylePriority.UseBorders = false;
			this.xrTableCell25.Weight = 0.0019608446396209055;
			// 
			// xrTableCell28
			// 
			this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell28.Name = "xrTableCell28";
			this.xrTableCell28.StylePriority.UseBorders = false;
			this.xrTableCell28.Weight = 0.001960844749621329;
			// 
			// xrTableCell31
			// 
			this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell31.Name = "xrTableCell31";
			this.xrTableCell31.StylePriority.UseBorders = false;
			this.xrTableCell31.Weight = 0.0019608445846206963;
			// 
			// xrTableCell34
			// 
			this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell34.Name = "xrTableCell34";
			this.xrTableCell34.StylePriority.UseBorders = false;
			this.xrTableCell34.Weight = 0.0019608446121208026;
			// 
			// xrTableCell37
			// 
			this.xrTableCell37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell37.Name = "xrTableCell37";
			this.xrTableCell37.StylePriority.UseBorders = false;
			this.xrTableCell37.Weight = 0.0019608446258708545;
			// 
			// xrTableCell40
			// 
			this.xrTableCell40.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell40.Name = "xrTableCell40";
			this.xrTableCell40.StylePriority.UseBorders = false;
			this.xrTableCell40.Weight = 0.0019608447427463043;
			// 
			// xrTableCell43
			// 
			this.xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell43.Name = "xrTableCell43";
			this.xrTableCell43.StylePriority.UseBorders = false;
			this.xrTableCell43.Weight = 0.001960844691183606;
			// 
			// xrTableCell46
			// 
			this.xrTableCell46.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell46.Name = "xrTableCell46";
			this.xrTableCell46.StylePriority.UseBorders = false;
			this.xrTableCell46.Weight = 0.001960844665402257;
			// 
			// xrTableCell49
			// 
			this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.StylePriority.UseBorders = false;
			this.xrTableCell49.Weight = 0.0019608445425111603;
			// 
			// xrTableCell52
			// 
			this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell52.Name = "xrTableCell52";
			this.xrTableCell52.StylePriority.UseBorders = false;
			this.xrTableCell52.Weight = 0.0019608447010664564;
			// 
			// xrTableCell55
			// 
			this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell55.Name = "xrTableCell55";
			this.xrTableCell55.StylePriority.UseBorders = false;
			this.xrTableCell55.Weight = 0.00196084467034368;
			// 
			// xrTableCell58
			// 
			this.xrTableCell58.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell58.Name = "xrTableCell58";
			this.xrTableCell58.StylePriority.UseBorders = false;
			this.xrTableCell58.Weight = 0.001960844544981871;
			// 
			// xrTableCell61
			// 
			this.xrTableCell61.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell61.Name = "xrTableCell61";
			this.xrTableCell61.StylePriority.UseBorders = false;
			this.xrTableCell61.Weight = 0.0019608427849751235;
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(19.5693F, 475.0491F);
			this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.SizeF = new System.Drawing.SizeF(638.4582F, 552.5834F);
			this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
			// 
			// xrLabel7
			// 
			this.xrLabel7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(482.1669F, 157.3055F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.StylePriority.UseTextAlignment = false;
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelMan,
            this.printDate});
			this.ReportFooter.HeightF = 46.00008F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9999752F, 0F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1.999792F, 0F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(694.0001F, 23F);
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// CattelReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
			this.Font = new System.Drawing.Font("宋体", 11F);
			this.Margins = new System.Drawing.Printing.Margins(64, 66, 67, 55);
			this.Version = "11.2";
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.ReportHeader, 0);
			this.Controls.SetChildIndex(this.BottomMargin, 0);
			this.Controls.SetChildIndex(this.TopMargin, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#endregion

    }
}
