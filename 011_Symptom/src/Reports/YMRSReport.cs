/*
 * Fills a DevExpress report for an eleven-item rating scale from a patient's test record, then
 * exports it as a PDF, uploads it over HTTP and stores its URL in the database. The overrides
 * OnSetReportHeader, OnSetPatientInfo and OnSetReportBody write into controls created by
 * InitializeComponent. The body step reads back the date that OnSetPatientInfo wrote into
 * cellTestDate, so that cell must already be filled. Item scores are rounded, four of them are
 * doubled, and the items are summed and banded into a severity word, with each item ticked in its
 * own row of tableScore. The PDF is saved under Resources\webdata, posted to a host read from
 * Resources\DataConn.xml, and a pdf_lists row is updated or inserted only if the upload succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Torvivan;
using SystemKernel.Authorization.Member;

namespace Symptom.Reports
{
	/// <summary>
	/// Report for the scale titled 杨氏躁狂评定量表; layout comes from InitializeComponent and data comes
	/// through the overridden fill methods.
	/// </summary>
	public class YMRSReport : ReportBase
	{
		/// <summary>
		/// InitializeComponent runs first because every label and cell that the fill methods write
		/// to is created there.
		/// </summary>
		public YMRSReport()
		{
			InitializeComponent();

			DisplayName = "杨氏躁狂评定量表";
		}

		/// <summary>
		/// Writes agency, title, maker text, test id and patient number into the header labels.
		/// </summary>
		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
			labelAgency.Text = assessment.Agency;
			labelTitle.Text = assessment.Title;
			labelMake.Text = ReportMaker.getmake ();
			labelHeardTest.Text = string.Format("心测号：{0}",data.Id);

			DataAccess p = new  DataAccess();

			labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
			// The treatment key is turned into its display text; only when that text is "住院" is
			// the hospital number shown, otherwise xrLabel4 stays empty because the designer gives
			// it no text.
			if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString =="住院")
			{
				xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
			}
		}

		/// <summary>
		/// Copies patient fields into the info table, turning stored keys into display text through
		/// the dictionary singletons.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
			cellPatientName.Text = data.PatientEntity.PatientName;
			cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
			cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
			cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
			cellEducation.Text = Common.Dictionary.EducationKeys.
				Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			cellAge.Text = data.PatientEntity.Address+"岁";
			cellProfession.Text = Common.Dictionary.ProfessionKeys.
				Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
			cellRegion.Text = data.PatientEntity.Region;
			// The "D" pattern gives the current culture's long date; OnSetReportBody later parses
			// this same text with DateTime.Parse, so both steps must run under one culture.
			cellTestDate.Text = data.Modified.ToString("D");
		}

		/// <summary>
		/// Scores the test, fills the tick table and total line, then exports, uploads and records
		/// the PDF. It needs at least eleven entries in assessment.Scores, or the indexing below
		/// throws.
		/// </summary>
		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			//杨氏躁狂评定量表
			//总分
			var assessmentScores = assessment.Scores.OrderBy(p => p.Name).ToArray();
			// Array positions follow the OrderBy on Name, so ymrsN is whatever score sorts into
			// position N-1. "N0" rounds to a whole number before parsing; for example 2.6 becomes
			// "3" and then 3.
			int ymrs1 = int.Parse((assessmentScores[0].GetScore() ).ToString ("N0"));
			int ymrs2 = int.Parse((assessmentScores[1].GetScore() ).ToString ("N0"));
			int ymrs3 = int.Parse((assessmentScores[2].GetScore() ).ToString ("N0"));
			int ymrs4 = int.Parse((assessmentScores[3].GetScore() ).ToString ("N0"));
			int ymrs5 = int.Parse((assessmentScores[4].GetScore() ).ToString ("N0"));
			int ymrs6 = int.Parse((assessmentScores[5].GetScore() ).ToString ("N0"));
			// Items 7, 8, 10 and 11 count double, so a raw 3 becomes 6 in both the total and the
			// ticked column.
			int ymrs7 = 2 * int.Parse((assessmentScores[6].GetScore() ).ToString ("N0"));
			int ymrs8 = 2 * int.Parse((assessmentScores[7].GetScore() ).ToString ("N0"));
			int ymrs9 = int.Parse((assessmentScores[8].GetScore() ).ToString ("N0"));
			int ymrs10 = 2 * int.Parse((assessmentScores[9].GetScore()).ToString("N0"));
			int ymrs11 = 2 * int.Parse((assessmentScores[10].GetScore()).ToString("N0"));

			// Worked example: if every raw score is 1, the seven single items give 7 and the four
			// doubled items give 8, so the total is 15.
			int score = ymrs1 + ymrs6 + ymrs7 + ymrs9 + ymrs10 + ymrs11 + ymrs8 + ymrs5 + ymrs3 + ymrs2 + ymrs4;

			//行编号
			int[] cells = new int[] {ymrs1, ymrs4, ymrs5, ymrs6, ymrs7, ymrs8, ymrs9, ymrs10, ymrs11, ymrs2, ymrs3};

			// Row 0 of tableScore is the header, so index runs 1 to 11 over the item rows. The
			// cells array sets the order: row 1 gets ymrs1, row 2 gets ymrs4, and so on, ending
			// with rows 10 and 11, which get ymrs2 and ymrs3.
			for (int index = 1; index < 12; index++)
			{
				// Cell 0 holds the item name and cell k+1 sits under the header "k", so a value of
				// 3 ticks cell 4. Any value outside 0 to 8 falls outside the ten cells.
				tableScore.Rows[index].Cells[cells[index - 1] + 1].Text = "✔";
			}

			// The bands do not overlap and cover every integer, so exactly one assignment wins.
			// For the total of 15 above, the result is "中度" (13 to 19). Totals of 5 or less,
			// including negative ones, give "正常".
			string severity = string.Empty;
			if (score <= 5) severity = "正常";
			if (score >= 6 && score <= 12) severity = "轻度";
			if (score >= 13 && score <= 19) severity = "中度";
			if (score >= 20 && score <= 29) severity = "重度";
			if (score >= 30) severity = "极重度";

			// Html is used so the score can be underlined; the font is set after the content is
			// assigned.
			labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分  {1}", score, severity);
			labelTotalScore.Font = new Font("宋体", 12);
			// The footer is filled here so the signature and print date are in place before
			// ExportToPdf renders the document.
			OnSetReportFooter();
			// opt refers to this report's own PDF export options, so these settings apply to the
			// ExportToPdf call below.
			PdfExportOptions opt = ExportOptions.Pdf;
			opt.Compressed = true;
			opt.ImageQuality = PdfJpegImageQuality.Low;
			opt.NeverEmbeddedFonts = "Tahoma;Courier New";

			// Specify the document options.
			opt.DocumentOptions.Application = "Test Application";
			// Fixed metadata strings are written into every exported PDF's document properties.
			opt.DocumentOptions.Author = "DX Documentation Team";
			opt.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
			opt.DocumentOptions.Subject = "Test Subject";
			opt.DocumentOptions.Title = "Test Title";
			opt.PageRange = "";

			System.Xml.XmlDocument xdoc1 = new System.Xml.XmlDocument();           //创建xml对象
			// The XML file must exist under the application's Resources folder, or Load throws
			// before any export happens.
			xdoc1.Load(Application.StartupPath + "\\Resources\\DataConn.xml");        //读取xml连接文件
			// Picks the sqlconn element whose name attribute is 'sql'. If no such element exists,
			// xn is null and the next line throws.
			System.Xml.XmlNode xn = xdoc1.SelectSingleNode("//sqlconn[@name='sql']");    //找到xn为要查询的节点主键
			// The conn attribute is used as the host part of both the upload URL and the stored
			// file URL.
			string ip = xn.Attributes["conn"].Value;        //获取XML连接文件值
			DataAccess sollalix1 = new  DataAccess();
			// The name joins patient number, patient name, logged-in user and the current long
			// date and short time, with ':' turned into '-'; for example "12:30" becomes "12-30".
			// FileNameText then replaces any other character Windows rejects in file names.
			string fileName = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName+"_"+SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" +DateTime.Today.ToLongDateString ().Replace (":","-")+DateTime.Now.ToShortTimeString ().Replace (":","-")+ ".pdf");
			// The PDF is written locally first because uploadFileByHttp posts a file from disk.
			ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + fileName);
			// Both queries require the patient number to match at least one Patient row, since
			// Rows[0] throws on an empty result.
			var fn = sollalix1.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber)  + "'").Rows[0]["jiuzhenkahao"].ToString();
			string ksnums = sollalix1.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber)  + "'").Rows[0]["ks_num"].ToString();
			// This is the address recorded in pdf_lists, built from the same host and file name as
			// the upload.
			string urls = "http://" + ip + "/webdata/" + fileName;
			// If the upload fails, the method returns without touching pdf_lists, and the PDF
			// stays in the local webdata folder.
			if (!uploadFileByHttp("http://" + ip + "/updatas.aspx",Application.StartupPath + "\\Resources\\webdata\\" + fileName))
			{
				return;
			}
			// The record is keyed on scale name, patient number and test date. A matching row gets
			// its URL overwritten, so a second export on the same day replaces the first link.
			try
			{
				// When no row matches, Rows[0] throws and control moves to the catch block, which
				// inserts a new row; any other failure in this block also leads to an insert.
				int pid =Convert.ToInt32(sollalix1.tcdataTable("select * from [pdf_lists] where names ='杨氏躁狂评定量表' and user_id ='"+SqlText(data.PatientEntity.PatientNumber)+"' and times='"+DateTime.Parse(cellTestDate.Text).ToShortDateString() +"'").Rows[0]["pid"].ToString());
				sollalix1.Update("update [pdf_lists] set urls = '"+SqlText(urls)+"' where pid = " + pid + "");
			}
			catch (Exception ex)
			{
				// Every text value goes through SqlText before being placed inside the quoted
				// literals; the date is rebuilt from cellTestDate in short date form to match the
				// lookup above.
				sollalix1.insertdata("insert into [" + "pdf_lists"+"](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('杨氏躁狂评定量表','" +
															                        SqlText(data.PatientEntity.PatientNumber)+ "','"+SqlText(data.PatientEntity.PatientName)+"','"+SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)+"','"+SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName)+"','"+DateTime.Parse(cellTestDate.Text).ToShortDateString()+"','"+SqlText(urls)+"','"+SqlText(fn)+"','"+SqlText(ksnums)+"')");
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a SQL string literal; for example
		/// a'b becomes a''b. Null is returned unchanged.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Replaces every character from Path.GetInvalidFileNameChars with an underscore, one
		/// character at a time; for example "a/b:c" becomes "a_b_c".
		/// </summary>
		private static string FileNameText(string value)
		{
			foreach (char c in System.IO.Path.GetInvalidFileNameChars())
			{
				value = value.Replace(c, '_');
			}
			return value;
		}

		/// <summary>
		/// Posts the local file to webUrl with WebClient.UploadFile. It returns false when the file
		/// is missing (after showing a message box) or when the upload throws, and true otherwise.
		/// </summary>
		public bool uploadFileByHttp(string webUrl, string localFileName)
		{
			if (System.IO.File.Exists(localFileName) == false)
			{
				MessageBox.Show(string.Format("{0} does not exist!", localFileName));
				return false;
			}

			try
			{
				System.Net.WebClient myWebClient = new System.Net.WebClient();

				myWebClient.UploadFile(webUrl, "POST", localFileName);
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Puts the logged-in user's full name and today's long date into the footer labels;
		/// OnSetReportBody calls it just before exporting.
		/// </summary>
		protected override void OnSetReportFooter()
		{
			labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
			printDate.Text = DateTime.Today.ToLongDateString();
		}

		/// <summary>
		/// Disposes the designer's component container when disposing is true, then lets the base
		/// report release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the bands, labels, rich-text boxes and both tables, then sets their positions,
		/// fonts, weights and static text. tableScore gets one header row and eleven item rows,
		/// each with a name cell followed by nine cells headed 0 to 8.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YMRSReport));
			labelAgency = new DevExpress.XtraReports.UI.XRLabel();
			ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
			xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
			tableScore = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
			titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
			cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
			labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
			labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
			labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
			labelMake = new DevExpress.XtraReports.UI.XRLabel();
			labelTitle = new DevExpress.XtraReports.UI.XRLabel();
			xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			labelMan = new DevExpress.XtraReports.UI.XRLabel();
			printDate = new DevExpress.XtraReports.UI.XRLabel();
			ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			cellPatientName = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			cellSex = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
			cellAge = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			cellPeople = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			cellEducation = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			cellProfession = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
			cellMarital = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			cellRegion = new DevExpress.XtraReports.UI.XRTableCell();
			xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
			cellTestDate = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(xrRichText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tableScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(labelTotalScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageInfo
			// 
			PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
			PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
			PageInfo.StylePriority.UseFont = false;
			PageInfo.StylePriority.UseTextAlignment = false;
			// 
			// BottomMargin
			// 
			BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				xrLabel2});
			BottomMargin.StylePriority.UseFont = false;
			BottomMargin.Controls.SetChildIndex(xrLabel2, 0);
			BottomMargin.Controls.SetChildIndex(PageInfo, 0);
			// 
			// labelAgency
			// 
			labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			labelAgency.Name = "labelAgency";
			labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
			labelAgency.StylePriority.UseFont = false;
			labelAgency.StylePriority.UseTextAlignment = false;
			labelAgency.Text = "示范诊所";
			labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ReportHeader
			// 
			ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				xrTable1,
				xrLabel4,
				xrRichText2,
				xrRichText1,
				tableScore,
				labelTotalScore,
				labelPatientNumber,
				labelHeardTest,
				labelMake,
				labelTitle,
				labelAgency,
				xrLine2,
				xrLine1,
				xrLabel1});
			ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ReportHeader.HeightF = 756.463F;
			ReportHeader.Name = "ReportHeader";
			ReportHeader.StylePriority.UseFont = false;
			// 
			// xrLabel4
			// 
			xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
			xrLabel4.Name = "xrLabel4";
			xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			xrLabel4.StylePriority.UseFont = false;
			xrLabel4.StylePriority.UseTextAlignment = false;
			xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrRichText2
			// 
			xrRichText2.Font = new System.Drawing.Font("宋体", 10F);
			xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 690.625F);
			xrRichText2.Name = "xrRichText2";
			xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
			xrRichText2.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
			xrRichText2.StylePriority.UseFont = false;
			// 
			// xrRichText1
			// 
			xrRichText1.Font = new System.Drawing.Font("宋体", 11F);
			xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998401F, 396.3647F);
			xrRichText1.Name = "xrRichText1";
			xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
			xrRichText1.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
			xrRichText1.StylePriority.UseFont = false;
			// 
			// tableScore
			// 
			tableScore.Borders = DevExpress.XtraPrinting.BorderSide.All;
			tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0.0001430511F, 430.8F);
			tableScore.Name = "tableScore";
			tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				xrTableRow4,
				xrTableRow7,
				xrTableRow6,
				xrTableRow9,
				xrTableRow11,
				xrTableRow10,
				xrTableRow8,
				xrTableRow15,
				xrTableRow14,
				xrTableRow13,
				xrTableRow12,
				xrTableRow5});
			tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 238.1629F);
			tableScore.StylePriority.UseBorders = false;
			tableScore.StylePriority.UseTextAlignment = false;
			tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow4
			// 
			xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell2,
				xrTableCell81,
				titleScore1,
				xrTableCell73,
				xrTableCell49,
				xrTableCell57,
				xrTableCell25,
				xrTableCell65,
				xrTableCell33,
				xrTableCell41});
			xrTableRow4.Name = "xrTableRow4";
			xrTableRow4.StylePriority.UseBorders = false;
			xrTableRow4.Weight = 1D;
			// 
			// xrTableCell2
			// 
			xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell2.Name = "xrTableCell2";
			xrTableCell2.StylePriority.UseBorders = false;
			xrTableCell2.Text = "项目";
			xrTableCell2.Weight = 0.7223408878044564D;
			// 
			// xrTableCell81
			// 
			xrTableCell81.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell81.Name = "xrTableCell81";
			xrTableCell81.StylePriority.UseBorders = false;
			xrTableCell81.Text = "0";
			xrTableCell81.Weight = 0.2724112172612539D;
			// 
			// titleScore1
			// 
			titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.All;
			titleScore1.Name = "titleScore1";
			titleScore1.StylePriority.UseBorders = false;
			titleScore1.Text = "1";
			titleScore1.Weight = 0.23503098686678625D;
			// 
			// xrTableCell73
			// 
			xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell73.Name = "xrTableCell73";
			xrTableCell73.StylePriority.UseBorders = false;
			xrTableCell73.Text = "2";
			xrTableCell73.Weight = 0.23503098686678625D;
			// 
			// xrTableCell49
			// 
			xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell49.Name = "xrTableCell49";
			xrTableCell49.StylePriority.UseBorders = false;
			xrTableCell49.Text = "3";
			xrTableCell49.Weight = 0.23503098686678625D;
			// 
			// xrTableCell57
			// 
			xrTableCell57.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell57.Name = "xrTableCell57";
			xrTableCell57.StylePriority.UseBorders = false;
			xrTableCell57.Text = "4";
			xrTableCell57.Weight = 0.23503098686678625D;
			// 
			// xrTableCell25
			// 
			xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell25.Name = "xrTableCell25";
			xrTableCell25.StylePriority.UseBorders = false;
			xrTableCell25.Text = "5";
			xrTableCell25.Weight = 0.23503098686678625D;
			// 
			// xrTableCell65
			// 
			xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell65.Name = "xrTableCell65";
			xrTableCell65.StylePriority.UseBorders = false;
			xrTableCell65.Text = "6";
			xrTableCell65.Weight = 0.23503098686678625D;
			// 
			// xrTableCell33
			// 
			xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell33.Name = "xrTableCell33";
			xrTableCell33.StylePriority.UseBorders = false;
			xrTableCell33.Text = "7";
			xrTableCell33.Weight = 0.23503098686678625D;
			// 
			// xrTableCell41
			// 
			xrTableCell41.Borders = DevExpress.XtraPrinting.BorderSide.All;
			xrTableCell41.Name = "xrTableCell41";
			xrTableCell41.StylePriority.UseBorders = false;
			xrTableCell41.Text = "8";
			xrTableCell41.Weight = 0.23503098686678625D;
			// 
			// xrTableRow7
			// 
			xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell12,
				xrTableCell82,
				xrTableCell16,
				xrTableCell74,
				xrTableCell50,
				xrTableCell58,
				xrTableCell26,
				xrTableCell66,
				xrTableCell34,
				xrTableCell42});
			xrTableRow7.Name = "xrTableRow7";
			xrTableRow7.Weight = 1D;
			xrTableCell12.Name = "xrTableCell12";
			xrTableCell12.Text = "心境高涨";
			xrTableCell12.Weight = 0.7223408878044564D;
			xrTableCell82.Name = "xrTableCell82";
			xrTableCell82.Weight = 0.2724112172612539D;
			xrTableCell16.Name = "xrTableCell16";
			xrTableCell16.Weight = 0.23503098686678625D;
			xrTableCell74.Name = "xrTableCell74";
			xrTableCell74.Weight = 0.23503098686678625D;
			xrTableCell50.Name = "xrTableCell50";
			xrTableCell50.Weight = 0.23503098686678625D;
			xrTableCell58.Name = "xrTableCell58";
			xrTableCell58.Weight = 0.23503098686678625D;
			xrTableCell26.Name = "xrTableCell26";
			xrTableCell26.Weight = 0.23503098686678625D;
			xrTableCell66.Name = "xrTableCell66";
			xrTableCell66.Weight = 0.23503098686678625D;
			xrTableCell34.Name = "xrTableCell34";
			xrTableCell34.Weight = 0.23503098686678625D;
			xrTableCell42.Name = "xrTableCell42";
			xrTableCell42.Weight = 0.23503098686678625D;
			// 
			// xrTableRow6
			// 
			xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell8,
				xrTableCell83,
				xrTableCell10,
				xrTableCell75,
				xrTableCell51,
				xrTableCell59,
				xrTableCell27,
				xrTableCell67,
				xrTableCell35,
				xrTableCell43});
			xrTableRow6.Name = "xrTableRow6";
			xrTableRow6.Weight = 1D;
			xrTableCell8.Name = "xrTableCell8";
			xrTableCell8.Text = "活动——精力增加";
			xrTableCell8.Weight = 0.7223408878044564D;
			xrTableCell83.Name = "xrTableCell83";
			xrTableCell83.Weight = 0.2724112172612539D;
			xrTableCell10.Name = "xrTableCell10";
			xrTableCell10.Weight = 0.23503098686678625D;
			xrTableCell75.Name = "xrTableCell75";
			xrTableCell75.Weight = 0.23503098686678625D;
			xrTableCell51.Name = "xrTableCell51";
			xrTableCell51.Weight = 0.23503098686678625D;
			xrTableCell59.Name = "xrTableCell59";
			xrTableCell59.Weight = 0.23503098686678625D;
			xrTableCell27.Name = "xrTableCell27";
			xrTableCell27.Weight = 0.23503098686678625D;
			xrTableCell67.Name = "xrTableCell67";
			xrTableCell67.Weight = 0.23503098686678625D;
			xrTableCell35.Name = "xrTableCell35";
			xrTableCell35.Weight = 0.23503098686678625D;
			xrTableCell43.Name = "xrTableCell43";
			xrTableCell43.Weight = 0.23503098686678625D;
			// 
			// xrTableRow9
			// 
			xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell19,
				xrTableCell84,
				xrTableCell20,
				xrTableCell76,
				xrTableCell52,
				xrTableCell60,
				xrTableCell28,
				xrTableCell68,
				xrTableCell36,
				xrTableCell44});
			xrTableRow9.Name = "xrTableRow9";
			xrTableRow9.Weight = 1D;
			xrTableCell19.Name = "xrTableCell19";
			xrTableCell19.Text = "性兴趣";
			xrTableCell19.Weight = 0.7223408878044564D;
			xrTableCell84.Name = "xrTableCell84";
			xrTableCell84.Weight = 0.2724112172612539D;
			xrTableCell20.Name = "xrTableCell20";
			xrTableCell20.Weight = 0.23503098686678625D;
			xrTableCell76.Name = "xrTableCell76";
			xrTableCell76.Weight = 0.23503098686678625D;
			xrTableCell52.Name = "xrTableCell52";
			xrTableCell52.Weight = 0.23503098686678625D;
			xrTableCell60.Name = "xrTableCell60";
			xrTableCell60.Weight = 0.23503098686678625D;
			xrTableCell28.Name = "xrTableCell28";
			xrTableCell28.Weight = 0.23503098686678625D;
			xrTableCell68.Name = "xrTableCell68";
			xrTableCell68.Weight = 0.23503098686678625D;
			xrTableCell36.Name = "xrTableCell36";
			xrTableCell36.Weight = 0.23503098686678625D;
			xrTableCell44.Name = "xrTableCell44";
			xrTableCell44.Weight = 0.23503098686678625D;
			// 
			// xrTableRow11
			// 
			xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell23,
				xrTableCell85,
				xrTableCell24,
				xrTableCell77,
				xrTableCell53,
				xrTableCell61,
				xrTableCell29,
				xrTableCell69,
				xrTableCell37,
				xrTableCell45});
			xrTableRow11.Name = "xrTableRow11";
			xrTableRow11.Weight = 1D;
			xrTableCell23.Name = "xrTableCell23";
			xrTableCell23.Text = "睡眠";
			xrTableCell23.Weight = 0.7223408878044564D;
			xrTableCell85.Name = "xrTableCell85";
			xrTableCell85.Weight = 0.2724112172612539D;
			xrTableCell24.Name = "xrTableCell24";
			xrTableCell24.Weight = 0.23503098686678625D;
			xrTableCell77.Name = "xrTableCell77";
			xrTableCell77.Weight = 0.23503098686678625D;
			xrTableCell53.Name = "xrTableCell53";
			xrTableCell53.Weight = 0.23503098686678625D;
			xrTableCell61.Name = "xrTableCell61";
			xrTableCell61.Weight = 0.23503098686678625D;
			xrTableCell29.Name = "xrTableCell29";
			xrTableCell29.Weight = 0.23503098686678625D;
			xrTableCell69.Name = "xrTableCell69";
			xrTableCell69.Weight = 0.23503098686678625D;
			xrTableCell37.Name = "xrTableCell37";
			xrTableCell37.Weight = 0.23503098686678625D;
			xrTableCell45.Name = "xrTableCell45";
			xrTableCell45.Weight = 0.23503098686678625D;
			// 
			// xrTableRow10
			// 
			xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell21,
				xrTableCell86,
				xrTableCell22,
				xrTableCell78,
				xrTableCell54,
				xrTableCell62,
				xrTableCell30,
				xrTableCell70,
				xrTableCell38,
				xrTableCell46});
			xrTableRow10.Name = "xrTableRow10";
			xrTableRow10.Weight = 1D;
			xrTableCell21.Name = "xrTableCell21";
			xrTableCell21.Text = "易激惹";
			xrTableCell21.Weight = 0.7223408878044564D;
			xrTableCell86.Name = "xrTableCell86";
			xrTableCell86.Weight = 0.2724112172612539D;
			xrTableCell22.Name = "xrTableCell22";
			xrTableCell22.Weight = 0.23503098686678625D;
			xrTableCell78.Name = "xrTableCell78";
			xrTableCell78.Weight = 0.23503098686678625D;
			xrTableCell54.Name = "xrTableCell54";
			xrTableCell54.Weight = 0.23503098686678625D;
			xrTableCell62.Name = "xrTableCell62";
			xrTableCell62.Weight = 0.23503098686678625D;
			xrTableCell30.Name = "xrTableCell30";
			xrTableCell30.Weight = 0.23503098686678625D;
			xrTableCell70.Name = "xrTableCell70";
			xrTableCell70.Weight = 0.23503098686678625D;
			xrTableCell38.Name = "xrTableCell38";
			xrTableCell38.Weight = 0.23503098686678625D;
			xrTableCell46.Name = "xrTableCell46";
			xrTableCell46.Weight = 0.23503098686678625D;
			// 
			// xrTableRow8
			// 
			xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell17,
				xrTableCell87,
				xrTableCell18,
				xrTableCell79,
				xrTableCell55,
				xrTableCell63,
				xrTableCell31,
				xrTableCell71,
				xrTableCell39,
				xrTableCell47});
			xrTableRow8.Name = "xrTableRow8";
			xrTableRow8.Weight = 1D;
			xrTableCell17.Name = "xrTableCell17";
			xrTableCell17.Text = "语言——速度与数量";
			xrTableCell17.Weight = 0.7223408878044564D;
			xrTableCell87.Name = "xrTableCell87";
			xrTableCell87.Weight = 0.2724112172612539D;
			xrTableCell18.Name = "xrTableCell18";
			xrTableCell18.Weight = 0.23503098686678625D;
			xrTableCell79.Name = "xrTableCell79";
			xrTableCell79.Weight = 0.23503098686678625D;
			xrTableCell55.Name = "xrTableCell55";
			xrTableCell55.Weight = 0.23503098686678625D;
			xrTableCell63.Name = "xrTableCell63";
			xrTableCell63.Weight = 0.23503098686678625D;
			xrTableCell31.Name = "xrTableCell31";
			xrTableCell31.Weight = 0.23503098686678625D;
			xrTableCell71.Name = "xrTableCell71";
			xrTableCell71.Weight = 0.23503098686678625D;
			xrTableCell39.Name = "xrTableCell39";
			xrTableCell39.Weight = 0.23503098686678625D;
			xrTableCell47.Name = "xrTableCell47";
			xrTableCell47.Weight = 0.23503098686678625D;
			// 
			// xrTableRow15
			// 
			xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell119,
				xrTableCell120,
				xrTableCell121,
				xrTableCell122,
				xrTableCell123,
				xrTableCell124,
				xrTableCell125,
				xrTableCell126,
				xrTableCell127,
				xrTableCell128});
			xrTableRow15.Name = "xrTableRow15";
			xrTableRow15.Weight = 1D;
			xrTableCell119.Name = "xrTableCell119";
			xrTableCell119.Text = "语言——思维形式障碍";
			xrTableCell119.Weight = 0.7223408878044564D;
			xrTableCell120.Name = "xrTableCell120";
			xrTableCell120.Weight = 0.2724112172612539D;
			xrTableCell121.Name = "xrTableCell121";
			xrTableCell121.Weight = 0.23503098686678625D;
			xrTableCell122.Name = "xrTableCell122";
			xrTableCell122.Weight = 0.23503098686678625D;
			xrTableCell123.Name = "xrTableCell123";
			xrTableCell123.Weight = 0.23503098686678625D;
			xrTableCell124.Name = "xrTableCell124";
			xrTableCell124.Weight = 0.23503098686678625D;
			xrTableCell125.Name = "xrTableCell125";
			xrTableCell125.Weight = 0.23503098686678625D;
			xrTableCell126.Name = "xrTableCell126";
			xrTableCell126.Weight = 0.23503098686678625D;
			xrTableCell127.Name = "xrTableCell127";
			xrTableCell127.Weight = 0.23503098686678625D;
			xrTableCell128.Name = "xrTableCell128";
			xrTableCell128.Weight = 0.23503098686678625D;
			// 
			// xrTableRow14
			// 
			xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell109,
				xrTableCell110,
				xrTableCell111,
				xrTableCell112,
				xrTableCell113,
				xrTableCell114,
				xrTableCell115,
				xrTableCell116,
				xrTableCell117,
				xrTableCell118});
			xrTableRow14.Name = "xrTableRow14";
			xrTableRow14.Weight = 1D;
			xrTableCell109.Name = "xrTableCell109";
			xrTableCell109.Text = "思维内容";
			xrTableCell109.Weight = 0.7223408878044564D;
			xrTableCell110.Name = "xrTableCell110";
			xrTableCell110.Weight = 0.2724112172612539D;
			xrTableCell111.Name = "xrTableCell111";
			xrTableCell111.Weight = 0.23503098686678625D;
			xrTableCell112.Name = "xrTableCell112";
			xrTableCell112.Weight = 0.23503098686678625D;
			xrTableCell113.Name = "xrTableCell113";
			xrTableCell113.Weight = 0.23503098686678625D;
			xrTableCell114.Name = "xrTableCell114";
			xrTableCell114.Weight = 0.23503098686678625D;
			xrTableCell115.Name = "xrTableCell115";
			xrTableCell115.Weight = 0.23503098686678625D;
			xrTableCell116.Name = "xrTableCell116";
			xrTableCell116.Weight = 0.23503098686678625D;
			xrTableCell117.Name = "xrTableCell117";
			xrTableCell117.Weight = 0.23503098686678625D;
			xrTableCell118.Name = "xrTableCell118";
			xrTableCell118.Weight = 0.23503098686678625D;
			// 
			// xrTableRow13
			// 
			xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell99,
				xrTableCell100,
				xrTableCell101,
				xrTableCell102,
				xrTableCell103,
				xrTableCell104,
				xrTableCell105,
				xrTableCell106,
				xrTableCell107,
				xrTableCell108});
			xrTableRow13.Name = "xrTableRow13";
			xrTableRow13.Weight = 1D;
			xrTableCell99.Name = "xrTableCell99";
			xrTableCell99.Text = "破坏——攻击行为";
			xrTableCell99.Weight = 0.7223408878044564D;
			xrTableCell100.Name = "xrTableCell100";
			xrTableCell100.Weight = 0.2724112172612539D;
			xrTableCell101.Name = "xrTableCell101";
			xrTableCell101.Weight = 0.23503098686678625D;
			xrTableCell102.Name = "xrTableCell102";
			xrTableCell102.Weight = 0.23503098686678625D;
			xrTableCell103.Name = "xrTableCell103";
			xrTableCell103.Weight = 0.23503098686678625D;
			xrTableCell104.Name = "xrTableCell104";
			xrTableCell104.Weight = 0.23503098686678625D;
			xrTableCell105.Name = "xrTableCell105";
			xrTableCell105.Weight = 0.23503098686678625D;
			xrTableCell106.Name = "xrTableCell106";
			xrTableCell106.Weight = 0.23503098686678625D;
			xrTableCell107.Name = "xrTableCell107";
			xrTableCell107.Weight = 0.23503098686678625D;
			xrTableCell108.Name = "xrTableCell108";
			xrTableCell108.Weight = 0.23503098686678625D;
			// 
			// xrTableRow12
			// 
			xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell89,
				xrTableCell90,
				xrTableCell91,
				xrTableCell92,
				xrTableCell93,
				xrTableCell94,
				xrTableCell95,
				xrTableCell96,
				xrTableCell97,
				xrTableCell98});
			xrTableRow12.Name = "xrTableRow12";
			xrTableRow12.Weight = 1D;
			xrTableCell89.Name = "xrTableCell89";
			xrTableCell89.Text = "外表";
			xrTableCell89.Weight = 0.7223408878044564D;
			xrTableCell90.Name = "xrTableCell90";
			xrTableCell90.Weight = 0.2724112172612539D;
			xrTableCell91.Name = "xrTableCell91";
			xrTableCell91.Weight = 0.23503098686678625D;
			xrTableCell92.Name = "xrTableCell92";
			xrTableCell92.Weight = 0.23503098686678625D;
			xrTableCell93.Name = "xrTableCell93";
			xrTableCell93.Weight = 0.23503098686678625D;
			xrTableCell94.Name = "xrTableCell94";
			xrTableCell94.Weight = 0.23503098686678625D;
			xrTableCell95.Name = "xrTableCell95";
			xrTableCell95.Weight = 0.23503098686678625D;
			xrTableCell96.Name = "xrTableCell96";
			xrTableCell96.Weight = 0.23503098686678625D;
			xrTableCell97.Name = "xrTableCell97";
			xrTableCell97.Weight = 0.23503098686678625D;
			xrTableCell98.Name = "xrTableCell98";
			xrTableCell98.Weight = 0.23503098686678625D;
			// 
			// xrTableRow5
			// 
			xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell11,
				xrTableCell88,
				cellScore1,
				xrTableCell80,
				xrTableCell56,
				xrTableCell64,
				xrTableCell32,
				xrTableCell72,
				xrTableCell40,
				xrTableCell48});
			xrTableRow5.Name = "xrTableRow5";
			xrTableRow5.Weight = 1D;
			xrTableCell11.Name = "xrTableCell11";
			xrTableCell11.Text = "自制力";
			xrTableCell11.Weight = 0.7223408878044564D;
			xrTableCell88.Name = "xrTableCell88";
			xrTableCell88.Weight = 0.2724112172612539D;
			cellScore1.Name = "cellScore1";
			cellScore1.Weight = 0.23503098686678625D;
			xrTableCell80.Name = "xrTableCell80";
			xrTableCell80.Weight = 0.23503098686678625D;
			xrTableCell56.Name = "xrTableCell56";
			xrTableCell56.Weight = 0.23503098686678625D;
			xrTableCell64.Name = "xrTableCell64";
			xrTableCell64.Weight = 0.23503098686678625D;
			xrTableCell32.Name = "xrTableCell32";
			xrTableCell32.Weight = 0.23503098686678625D;
			xrTableCell72.Name = "xrTableCell72";
			xrTableCell72.Weight = 0.23503098686678625D;
			xrTableCell40.Name = "xrTableCell40";
			xrTableCell40.Weight = 0.23503098686678625D;
			xrTableCell48.Name = "xrTableCell48";
			xrTableCell48.Weight = 0.23503098686678625D;
			// 
			// labelTotalScore
			// 
			labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
			labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(0.9998401F, 361.9064F);
			labelTotalScore.Name = "labelTotalScore";
			labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
			labelTotalScore.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
			labelTotalScore.StylePriority.UseFont = false;
			// 
			// labelPatientNumber
			// 
			labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
			labelPatientNumber.Name = "labelPatientNumber";
			labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			labelPatientNumber.StylePriority.UseFont = false;
			labelPatientNumber.StylePriority.UseTextAlignment = false;
			labelPatientNumber.Text = "labelMake";
			labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// labelHeardTest
			// 
			labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
			labelHeardTest.Name = "labelHeardTest";
			labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			labelHeardTest.StylePriority.UseFont = false;
			labelHeardTest.StylePriority.UseTextAlignment = false;
			labelHeardTest.Text = "labelMake";
			labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// labelMake
			// 
			labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
			labelMake.Name = "labelMake";
			labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
			labelMake.StylePriority.UseFont = false;
			labelMake.StylePriority.UseTextAlignment = false;
			labelMake.Text = "示范学院";
			labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// labelTitle
			// 
			labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
			labelTitle.Name = "labelTitle";
			labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
			labelTitle.StylePriority.UseFont = false;
			labelTitle.StylePriority.UseTextAlignment = false;
			labelTitle.Text = "杨氏躁狂评定量表";
			labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLine2
			// 
			xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
			xrLine2.Name = "xrLine2";
			xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
			// 
			// xrLine1
			// 
			xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
			xrLine1.Name = "xrLine1";
			xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
			// 
			// xrLabel1
			// 
			xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
			xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
			xrLabel1.Name = "xrLabel1";
			xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
			xrLabel1.StylePriority.UseFont = false;
			xrLabel1.StylePriority.UseTextAlignment = false;
			xrLabel1.Text = "测   量   结   果";
			xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// labelMan
			// 
			labelMan.Font = new System.Drawing.Font("宋体", 12F);
			labelMan.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 0F);
			labelMan.Name = "labelMan";
			labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			labelMan.SizeF = new System.Drawing.SizeF(204.8332F, 23F);
			labelMan.StylePriority.UseFont = false;
			labelMan.StylePriority.UseTextAlignment = false;
			labelMan.Text = "主试人";
			labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// printDate
			// 
			printDate.Font = new System.Drawing.Font("宋体", 12F);
			printDate.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 23.00008F);
			printDate.Name = "printDate";
			printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			printDate.SizeF = new System.Drawing.SizeF(204.8332F, 23F);
			printDate.StylePriority.UseFont = false;
			printDate.StylePriority.UseTextAlignment = false;
			printDate.Text = "2011";
			printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ReportFooter
			// 
			ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				labelMan,
				printDate});
			ReportFooter.HeightF = 46.00008F;
			ReportFooter.Name = "ReportFooter";
			// 
			// xrLabel2
			// 
			xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 0F);
			xrLabel2.Name = "xrLabel2";
			xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
			xrLabel2.StylePriority.UseFont = false;
			xrLabel2.StylePriority.UseTextAlignment = false;
			xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
			xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTable1
			// 
			xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 205.8334F);
			xrTable1.Name = "xrTable1";
			xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
			xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
				xrTableRow1,
				xrTableRow3,
				xrTableRow2});
			xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
			xrTable1.StylePriority.UseFont = false;
			xrTable1.StylePriority.UsePadding = false;
			xrTable1.StylePriority.UseTextAlignment = false;
			xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow1
			// 
			xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell1,
				cellPatientName,
				xrTableCell3,
				cellSex,
				xrTableCell13,
				cellAge,
				xrTableCell5,
				cellPeople});
			xrTableRow1.Name = "xrTableRow1";
			xrTableRow1.Weight = 1D;
			// 
			// xrTableCell1
			// 
			xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell1.Name = "xrTableCell1";
			xrTableCell1.StylePriority.UseFont = false;
			xrTableCell1.Text = "姓\u3000  名: ";
			xrTableCell1.Weight = 0.40655317736873D;
			// 
			// cellPatientName
			// 
			cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellPatientName.Name = "cellPatientName";
			cellPatientName.StylePriority.UseFont = false;
			cellPatientName.Text = "--";
			cellPatientName.Weight = 0.4267806403708836D;
			// 
			// xrTableCell3
			// 
			xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell3.Name = "xrTableCell3";
			xrTableCell3.StylePriority.UseFont = false;
			xrTableCell3.Text = "性 别:";
			xrTableCell3.Weight = 0.3142690396374161D;
			// 
			// cellSex
			// 
			cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellSex.Name = "cellSex";
			cellSex.StylePriority.UseFont = false;
			cellSex.Text = "--";
			cellSex.Weight = 0.5299763081730775D;
			// 
			// xrTableCell13
			// 
			xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell13.Name = "xrTableCell13";
			xrTableCell13.StylePriority.UseFont = false;
			xrTableCell13.Text = "年\u3000龄: ";
			xrTableCell13.Weight = 0.4133109905779102D;
			// 
			// cellAge
			// 
			cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellAge.Name = "cellAge";
			cellAge.StylePriority.UseFont = false;
			cellAge.Text = "--";
			cellAge.Weight = 0.4210142493921182D;
			// 
			// xrTableCell5
			// 
			xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell5.Name = "xrTableCell5";
			xrTableCell5.StylePriority.UseFont = false;
			xrTableCell5.Text = "民  族:";
			xrTableCell5.Weight = 0.3734783578047216D;
			// 
			// cellPeople
			// 
			cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellPeople.Name = "cellPeople";
			cellPeople.StylePriority.UseFont = false;
			cellPeople.Text = "--";
			cellPeople.Weight = 0.42662158005563955D;
			// 
			// xrTableRow3
			// 
			xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell7,
				cellEducation,
				xrTableCell9,
				cellProfession,
				xrTableCell14,
				cellMarital,
				xrTableCell6,
				cellRegion});
			xrTableRow3.Name = "xrTableRow3";
			xrTableRow3.Weight = 1D;
			// 
			// xrTableCell7
			// 
			xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell7.Name = "xrTableCell7";
			xrTableCell7.StylePriority.UseFont = false;
			xrTableCell7.Text = "文化程度: ";
			xrTableCell7.Weight = 0.40655317736873D;
			// 
			// cellEducation
			// 
			cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellEducation.Name = "cellEducation";
			cellEducation.StylePriority.UseFont = false;
			cellEducation.Text = "--";
			cellEducation.Weight = 0.4267806403708836D;
			// 
			// xrTableCell9
			// 
			xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell9.Name = "xrTableCell9";
			xrTableCell9.StylePriority.UseFont = false;
			xrTableCell9.Text = "职 业:";
			xrTableCell9.Weight = 0.3142690396374161D;
			// 
			// cellProfession
			// 
			cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellProfession.Name = "cellProfession";
			cellProfession.StylePriority.UseFont = false;
			cellProfession.Text = "--";
			cellProfession.Weight = 0.5299763081730775D;
			// 
			// xrTableCell14
			// 
			xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell14.Name = "xrTableCell14";
			xrTableCell14.StylePriority.UseFont = false;
			xrTableCell14.Text = "婚\u3000姻:";
			xrTableCell14.Weight = 0.4133109905779102D;
			// 
			// cellMarital
			// 
			cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellMarital.Name = "cellMarital";
			cellMarital.StylePriority.UseFont = false;
			cellMarital.Text = "--";
			cellMarital.Weight = 0.4210142493921182D;
			// 
			// xrTableCell6
			// 
			xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell6.Name = "xrTableCell6";
			xrTableCell6.StylePriority.UseFont = false;
			xrTableCell6.Text = "病区号:";
			xrTableCell6.Weight = 0.3734783578047216D;
			// 
			// cellRegion
			// 
			cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellRegion.Name = "cellRegion";
			cellRegion.StylePriority.UseFont = false;
			cellRegion.Text = "--";
			cellRegion.Weight = 0.42662158005563955D;
			// 
			// xrTableRow2
			// 
			xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
				xrTableCell15,
				cellTestDate});
			xrTableRow2.Name = "xrTableRow2";
			xrTableRow2.Weight = 1D;
			// 
			// xrTableCell15
			// 
			xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			xrTableCell15.Name = "xrTableCell15";
			xrTableCell15.StylePriority.UseFont = false;
			xrTableCell15.Text = "测验日期:";
			xrTableCell15.Weight = 0.40655318840325627D;
			// 
			// cellTestDate
			// 
			cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			cellTestDate.Name = "cellTestDate";
			cellTestDate.StylePriority.UseFont = false;
			cellTestDate.Text = "--";
			cellTestDate.Weight = 2.905451154977241D;
			// 
			// YMRSReport
			// 
			Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
				ReportHeader,
				Detail,
				TopMargin,
				BottomMargin,
				ReportFooter});
			Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
			Version = "11.2";
			Controls.SetChildIndex(ReportFooter, 0);
			Controls.SetChildIndex(BottomMargin, 0);
			Controls.SetChildIndex(TopMargin, 0);
			Controls.SetChildIndex(Detail, 0);
			Controls.SetChildIndex(ReportHeader, 0);
			((System.ComponentModel.ISupportInitialize)(xrRichText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tableScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(labelTotalScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		private DevExpress.XtraReports.UI.XRLabel labelAgency;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labelTitle;
		private DevExpress.XtraReports.UI.XRLabel labelMake;
		private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
		private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel labelMan;
		private DevExpress.XtraReports.UI.XRLabel printDate;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Rich-text control holding the total score line, which is filled through its Html
		/// property.
		/// </summary>
		private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
		/// <summary>
		/// Item grid with twelve rows: row 0 holds the column headers and rows 1 to 11 receive one
		/// tick each from OnSetReportBody.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tableScore;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell titleScore1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableCell cellScore1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRRichText xrRichText1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell119;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell125;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell126;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell127;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell128;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell114;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
		private DevExpress.XtraReports.UI.XRRichText xrRichText2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		/// <summary>
		/// Hospital-number label, given text only for inpatients.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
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
		/// Holds the formatted test date, which is also parsed back to key the pdf_lists record.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
		/// <summary>
		/// Container released by Dispose; it is null unless components are added to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
