/*
 * Builds the SCL-90 symptom report. The header, patient and footer overrides copy patient and
 * operator data into controls laid out by the designer code. The body override computes the score
 * table, severity words, interpretation text and chart. The body then exports the report to a PDF
 * under the startup folder and posts it to a web host read from DataConn.xml. On success it
 * records the file's URL in pdf_lists, updating the row for the same patient, report and test date
 * or inserting one. Table cells double as intermediate storage: later steps parse back text
 * written earlier, so the order of steps matters.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static Symptom.Tests.TestScl90;
using Data.DataModel;
using Common.Dictionary;
using BrilaTor.Dictionary;
using Common;
using System.Windows.Forms.DataVisualization.Charting;
using Torvivan;
using System;
using System.Xml;
namespace Symptom.Reports
{
	public class Scl90Report : ReportBase
	{
		private DevExpress.XtraReports.UI.XRLabel labelAgency;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labelTitle;
		private DevExpress.XtraReports.UI.XRLabel labelMake;
		private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
		private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel labelMan;
		private DevExpress.XtraReports.UI.XRLabel printDate;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Rich-text summary line that OnSetReportBody fills with HTML. The designer sets Visible =
		/// false, so as configured it is laid out but not printed.
		/// </summary>
		private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
		private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
		/// <summary>
		/// Windows Forms chart embedded in the report through winControlContainer1. Its single
		/// series, "Series1", is a spline with value labels, bound in OnSetReportBody to the ten
		/// factor averages.
		/// </summary>
		private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
		/// <summary>
		/// Score table with sixteen rows: a header, five summary rows and ten factor rows. Its
		/// columns are label, raw score, average, severity word and a fixed mean±SD reference set
		/// in the designer. Row field numbers don't follow the printed order: 偏执 is xrTableRow16,
		/// 精神病性 is xrTableRow8 and 其它项目 is xrTableRow7.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
		/// <summary>
		/// Multiline label in the Detail band that receives the joined factor interpretation
		/// paragraphs.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel labelResultDescription;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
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
		/// OnSetPatientInfo writes this as a long date (format "D"). OnSetReportBody reads it back
		/// with DateTime.Parse to key the pdf_lists row, so its text must stay a date the current
		/// culture can parse.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// DisplayName holds the same literal report name that the pdf_lists queries in
        /// OnSetReportBody use; keep the two in step.
        /// </summary>
        public Scl90Report()
        {
            this.InitializeComponent();
            this.DisplayName = "症状自评量表结果分析报告单";
        }
        /// <summary>
        /// Agency and title come from the assessment, and the maker line comes from
        /// ReportMaker.getmake(). The test number and patient number are formatted into the labels
        /// on the right.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
                this.labelAgency.Text = assessment.Agency;
                this.labelTitle.Text = assessment.Title;
                this.labelMake.Text = ReportMaker.getmake();
            
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess DataAccess = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // A treatment key missing from the dictionary gives FindByKey's empty item, so the
            // hospital number line stays empty.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this. xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
            
        }
		/// <summary>
		/// Fields stored as dictionary keys are turned into display text through each dictionary's
		/// FindByKey(...).ValueAsString. Plain-text fields are copied as they are.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
			this.cellPatientName.Text = data.PatientEntity.PatientName;
			this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
			this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
			this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
			this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			this.cellAge.Text = data.PatientEntity.Address+ "岁";
			this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
			this.cellRegion.Text = data.PatientEntity.Region;
			// Uses the current culture's long date pattern; OnSetReportBody parses this text back.
			this.cellTestDate.Text = data.Modified.ToString("D");
		}
		/// <summary>
		/// Runs in fixed stages: summary numbers, table cells, severity words parsed from the
		/// average cells, interpretation text from the raw cells, chart, footer, then PDF export,
		/// upload and database record. It expects assessment.TotalScore to be an
		/// SCL90SummaryScoreInfo (the 'as' casts give null otherwise), Scores to hold at least ten
		/// entries, and cellTestDate to already hold a parseable date.
		/// </summary>
		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			StringBuilder original = new StringBuilder();
			//原始分：
			double total = assessment.TotalScore.GetTotalScore();
			//阳性项目数
			double positive =(assessment.TotalScore as SCL90Assessment.SCL90SummaryScoreInfo).GetPositive(this.PatientTest);
			// positiveTotal is later divided by positive. With no positive items this is 0/0 in
			// double arithmetic, which yields NaN instead of throwing.
			double positiveTotal = (assessment.TotalScore as SCL90Assessment.SCL90SummaryScoreInfo).GetPositiveTotal(this.PatientTest);
			//阴性项目数
			double negative = (assessment.TotalScore as SCL90Assessment.SCL90SummaryScoreInfo).GetNegative(this.PatientTest);

			AssessmentInfo.LevelInfo result = assessment.GetAssessmentLevel(total);
			//总分 labelTotalScore
			this.labelTotalScore.Html = string.Format("总分：<u> {0} </u>　总均分：<u> {1:N2} </u>　阳性项目数：<u> {2} </u>　阴性项目数：<u> {3} </u>　阳性症状均分：<u> {4:N2} </u>", total, total / assessment.TotalScore.IncludeIds.Length, positive, negative, positiveTotal / positive);
			//表格原始分平均分及均分评价								   
			
				try {
				// Each summary cell keeps the first four characters of the number's text. When the
				// text is shorter, Substring throws ArgumentOutOfRangeException and the catch
				// writes the full text. For example, 1.7333 gives "1.73", 156 gives "156" through
				// the catch, and 1234.5 gives "1234".
				xrTableCell38.Text = total.ToString().Substring(0,4);
				}
				catch (Exception) {
					xrTableCell38.Text = total.ToString();
				}
				
				try {
					// The mean item score is the total divided by the number of item ids that make
					// up the total score.
					xrTableCell43.Text = (total / assessment.TotalScore.IncludeIds.Length).ToString().Substring(0, 4);
				}
				catch (Exception) {
					xrTableCell43.Text = (total / assessment.TotalScore.IncludeIds.Length).ToString();
				}
				try {
			xrTableCell48.Text = positive.ToString().Substring(0,4) ;
           }
				catch (Exception) {
					xrTableCell48.Text = positive.ToString();
		}
				try {
			xrTableCell53.Text = negative.ToString().Substring(0,4);
          }	catch (Exception) {
					xrTableCell53.Text = negative.ToString();
				}
				try {
			xrTableCell58.Text = (positiveTotal / positive).ToString().Substring(0, 4);
            }
				catch (Exception) {

					xrTableCell58.Text = (positiveTotal / positive).ToString();
				}
			try
            {  
                // Raw factor score = factor average × a fixed multiplier per factor (12, 10, 9,
                // 13, 10, 6, 7, 6, 10, 7 for Scores[0] to Scores[9]), cut to its first two
                // characters. For example, 1.5 × 12 = 18 gives "18", 1.125 × 12 = 13.5 gives "13",
                // and 0.5 × 12 = 6 gives "6" through the catch. These raw texts drive the
                // interpretation thresholds below.
                xrTableCell63.Text = (assessment.Scores[0].GetScore() * 12).ToString().Substring(0, 2);
            }
            catch (Exception)
            {
                xrTableCell63.Text = (assessment.Scores[0].GetScore() * 12).ToString();
            }
            try
            {
                
                    xrTableCell68.Text = (assessment.Scores[1].GetScore() * 10).ToString().Substring(0, 2);
               
            }
            catch (Exception)
            {

                xrTableCell68.Text = (assessment.Scores[1].GetScore() * 10).ToString();
            }
            try
            {
               
                // The two-character cut drops fractions: 1.5 × 9 = 13.5 is stored as "13", which
                // then falls at or below the 13.5 cut and yields no paragraph for this factor.
                xrTableCell78.Text = (assessment.Scores[2].GetScore() * 9).ToString().Substring(0, 2);
                
            }
            catch (Exception)
            {
                xrTableCell78.Text = (assessment.Scores[2].GetScore() * 9).ToString();
            }
            try
            {  
                xrTableCell83.Text = (assessment.Scores[3].GetScore() * 13).ToString().Substring(0, 2);
                }
            catch (Exception)
            {

                xrTableCell83.Text = (assessment.Scores[3].GetScore() * 13).ToString();
            }
            try
            {  
                xrTableCell88.Text = (assessment.Scores[4].GetScore() * 10).ToString().Substring(0, 2);
            }
            catch (Exception)
            {
                xrTableCell88.Text = (assessment.Scores[4].GetScore() * 10).ToString();
            }
            try
            {  
                xrTableCell93.Text = (assessment.Scores[5].GetScore() * 6).ToString().Substring(0, 2);
                }
            catch (Exception)
            {

                xrTableCell93.Text = (assessment.Scores[5].GetScore() * 6).ToString();
            }
            try
            {  
                xrTableCell98.Text = (assessment.Scores[6].GetScore() * 7).ToString().Substring(0, 2);
                }
            catch (Exception)
            {
                xrTableCell98.Text = (assessment.Scores[6].GetScore() * 7).ToString();
            }
            try
            {  
                xrTableCell73.Text = (assessment.Scores[7].GetScore() * 6).ToString().Substring(0, 2);
                }
            catch (Exception)
            {
                xrTableCell73.Text = (assessment.Scores[7].GetScore() * 6).ToString();
            }
            try
            {
               
                xrTableCell28.Text = (assessment.Scores[8].GetScore() * 10).ToString().Substring(0, 2);
            }
            catch (Exception)
            {
                xrTableCell28.Text = (assessment.Scores[8].GetScore() * 10).ToString();
            }
            try
            {  
                xrTableCell34.Text = (assessment.Scores[9].GetScore() * 7).ToString().Substring(0, 2);
            }
            catch (Exception)
            {
                xrTableCell34.Text = (assessment.Scores[9].GetScore() * 7).ToString();
            }



            try
            {
                
                // Average column: Scores[i].GetScore() cut to four characters, so 1.5833 gives
                // "1.58". Shorter texts such as "2" or "2.5" come through the catch unchanged.
                // These texts, not the raw doubles, feed bangd and the chart.
                xrTableCell64.Text = (assessment.Scores[0].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception)
            {

                xrTableCell64.Text = (assessment.Scores[0].GetScore()).ToString();
            }

            try {
                xrTableCell69.Text = (assessment.Scores[1].GetScore()).ToString().Substring(0,4);
         }
				catch (Exception) {

					xrTableCell69.Text = (assessment.Scores[1].GetScore()).ToString();
		}
			try {
                xrTableCell79.Text = (assessment.Scores[2].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception) {

                xrTableCell79.Text = (assessment.Scores[2].GetScore()).ToString();
            }
            try
            {

                xrTableCell84.Text = (assessment.Scores[3].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception) {

                xrTableCell84.Text = (assessment.Scores[3].GetScore()).ToString();
            }
            try
            {

                xrTableCell89.Text = (assessment.Scores[4].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception) {

                xrTableCell89.Text = (assessment.Scores[4].GetScore()).ToString();
            }
            try
            {

                xrTableCell94.Text = (assessment.Scores[5].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception) {

                xrTableCell94.Text = (assessment.Scores[5].GetScore()).ToString();
            }
            try
            {

                xrTableCell99.Text = (assessment.Scores[6].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception) {

                xrTableCell99.Text = (assessment.Scores[6].GetScore()).ToString();
            }

            try
            {

                xrTableCell74.Text = (assessment.Scores[7].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception)
            {

                xrTableCell74.Text = (assessment.Scores[7].GetScore()).ToString();
            }
            try
            {

                xrTableCell29.Text = (assessment.Scores[8].GetScore()).ToString().Substring(0, 4) ;
           }
				catch (Exception) {

					xrTableCell29.Text = (assessment.Scores[8].GetScore()).ToString();
		}

			try {
                xrTableCell35.Text = (assessment.Scores[9].GetScore()).ToString().Substring(0, 4);
            }
            catch (Exception)
            {

                xrTableCell35.Text = (assessment.Scores[9].GetScore()).ToString();
            }

            //内容分析
            xrTableCell65.Text = bangd(double.Parse(xrTableCell64.Text));
            // Severity column for each factor: bangd maps the parsed average text. double.Parse
            // uses the current culture, the same culture as the ToString that produced the text.
            xrTableCell70.Text = bangd(double.Parse(xrTableCell69.Text));
            xrTableCell80.Text = bangd(double.Parse(xrTableCell79.Text));
            xrTableCell85.Text = bangd(double.Parse(xrTableCell84.Text));
            xrTableCell90.Text = bangd(double.Parse(xrTableCell89.Text));
            xrTableCell95.Text = bangd(double.Parse(xrTableCell94.Text));
            xrTableCell100.Text = bangd(double.Parse(xrTableCell99.Text));
            xrTableCell75.Text = bangd(double.Parse(xrTableCell74.Text));
            xrTableCell30.Text = bangd(double.Parse(xrTableCell29.Text));
            xrTableCell36.Text= bangd(double.Parse(xrTableCell35.Text));
                
            // One interpretation paragraph per factor; each stays empty unless that factor's raw
            // score falls inside one of the bands below.
            string p1 = string.Empty;
            string p2 = string.Empty;
            string p3 = string.Empty;
            string p4 = string.Empty;
            string p5 = string.Empty;
            string p6 = string.Empty;
            string p7 = string.Empty;
            string p8 = string.Empty;
            string p9 = string.Empty;
            string p10 = string.Empty;

            // Raw-score bands are the bangd cut points times the factor's multiplier. For 躯体化
            // (×12), the cuts 1.5, 2.5, 3.5, 4.5 and 5 become 18, 30, 42, 54 and 60. Upper bounds
            // are inclusive, so raw 30 still selects the second text. A score at or below 18, or
            // above 60, leaves p1 empty.
            if (double.Parse(xrTableCell63.Text) <= 18) { p1 = ""; }
            if (double.Parse(xrTableCell63.Text) > 18 && double.Parse(xrTableCell63.Text) <= 30) { p1 = "躯体化：有时感到头晕或头部不适感，如紧绷、头胀等。偶尔会有胃部不适、胀气、嗳气，有时出现心跳加快、心慌，有时常有疲倦的感觉。"; }
            if (double.Parse(xrTableCell63.Text) > 30 && double.Parse(xrTableCell63.Text) <= 42) { p1 = "躯体化：经常有躯体不适的感觉，常有头晕、头胀、紧绷等症状，胃部不适较多，食欲不振、嗳气、胃胀，经常有心慌、心跳快，有时感到胸闷、呼吸急促，常有疲乏、虚弱感觉。"; }
            if (double.Parse(xrTableCell63.Text) > 42 && double.Parse(xrTableCell63.Text) <= 54) { p1 = "躯体化：躯体不适明显，如胃纳差，腹胀等，且常伴有烦躁不安的情绪；经常感到头部不适，紧绷，头晕，头胀，或胸闷气急，心慌，有时担心自己会突然死去。"; }
            if (double.Parse(xrTableCell63.Text) > 54 && double.Parse(xrTableCell63.Text) <= 60) { p1 = "躯体化：躯体不适感受非常明显，伴有烦躁不安的情绪，总是感到头部不适、紧绷、头晕、头胀，或是胸闷气急，犹如石头压住的感觉，心慌多，常担心会突然死亡，胃纳差、腹胀。"; }

            // 强迫 uses multiplier 10, giving cuts 15, 25, 35, 45 and 50.
            if (double.Parse(xrTableCell68.Text) <= 15) { p2 = ""; }
            if (double.Parse(xrTableCell68.Text) > 15 && double.Parse(xrTableCell68.Text) <= 25) { p2 = "强迫症状：有时会表现为担心、害怕而需要反复去思考某些念头或想法。有时表现为出现反复的重复做动作，如洗手或一些特殊的动作，但时间较短，可以有掩饰的行为."; }
            if (double.Parse(xrTableCell68.Text) > 25 && double.Parse(xrTableCell68.Text) <= 35) { p2 = "强迫症状：反复的重复做的动作明显增多，或反复思考一些想法，感到没有必要，想作抵抗，但无法克制内心的冲动，只能重复。一天中有3～4小时会做反复动作或竭力思考等强迫行为。"; }
            if (double.Parse(xrTableCell68.Text) > 35 && double.Parse(xrTableCell68.Text) <= 45) { p2 = "强迫症状：每天有4～6小时重复某些动作或反复思考某些想法，患者明知这些动作和思虑没有必要，但无法控制，极其焦虑，不得不以重复的动作和反复的思虑来换取暂时的心理轻松，但过后又为焦虑所支配去重复动作和思虑。"; }
            if (double.Parse(xrTableCell68.Text) > 45 && double.Parse(xrTableCell68.Text) <= 50) { p2 = "强迫症状：每天有6～8小时去做些反复的动作或思考某些想法，已经明显的影响到社会功能和生活功能。患者明知没有必要，但无法抗拒，而内心十分痛苦。每次完成之后，心里有轻松感或舒适的感觉，但不多久，又被焦虑、担心所支配，再次做重复的动作。"; }

            // 人际关系 uses multiplier 9, giving cuts 13.5, 22.5, 31.5, 40.5 and 45.
            if (double.Parse(xrTableCell78.Text) <= 13.5) { p3 = ""; }
            if (double.Parse(xrTableCell78.Text) > 13.5 && double.Parse(xrTableCell78.Text) <= 22.5) { p3 = "人际关系：性格基础是内向、敏感、胆小且易害羞。在陌生人面前不多开口讲话，显得害羞。心理较脆弱，有时会产生别人对自己不理解而感到痛苦。"; }
            if (double.Parse(xrTableCell78.Text) > 22.5 && double.Parse(xrTableCell78.Text) <= 31.5) { p3 = "人际关系：很少在生人面前多讲话，表现为敏感、多疑且易害羞。对别人讲话比较留心，常担心别人会议论自己，有时对别人有警惕心理状态，做事小心谨慎。"; }
            if (double.Parse(xrTableCell78.Text) > 31.5 && double.Parse(xrTableCell78.Text) <= 40.5) { p3 = "人际关系：内向，敏感，不大主动与人交谈，但对别人的评价非常在意，有时显得神经过敏，偶尔会表现出被动攻击，影响其人际关系，使之朋友较少。"; }
            if (double.Parse(xrTableCell78.Text) > 40.5 && double.Parse(xrTableCell78.Text) <= 45) { p3 = "人际关系：平时很内向，常因过分敏感而少与人讲话，而对别人的谈论经常加倍注意，担心有人议论而显得神经过敏状态，并有时会采取指责别人的方法，而使得朋友极少。"; }

            // 抑郁 uses multiplier 13, giving cuts 19.5, 32.5, 45.5, 58.5 and 65. For example, 1.5 ×
            // 13 = 19.5 is stored as "19" and selects no text.
            if (double.Parse(xrTableCell83.Text) <= 19.5) { p4 = ""; }
            if (double.Parse(xrTableCell83.Text) > 19.5 && double.Parse(xrTableCell83.Text) <= 32.5) { p4 = "抑郁：自我评价稍低，平时落落寡欢、心情欠佳、兴趣也有些下降，偶尔会心情烦躁，不愿意与人交往，有时夜眠差些、多梦。"; }
            if (double.Parse(xrTableCell83.Text) > 32.5 && double.Parse(xrTableCell83.Text) <= 45.5) { p4 = "抑郁：自我评价比较低，情绪低落明显，常有愁眉苦脸状态，兴趣也减退。有时会哭泣或感到活着太累的想法，失眠常见，食欲不振。"; }
            if (double.Parse(xrTableCell83.Text) > 45.5 && double.Parse(xrTableCell83.Text) <= 58.5) { p4 = "抑郁：自我评价低，情绪低落，悲观，失望，有时控制不住要哭泣，甚至出现厌世的消极念头，有明显的抑郁体征如失眠早醒，食欲减退，体重下降等。"; }
            if (double.Parse(xrTableCell83.Text) > 58.5 && double.Parse(xrTableCell83.Text) <= 65) { p4 = "抑郁：自我评价很低，常感到自己像无用的人，情绪低落明显，整日愁眉不展，自己责怪自己。有时会产生无助感或绝望感，有消极观念出现，食欲减退，饮食不振。"; }

            // 焦虑 uses multiplier 10, giving cuts 15, 25, 35, 45 and 50.
            if (double.Parse(xrTableCell88.Text) <= 15) { p5 = ""; }
            if (double.Parse(xrTableCell88.Text) > 15 && double.Parse(xrTableCell88.Text) <= 25) { p5 = "焦虑：经常有莫名的担心，有时会有害怕的感觉，但有时不明白为什么会这样。可伴有心慌、心跳快的感受，易紧张，偶可见出汗，也会采取一些掩饰举动。"; }
            if (double.Parse(xrTableCell88.Text) > 25 && double.Parse(xrTableCell88.Text) <= 35) { p5 = "焦虑：经常有不明所以的担心、紧张，无法掩饰的焦虑状态，如心跳、心慌，常有出汗，手指轻微的颤抖，有时出现坐立不安的现象。"; }
            if (double.Parse(xrTableCell88.Text) > 35 && double.Parse(xrTableCell88.Text) <= 45) { p5 = "焦虑：坐立不安，经常显得紧张，担心将临灭顶之灾而出现明显的焦虑体征，如胸闷、气急、心跳快、心慌，混身发抖，四肢出汗，尿频等。"; }
            if (double.Parse(xrTableCell88.Text) > 45 && double.Parse(xrTableCell88.Text) <= 50) { p5 = "焦虑：明显的紧张不安，总感到有不好的事要发生，坐立不安，来回徘徊。经常大汗淋漓，心跳快、心慌、胸闷气急，严重的惊恐发作时，可有疑死的感觉而非常紧张。"; }

            // 敌对 uses multiplier 6, giving cuts 9, 15, 21, 27 and 30.
            if (double.Parse(xrTableCell93.Text) <= 9) { p6 = ""; }
            if (double.Parse(xrTableCell93.Text) > 9 && double.Parse(xrTableCell93.Text) <= 15) { p6 = "敌对：偶有怀疑的想法，感到别人不是真心的友好，经常表现警惕性增高，注意别人的举动，是否对自己友好，偶尔发脾气。"; }
            if (double.Parse(xrTableCell93.Text) > 15 && double.Parse(xrTableCell93.Text) <= 21) { p6 = "敌对：平时警惕性就比较高，经常注意或怀疑别人的一举一动，谈话议论都要加以注意，是否有不利于自己的举动，常与人难以相处，偶尔有破坏性行为如:摔东西来发泄对别人的不满。"; }
            if (double.Parse(xrTableCell93.Text) > 21 && double.Parse(xrTableCell93.Text) <= 27) { p6 = "敌对：平时充满敌意，经常疑心别人有意与他作对，内心对环境忿忿不满，常常有想叫骂，摔东西，还常为小事与人争斗，终使之难以与周围人相处。"; }
            if (double.Parse(xrTableCell93.Text) > 27 && double.Parse(xrTableCell93.Text) <= 30) { p6 = "敌对：怀疑心十分明显，甚至会怀疑别人采取了迫害自己的事。经常会发怒，激怒性增强，以叫骂，摔东西来发泄，与人难以相处，甚至连亲人都无法友好相处。"; }

            // 恐怖 uses multiplier 7, giving cuts 10.5, 17.5, 24.5, 31.5 and 35.
            if (double.Parse(xrTableCell98.Text) <= 10.5) { p7 = ""; }
            if (double.Parse(xrTableCell98.Text) > 10.5 && double.Parse(xrTableCell98.Text) <= 17.5) { p7 = "恐怖：有时不敢独自一人留在家中，与他人相处有一种安全感，有的表现为：不敢去空旷处，有的则不敢与生人交往，但能够尽力的克制或掩饰自己，对工作影响不明显。"; }
            if (double.Parse(xrTableCell98.Text) > 17.5 && double.Parse(xrTableCell98.Text) <= 24.5) { p7 = "恐怖：经常会采取某些逃避行为，主要是担心、缺少安全感，所以表现为：不敢独自一人留在家中，不敢去空旷的地方，强制去时有紧张、焦虑、手足出汗的症状出现，也会有心跳加快、心慌的表现。"; }
            if (double.Parse(xrTableCell98.Text) > 24.5 && double.Parse(xrTableCell98.Text) <= 31.5) { p7 = "恐怖：无法接触恐怖的对象，经常采取主动逃避行为，有焦虑，紧张，心慌的感觉。一旦接触到恐怖对象会引起惊恐发作和濒死感。"; }
            if (double.Parse(xrTableCell98.Text) > 31.5 && double.Parse(xrTableCell98.Text) <= 35) { p7 = "恐怖：对自己所恐怖的对象无法去接触，会采取强烈的逃避行为，伴有紧张、焦虑的心情，严重时会产生昏厥的担心，甚至有胸闷气急或疑死感受。"; }

            // 偏执 uses multiplier 6, the same cuts as 敌对.
            if (double.Parse(xrTableCell73.Text) <= 9) { p8 = ""; }
            if (double.Parse(xrTableCell73.Text) > 9 && double.Parse(xrTableCell73.Text) <= 15) { p8 = "偏执：性格固执，即使是错误的观点，亦不大能改变。有时会有敌对性，经常有怀疑心，而无法相信别人，偶尔认为会被人跟踪。"; }
            if (double.Parse(xrTableCell73.Text) > 15 && double.Parse(xrTableCell73.Text) <= 21) { p8 = "偏执：怀疑性明显，经常认为别人和自己过不去，要迫害他，对别人的一举一动也认为与自己有关系，常感到被人跟踪或被人监视。"; }
            if (double.Parse(xrTableCell73.Text) > 21 && double.Parse(xrTableCell73.Text) <= 27) { p8 = "偏执：不信任别人，经常怀疑别人捉弄他，迫害他，为此去收集别人加害了他的依据，如走在路上感到被跟踪，看到报导认为在含沙射影针对他等，内心紧张，害怕，忿忿不平，经常影响工作与生活。"; }
            if (double.Parse(xrTableCell73.Text) > 27 && double.Parse(xrTableCell73.Text) <= 30) { p8 = "偏执：无法信任别人，经常怀疑别人要阴谋迫害他，认为是受到监视，被人跟踪，经常会采取逃避的行为，或者紧张、害怕，日常生活也受到影响。"; }

            // 精神病性 uses multiplier 10, giving cuts 15, 25, 35, 45 and 50.
            if (double.Parse(xrTableCell28.Text) <= 15) { p9 = ""; }
            if (double.Parse(xrTableCell28.Text) > 15 && double.Parse(xrTableCell28.Text) <= 25) { p9 = "精神病性：偶尔有幻听，大多是被人批评、责怪，有时认为是别人迫害他的行为，偶尔会出现自己脑子里想的东西没有讲出来，别人就知道了，常有敌对性。可能会自责倾向，还可能有孤独感。"; }
            if (double.Parse(xrTableCell28.Text) > 25 && double.Parse(xrTableCell28.Text) <= 35) { p9 = "精神病性：经常有幻听，内容多为批评、责骂，有时与幻听互相对夸、对骂，认为别人要害他，跟踪他，伴有紧张情绪，有时认为自己的思维被别人知道了，还会播散出去。或有些自责倾向，感到孤独。"; }
            if (double.Parse(xrTableCell28.Text) > 35 && double.Parse(xrTableCell28.Text) <= 45) { p9 = "精神病性：经常有幻听，内容多为批评责骂，且把幻觉当作真实，有时与之对骂，有时为之受惊吓，有时听从幻听去伤人，自残和破坏环境，有时则显得淡漠，发呆。或经常自责，难以摆脱孤独感。"; }
            if (double.Parse(xrTableCell28.Text) > 45 && double.Parse(xrTableCell28.Text) <= 50) { p9 = "精神病性：经常有幻听，其内容多为批评、责骂，少数为表扬，有时沉浸在幻听中，而不与人接触交谈，且伴有明显的独自发呆，喃喃自语，或与幻听对骂，有时感到思维被别人了解了，或被人控制了，而没有行动的自由了。有时在命令性幻听的支配下做出伤人或自伤的举动。或有严重自责和孤独感。"; }

            // Joins p1 to p9 with blank lines (CRLF CRLF) between them. An empty paragraph still
            // leaves its separators, so gaps appear wherever a factor has no text.
            string totalChat= p1 + "\r\n\r\n" + p2 + "\r\n\r\n" + p3 + "\r\n\r\n" + p4 + "\r\n\r\n" + p5 + "\r\n\r\n" + p6 + "\r\n\r\n" + p7 + "\r\n\r\n" + p8 + "\r\n\r\n" + p9;
           this.labelResultDescription.Text =totalChat.ToString();
			this.labelTotalScore.Font = new Font("宋体", 12);

            // Chart values come from the average-column texts in the same order as the names
            // array; the two arrays must stay aligned index for index.
            double[] value = new double[] { double.Parse(xrTableCell64.Text), double.Parse(xrTableCell69.Text), double.Parse(xrTableCell79.Text), double.Parse(xrTableCell84.Text), double.Parse(xrTableCell89.Text), double.Parse(xrTableCell94.Text), double.Parse(xrTableCell99.Text), double.Parse(xrTableCell74.Text), double.Parse(xrTableCell29.Text) ,double.Parse(xrTableCell35.Text)};
                string[] name = new string[] { "躯体化", "强迫状态", "人际关系敏感", "抑郁", "焦虑", "敌对", "恐怖", "偏执", "精神病性","其他项目" };
            //生成图表
            this.chart1.Series["Series1"].Points.DataBindXY(name, value);
             // Interval 1 gives an axis label for every one of the ten categories.
             this. chart1.ChartAreas[0].AxisX.Interval = 1;
             this.chart1.ChartAreas[0].AxisX.IntervalOffset = 1;

    
            // The footer is filled here, before the export, so the signature and print date appear
            // in the PDF.
            OnSetReportFooter();


            // These settings change the report's own PDF options, so they apply to the ExportToPdf
            // call below. An empty PageRange exports every page.
            PdfExportOptions pdfOptions = ExportOptions.Pdf;

            //压缩选项导出
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality =
                PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = string.Empty;
            XmlDocument xml = new XmlDocument();
            // The host used in both the upload URL and the stored download URL is the conn
            // attribute of the sqlconn element named "sql" in Resources\DataConn.xml. If that
            // element is absent, n is null and the attribute read throws.
            xml.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode n = xml.SelectSingleNode("//sqlconn[@name='sql']");
            string path = n.Attributes["conn"].Value;

            DataAccess DataAccess = new DataAccess();
            // The file name is built from the patient number, patient name and operator full name,
            // then today's long date and the current short time with colons turned into hyphens,
            // ending in ".pdf".
            string name1 = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":","-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
          // The PDF is written to Resources\webdata under the startup folder, and that same path
          // is what gets uploaded.
          base.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + name1);
            // The URL stored in pdf_lists is the host plus "/webdata/" plus the file name.
            string names = "http://" + path + "/webdata/" + name1;
            // If the upload fails, the method returns before any database write; the local PDF
            // remains on disk.
            if (!uploadFileByHttp("http://" + path + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + name1))
            {
                return;
            }
         

            //卡号
            string jiuzhenkahao = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
             // Both card fields are read from the first Patient row for this patient number. An
             // empty result makes Rows[0] throw outside any catch, which ends the method.
             string ks_num = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '"+SqlText(data.PatientEntity.PatientNumber)+"'").Rows[0]["ks_num"].ToString();
				try {
                // Update-or-insert: look up the pdf_lists row for this report name, patient and
                // test date, and rewrite its URL. Any exception in this block goes to the catch,
                // which inserts a new row; a missing row, an unparsable date or an unparsable pid
                // all cause one. The test date is passed through DateTime.Parse and then
                // ToShortDateString, so the lookup and the insert use the same short form.
                int pid = Convert.ToInt32(DataAccess.tcdataTable("select * from [pdf_lists] where names ='症状自评量表结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                DataAccess.Update("update [pdf_lists] set urls = '" + SqlText(names) + "' where pid = " + pid);

            }
            catch (Exception) {

                // The insert stores report name, patient number and name, operator id and name,
                // short test date, URL and the two card fields. Each text value goes through
                // SqlText first.
                DataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('症状自评量表结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(names) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
            


        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Brien becomes O''Brien. Null stays null, which string concatenation turns
        /// into empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns true only when the file exists and WebClient.UploadFile completes. A missing
        /// file shows a message box and returns false. Any exception during the upload is caught
        /// and turned into false. UploadFile sends the file as a multipart form POST, and the
        /// server's response body is not read.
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
                client.UploadFile(webUrl,"POST", localFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Maps an average score to a severity word. The ranges share end points and the later
        /// check wins, so 1.5 gives 轻, 2.5 gives 中, 3.5 gives 重 and 4.5 gives 极重. Values below 0 or
        /// above 5 match no range and give an empty string.
        /// </summary>
        private string bangd(double a)
        {
            string result = string.Empty;
            if (a >= 0 && a < 1.5) { result = "无"; }
            if (a >= 1.5 && a <= 2.5) { result = "轻"; }
            if (a >= 2.5 && a <= 3.5) { result = "中"; }
            if (a >= 3.5 && a <= 4.5) { result = "重"; }
            if (a >= 4.5 && a <= 5) { result = "极重"; }
            return result;
        }
		/// <summary>
		/// The signature shows the logged-in user's full name, and the date is today's long date
		/// rather than the test date. OnSetReportBody also calls this directly before exporting.
		/// </summary>
		protected override void OnSetReportFooter()
		{
			this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
			this.printDate.Text = DateTime.Today.ToLongDateString();
		}
	
        

		/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on a managed dispose; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scl90Report));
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
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.PageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0.999856F, 0F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelResultDescription,
            this.xrLabel2});
            this.Detail.HeightF = 325F;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 24.16666F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4});
            this.BottomMargin.HeightF = 31.08304F;
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel4, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例诊疗中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel5,
            this.xrLabel3,
            this.xrTable2,
            this.winControlContainer1,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 1116.745F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(2.999512F, 176.5695F);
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
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 138.8055F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.999856F, 344.6945F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(696.0002F, 34.45831F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "症状自评量表图表";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom))));
            this.xrTable2.Font = new System.Drawing.Font("宋体", 11.25F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 662.6529F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow16,
            this.xrTableRow8,
            this.xrTableRow7});
            this.xrTable2.SizeF = new System.Drawing.SizeF(694.6591F, 389.5506F);
            this.xrTable2.StylePriority.UseBorderDashStyle = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseBorders = false;
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "测试结果：";
            this.xrTableCell21.Weight = 0.5646717679326937;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "原始分";
            this.xrTableCell23.Weight = 0.5588325961640606;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "平均分";
            this.xrTableCell24.Weight = 0.5517235250193218;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "参考诊断";
            this.xrTableCell25.Weight = 0.5174105484171839;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "均分±标准差";
            this.xrTableCell26.Weight = 0.5458272911488365;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "总分：";
            this.xrTableCell32.Weight = 0.5646717679326936;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Text = "--";
            this.xrTableCell38.Weight = 0.5588325961640603;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Text = "--";
            this.xrTableCell39.Weight = 0.5517235250193218;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Text = "--";
            this.xrTableCell40.Weight = 0.5174105706260969;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Text = "129.96±38.76";
            this.xrTableCell41.Weight = 0.5458272689399236;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "总均分：";
            this.xrTableCell42.Weight = 0.5646717679326936;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Text = "--";
            this.xrTableCell43.Weight = 0.5588325961640603;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Text = "--";
            this.xrTableCell44.Weight = 0.5517235250193218;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Text = "--";
            this.xrTableCell45.Weight = 0.5174105706260969;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Text = "1.44±0.43";
            this.xrTableCell46.Weight = 0.5458272689399236;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrTableCell48,
            this.xrTableCell49,
            this.xrTableCell50,
            this.xrTableCell51});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Text = "阳性项目数：";
            this.xrTableCell47.Weight = 0.5646717679326936;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Text = "--";
            this.xrTableCell48.Weight = 0.5588325961640603;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Text = "--";
            this.xrTableCell49.Weight = 0.5517235250193218;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Text = "--";
            this.xrTableCell50.Weight = 0.5174105706260969;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Text = "24.92±18.41";
            this.xrTableCell51.Weight = 0.5458272689399236;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell52,
            this.xrTableCell53,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrTableCell56});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1;
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "阴性项目数：";
            this.xrTableCell52.Weight = 0.5646717679326936;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Text = "--";
            this.xrTableCell53.Weight = 0.5588325961640603;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Text = "--";
            this.xrTableCell54.Weight = 0.5517235250193218;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Text = "--";
            this.xrTableCell55.Weight = 0.5174105706260969;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Text = "65.08±18.33";
            this.xrTableCell56.Weight = 0.5458272689399236;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell57,
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell60,
            this.xrTableCell61});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "阳性项目平均分：";
            this.xrTableCell57.Weight = 0.5646717679326936;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "--";
            this.xrTableCell58.Weight = 0.5588325961640603;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "--";
            this.xrTableCell59.Weight = 0.5517235250193218;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "--";
            this.xrTableCell60.Weight = 0.5174105706260969;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "2.60±0.59";
            this.xrTableCell61.Weight = 0.5458272689399236;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell64,
            this.xrTableCell65,
            this.xrTableCell66});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "躯体化：";
            this.xrTableCell62.Weight = 0.5646717679326936;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "--";
            this.xrTableCell63.Weight = 0.5588325961640603;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Text = "--";
            this.xrTableCell64.Weight = 0.5517235250193218;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Text = "--";
            this.xrTableCell65.Weight = 0.5174105706260969;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Text = "1.37±0.48";
            this.xrTableCell66.Weight = 0.5458272689399236;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "强迫状态：";
            this.xrTableCell67.Weight = 0.5646717679326936;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "--";
            this.xrTableCell68.Weight = 0.5588325961640603;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Text = "--";
            this.xrTableCell69.Weight = 0.5517235250193218;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "--";
            this.xrTableCell70.Weight = 0.5174105706260969;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "1.62±0.58";
            this.xrTableCell71.Weight = 0.5458272689399236;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell77,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80,
            this.xrTableCell81});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "人际关系敏感：";
            this.xrTableCell77.Weight = 0.5646717679326936;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "--";
            this.xrTableCell78.Weight = 0.5588325961640603;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "--";
            this.xrTableCell79.Weight = 0.5517235250193218;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "--";
            this.xrTableCell80.Weight = 0.5174105706260969;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "1.65±0.51";
            this.xrTableCell81.Weight = 0.5458272689399236;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Text = "抑郁：";
            this.xrTableCell82.Weight = 0.5646717679326936;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Text = "--";
            this.xrTableCell83.Weight = 0.5588325961640603;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Text = "--";
            this.xrTableCell84.Weight = 0.5517235250193218;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "--";
            this.xrTableCell85.Weight = 0.5174105706260969;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Text = "1.50±0.59";
            this.xrTableCell86.Weight = 0.5458272689399236;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell87,
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell90,
            this.xrTableCell91});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1;
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Text = "焦虑：";
            this.xrTableCell87.Weight = 0.5646717679326936;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "--";
            this.xrTableCell88.Weight = 0.5588325961640603;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "--";
            this.xrTableCell89.Weight = 0.5517235250193218;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "--";
            this.xrTableCell90.Weight = 0.5174105706260969;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "1.39±0.43";
            this.xrTableCell91.Weight = 0.5458272689399236;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell92,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrTableCell96});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Text = "敌对：";
            this.xrTableCell92.Weight = 0.5646717679326936;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Text = "--";
            this.xrTableCell93.Weight = 0.5588325961640603;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "--";
            this.xrTableCell94.Weight = 0.5517235250193218;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "--";
            this.xrTableCell95.Weight = 0.5174105706260969;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Text = "1.48±0.56";
            this.xrTableCell96.Weight = 0.5458272689399236;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell97,
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Text = "恐怖：";
            this.xrTableCell97.Weight = 0.5646717679326936;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Text = "--";
            this.xrTableCell98.Weight = 0.5588325961640603;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Text = "--";
            this.xrTableCell99.Weight = 0.5517235250193218;
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Text = "--";
            this.xrTableCell100.Weight = 0.5174105706260969;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Text = "1.23±0.41";
            this.xrTableCell101.Weight = 0.5458272689399236;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "偏执：";
            this.xrTableCell72.Weight = 0.5646717679326936;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "--";
            this.xrTableCell73.Weight = 0.5588325961640603;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Text = "--";
            this.xrTableCell74.Weight = 0.5517235250193218;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "--";
            this.xrTableCell75.Weight = 0.5174105706260969;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "1.43±0.57";
            this.xrTableCell76.Weight = 0.5458272689399236;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "精神病性：";
            this.xrTableCell27.Weight = 0.5646717679326936;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "--";
            this.xrTableCell28.Weight = 0.5588325961640603;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "--";
            this.xrTableCell29.Weight = 0.5517235250193218;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "--";
            this.xrTableCell30.Weight = 0.5174105706260969;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "1.29±0.42";
            this.xrTableCell31.Weight = 0.5458272689399236;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "其它项目：";
            this.xrTableCell33.Weight = 0.5646717679326936;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "--";
            this.xrTableCell34.Weight = 0.5588325961640603;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Text = "--";
            this.xrTableCell35.Weight = 0.5517235250193218;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Text = "--";
            this.xrTableCell36.Weight = 0.5174105706260969;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "--";
            this.xrTableCell37.Weight = 0.5458272689399236;
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 379.1529F);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.SizeF = new System.Drawing.SizeF(697F, 212.5834F);
            this.winControlContainer1.WinControl = this.chart1;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.LabelBorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            series1.Legend = "Legend1";
            series1.MarkerSize = 7;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(669, 204);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11.25F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 283.2362F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(676.9999F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            this.labelTotalScore.Visible = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11.25F);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 115.8055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11.25F);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 88.04163F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.04164F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例学院";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 32.66666F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "症状自评量表(SCL-90)结果分析报告单";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275.8612F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166.5694F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 628.1946F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 34.45831F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "症状自评量表数据报告";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14.25F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.24529F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 33.41656F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结果解释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.AutoWidth = true;
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11.25F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36.66179F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(722.0002F, 234.2501F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(468.2001F, 28.62511F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(230.7995F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(468.2001F, 5.624898F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(230.7995F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.printDate,
            this.labelMan});
            this.ReportFooter.HeightF = 51.62511F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0.999856F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Scl90Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(51, 53, 24, 31);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
