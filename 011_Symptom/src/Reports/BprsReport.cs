/*
 * Builds the printable report for the brief psychiatric rating scale (BPRS) on the DevExpress
 * report base, then publishes it as a PDF. The header and patient-info overrides copy agency,
 * title, IDs and dictionary-translated patient fields into designer-created labels and cells. The
 * body override adds one row per answered item to the score grid, sums the checked scores, and
 * renders the factor scores as an HTML table. It then exports a PDF, uploads it over HTTP to a
 * host read from DataConn.xml, and records its URL in the pdf_lists table. That record step parses
 * the date that OnSetPatientInfo wrote into cellTestDate, so that cell must be filled before the
 * body runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Common;
using Data.DataModel;

namespace Symptom.Reports
{
	public class BprsReport : ReportBase
	{
		XRLabel labelAgency;
		ReportHeaderBand ReportHeader;
		XRLabel labelTitle;
		XRLabel labelMake;
		XRLabel labelPatientNumber;
		XRLabel labelHeardTest;
		XRLine xrLine2;
		XRLine xrLine1;
		/// <summary>
		/// Score grid; its only designed row is the header with nine cells: the item name followed
		/// by the eight rating columns 未测 through 极重.
		/// </summary>
		XRTable tableScore;
		XRTableRow xrTableRow4;
		XRTableCell xrTableCell2;
		XRTableCell titleScore1;
		XRTableCell titleScore2;
		XRTableCell titleScore3;
		XRTableCell titleScore4;
		XRTableCell titleScore5;
		XRTableCell titleScore6;
		XRLabel xrLabel1;
		XRLine xrLine5;
		XRLine xrLine3;
		XRLabel labelMan;
		XRLabel printDate;
		ReportFooterBand ReportFooter;
		XRRichText labelResult;
		XRRichText labelTotalScore;
		GroupHeaderBand GroupHeader1;
		XRTableCell xrTableCell8;
		XRTableCell xrTableCell12;
		XRLabel xrLabel2;
		XRLabel xrLabel4;
		XRTable xrTable1;
		XRTableRow xrTableRow1;
		XRTableCell xrTableCell1;
		XRTableCell cellPatientName;
		XRTableCell xrTableCell3;
		XRTableCell cellSex;
		XRTableCell xrTableCell13;
		XRTableCell cellAge;
		XRTableCell xrTableCell5;
		XRTableCell cellPeople;
		XRTableRow xrTableRow3;
		XRTableCell xrTableCell7;
		XRTableCell cellEducation;
		XRTableCell xrTableCell9;
		XRTableCell cellProfession;
		XRTableCell xrTableCell14;
		XRTableCell cellMarital;
		XRTableCell xrTableCell6;
		XRTableCell cellRegion;
		XRTableRow xrTableRow2;
		XRTableCell xrTableCell15;
		XRTableCell cellTestDate;
		private System.ComponentModel.IContainer components = null;
		public BprsReport()
		{
			InitializeComponent();
			// The display name is the fixed report title, and the same text is used as the names
			// key in pdf_lists.
			this.DisplayName = "简明精神病评定量表结果分析报告单";
		}

		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
			this.labelAgency.Text = assessment.Agency;
			this.labelTitle.Text = assessment.Title;
			this.labelMake.Text = ReportMaker.getmake();
			this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
		  Torvivan.DataAccess hc=new Torvivan.DataAccess();
			this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
			// The hospital-number label has no designed text, so it stays blank unless the
			// patient's treatment key maps to "住院".
			if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
			{
				this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
			}
		}

		protected override void OnSetPatientInfo(TestOfPatient data)
		{
			this.cellPatientName.Text = data.PatientEntity.PatientName;
			// Each stored key is turned into display text through its dictionary; FindByKey must
			// return an entry, because ValueAsString is read from the result directly.
			this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
			this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
			this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
			this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			this.cellAge.Text = data.PatientEntity.Address + "岁";
			this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
			this.cellRegion.Text = data.PatientEntity.Region;
			// Uses the current culture's long date pattern ("D"); the body later parses this text
			// back to build the pdf_lists date key.
			this.cellTestDate.Text = data.Modified.ToString("D");
		}

		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			// Rows follow ItemNo order, and the printed number is the position i+1 in this order,
			// not the ItemNo itself.
			List<TestResult> result = assessment.GetTestResult(this.PatientTest).OrderBy(p => p.QuestionChoseEntity.QuestionEntity.ItemNo).ToList();
			bool first = false;
			int totalScore = 0;
			for (int i = 0; i < result.Count; i++)
			{
				var n = this.tableScore.InsertRowBelow(null);

				for (int j = 0; j < n.Cells.Count; j++)
				{
					// Only the first result with a non-blank ItemNo gets a top border on every
					// cell; the flag is set after that row's last cell, so later rows are left
					// alone.
					if (!string.IsNullOrWhiteSpace(result[i].QuestionChoseEntity.QuestionEntity.ItemNo) && !first)
					{
						n.Cells[j].Borders = DevExpress.XtraPrinting.BorderSide.Top;
						if (j == n.Cells.Count - 1)
						{
							first = true;
						}
					}

					if (j == 0)
					{
						string txt = result[i].QuestionChoseEntity.QuestionEntity.QuestionName;
						// The verbatim string matches a literal backslash followed by n, not a
						// line break; only the text before it is shown. For example, "焦虑\n说明"
						// gives "01、焦虑", and a marker at index 0 keeps the whole text.
						var mNo = txt.IndexOf(@"\n");
						n.Cells[j].Text = string.Format("{0:00}、{1}", i + 1, txt.Substring(0, mNo > 0 ? mNo : txt.Length));
						n.Cells[j].TextAlignment = TextAlignment.MiddleLeft;
						n.Cells[j].Padding = new PaddingInfo(15, 0, 0, 0);
						continue;
					}


					// Column j stands for score j-1 (column 1 is 0 for 未测). A chosen score of 3
					// puts "√3" in column 4, and every other column shows its plain score.
					if (j - 1 == result[i].QuestionChoseEntity.Score)
					{
						n.Cells[j].Text = string.Format("√{0}", j - 1);
						n.Cells[j].Padding = new PaddingInfo(0, 16, 0, 0);
						if (j < result.Count - 2)
						{
							totalScore += (j - 1);
						}
					}
					else
					{
						n.Cells[j].Text = (j - 1).ToString();
					}
				}
			}

			StringBuilder sb = new StringBuilder("<table width='100%'>");
			// Lays out four factor scores per HTML row and pads short rows with empty cells; with
			// 6 scores, i runs 0..1 and the second row holds items 4 and 5 plus two blanks.
			for (int i = 0; i <= assessment.Scores.Count / 4; i++)
			{
				sb.Append("<tr>");
				for (int j = 0; j < 4; j++)
				{
					if (i * 4 + j < assessment.Scores.Count)
					{
						// GetScore is cast to int, so any fraction is dropped rather than rounded.
						sb.AppendFormat("<td>{0}：<u> {1} </u>分</td>", assessment.Scores[i * 4 + j].Title, (int)assessment.Scores[i * 4 + j].GetScore());
					}
					else
					{
						sb.Append("<td></td>");
					}
				}
				sb.Append("</tr>");
			}
			sb.Append("</table>");
			this.labelResult.Html = sb.ToString();
			this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", totalScore);


			this.labelTotalScore.Font = new Font("宋体", 12f);
			this.labelResult.Font = new Font("宋体", 12f);

			// The footer is filled here, inside the body step, so the signature and print date are
			// in place before the PDF export below.
			this.OnSetReportFooter();


			#region  导出PDF文件

			// These options live on the report's own ExportOptions, so they must be set before
			// ExportToPdf runs.
			PdfExportOptions pdfOptions = base.ExportOptions.Pdf;

			// Specify PDF export options.
			pdfOptions.Compressed = true;
			pdfOptions.ImageQuality = PdfJpegImageQuality.Low;

			pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";

			// Specify document information.
			pdfOptions.DocumentOptions.Application = "Test Application";
			pdfOptions.DocumentOptions.Author = "DX Documentation Team";
			pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
			pdfOptions.DocumentOptions.Subject = "Test Subject";
			pdfOptions.DocumentOptions.Title = "Test Title";

			// Specify the pages to be exported.
			pdfOptions.PageRange = "";
			// The conn attribute of the sqlconn node named "sql" is used as the host part of both
			// the upload URL and the stored PDF URL.
			System.Xml.XmlDocument ssDoc = new System.Xml.XmlDocument();
			ssDoc.Load(Application.StartupPath + @"\Resources\DataConn.xml");
			System.Xml.XmlNode node1 = ssDoc.SelectSingleNode("//sqlconn[@name='sql']");
			  String strConn1 =node1.Attributes["conn"].Value;
			Torvivan.DataAccess hc = new Torvivan.DataAccess();
			// The file name joins the patient number, patient name, login user name, long date and
			// short time; colons become dashes because Windows file names cannot contain them.
			string path = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":","-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
			base.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + path);
			string PdfUrl = @"http://"+ strConn1 + "/webdata/" + path;
			// If the upload fails, the method returns before any database write, so no row points
			// to a file that was never uploaded.
			if (!uploadFileByHttp(@"http://" + strConn1 +"/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + path))
			{
				return;
			}
			// Rows[0] throws if no Patient row matches the number.
			string jiuzhen = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlQuote(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
			string ks_num = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlQuote(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
			// Update-or-insert: an existing pdf_lists row for this report, patient and test date
			// has its URL replaced. Any exception, including the one from a missing row, falls
			// through to the insert.
			try
			{
int id = Convert.ToInt32(hc.tcdataTable("select * from [pdf_lists] where names ='简明精神病评定量表结果分析报告单' and user_id ='" + SqlQuote(data.PatientEntity.PatientNumber) + "' and times='" + SqlQuote(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
    hc.Update("update [pdf_lists] set urls = '" + SqlQuote(PdfUrl) + "' where pid = " + id + "");
   
			  }
   catch (Exception)
    {
		hc.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('简明精神病评定量表结果分析报告单','" + SqlQuote(data.PatientEntity.PatientNumber) + "','" + SqlQuote(data.PatientEntity.PatientName) + "','" + SqlQuote(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlQuote(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + SqlQuote(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlQuote(PdfUrl) + "','" + SqlQuote(jiuzhen) + "','" + SqlQuote(ks_num) + "')");
			   }
			#endregion
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a single-quoted SQL literal; null
		/// is returned unchanged.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns false after showing a message box if the local file is missing. Otherwise it
		/// POSTs the file with WebClient, and any exception during the upload becomes a false
		/// result.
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
				//上传文献
				System.Net.WebClient myWebClient = new System.Net.WebClient();
				myWebClient.UploadFile(webUrl, "POST", localFileName);
			}
			catch
			{
				return false;
			}
			return true;
		}
		protected override void OnSetReportFooter()
		{
			// The signature and print date come from the logged-in user and today's date, not from
			// the test data.
			this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
			this.printDate.Text = DateTime.Today.ToLongDateString();
		}


		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes only the designer container, then lets the base report release the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BprsReport));
			this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
			this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
			this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
			this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.tableScore = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleScore6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
			this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
			this.printDate = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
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
			((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageInfo
			// 
			this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
			this.PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
			this.PageInfo.StylePriority.UseFont = false;
			this.PageInfo.StylePriority.UseTextAlignment = false;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
			this.BottomMargin.StylePriority.UseFont = false;
			this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
			this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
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
			this.labelAgency.Text = "示例单位";
			this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.xrLabel1,
            this.tableScore});
			this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReportHeader.HeightF = 378.5636F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.StylePriority.UseFont = false;
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
			this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
			this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
			this.labelMake.Name = "labelMake";
			this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
			this.labelMake.StylePriority.UseFont = false;
			this.labelMake.StylePriority.UseTextAlignment = false;
			this.labelMake.Text = "示例制作方";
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
			this.labelTitle.Text = "简明精神病评定量表（BPRS）结果分析报告单";
			this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			// xrLine3
			// 
			this.xrLine3.BorderWidth = 1;
			this.xrLine3.LineWidth = 2;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 7.375F);
			this.xrLine3.StylePriority.UseBorderWidth = false;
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
			this.xrLabel1.Text = "测   量   结   果";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tableScore
			// 
			this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
			this.tableScore.Name = "tableScore";
			this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
			this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 20.59689F);
			this.tableScore.StylePriority.UseTextAlignment = false;
			this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5,
            this.titleScore6,
            this.xrTableCell8,
            this.xrTableCell12});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.StylePriority.UseBorders = false;
			this.xrTableRow4.Weight = 1D;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Text = "项目名称";
			this.xrTableCell2.Weight = 0.8599850457716476D;
			// 
			// titleScore1
			// 
			this.titleScore1.Name = "titleScore1";
			this.titleScore1.Text = "未测";
			this.titleScore1.Weight = 0.14035430465665624D;
			// 
			// titleScore2
			// 
			this.titleScore2.Name = "titleScore2";
			this.titleScore2.Text = "无";
			this.titleScore2.Weight = 0.14035430717922853D;
			// 
			// titleScore3
			// 
			this.titleScore3.Name = "titleScore3";
			this.titleScore3.Text = "很轻";
			this.titleScore3.Weight = 0.1403543075181271D;
			// 
			// titleScore4
			// 
			this.titleScore4.Name = "titleScore4";
			this.titleScore4.Text = "轻度";
			this.titleScore4.Weight = 0.14035431197961112D;
			// 
			// titleScore5
			// 
			this.titleScore5.Name = "titleScore5";
			this.titleScore5.Text = "中度";
			this.titleScore5.Weight = 0.14035430655551595D;
			// 
			// titleScore6
			// 
			this.titleScore6.Name = "titleScore6";
			this.titleScore6.Text = "偏重";
			this.titleScore6.Weight = 0.1403543071774005D;
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.Text = "重度";
			this.xrTableCell8.Weight = 0.14035430907655036D;
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Text = "极重";
			this.xrTableCell12.Weight = 0.14035432320229574D;
			// 
			// labelResult
			// 
			this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
			this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 36.83332F);
			this.labelResult.Name = "labelResult";
			this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
			this.labelResult.SizeF = new System.Drawing.SizeF(677F, 109.4583F);
			this.labelResult.StylePriority.UseFont = false;
			// 
			// labelTotalScore
			// 
			this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
			this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
			this.labelTotalScore.Name = "labelTotalScore";
			this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
			this.labelTotalScore.SizeF = new System.Drawing.SizeF(278.9516F, 23F);
			this.labelTotalScore.StylePriority.UseFont = false;
			// 
			// xrLine5
			// 
			this.xrLine5.BorderWidth = 2;
			this.xrLine5.LineWidth = 2;
			this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLine5.Name = "xrLine5";
			this.xrLine5.SizeF = new System.Drawing.SizeF(696.9999F, 7.375F);
			this.xrLine5.StylePriority.UseBorderWidth = false;
			// 
			// labelMan
			// 
			this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
			this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(450.3134F, 0F);
			this.labelMan.Name = "labelMan";
			this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMan.SizeF = new System.Drawing.SizeF(236.6866F, 23F);
			this.labelMan.StylePriority.UseFont = false;
			this.labelMan.StylePriority.UseTextAlignment = false;
			this.labelMan.Text = "主试人";
			this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// printDate
			// 
			this.printDate.Font = new System.Drawing.Font("宋体", 12F);
			this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(450.3134F, 23.00008F);
			this.printDate.Name = "printDate";
			this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printDate.SizeF = new System.Drawing.SizeF(236.6866F, 23F);
			this.printDate.StylePriority.UseFont = false;
			this.printDate.StylePriority.UseTextAlignment = false;
			this.printDate.Text = "2011";
			this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelResult,
            this.labelTotalScore,
            this.xrLine5});
			this.GroupHeader1.HeightF = 146.2916F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// xrTable1
			// 
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 205.8334F);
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
			this.xrTableRow1.Weight = 1D;
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.Text = "姓  名: ";
			this.xrTableCell1.Weight = 0.40655317736873D;
			// 
			// cellPatientName
			// 
			this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellPatientName.Name = "cellPatientName";
			this.cellPatientName.StylePriority.UseFont = false;
			this.cellPatientName.Text = "--";
			this.cellPatientName.Weight = 0.4267806403708836D;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Text = "性 别:";
			this.xrTableCell3.Weight = 0.3142690396374161D;
			// 
			// cellSex
			// 
			this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellSex.Name = "cellSex";
			this.cellSex.StylePriority.UseFont = false;
			this.cellSex.Text = "--";
			this.cellSex.Weight = 0.5299763081730775D;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.Text = "年  龄: ";
			this.xrTableCell13.Weight = 0.4133109905779102D;
			// 
			// cellAge
			// 
			this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellAge.Name = "cellAge";
			this.cellAge.StylePriority.UseFont = false;
			this.cellAge.Text = "--";
			this.cellAge.Weight = 0.4210142493921182D;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.Text = "民  族:";
			this.xrTableCell5.Weight = 0.3734783578047216D;
			// 
			// cellPeople
			// 
			this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellPeople.Name = "cellPeople";
			this.cellPeople.StylePriority.UseFont = false;
			this.cellPeople.Text = "--";
			this.cellPeople.Weight = 0.42662158005563955D;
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
			this.xrTableRow3.Weight = 1D;
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseFont = false;
			this.xrTableCell7.Text = "文化程度: ";
			this.xrTableCell7.Weight = 0.40655317736873D;
			// 
			// cellEducation
			// 
			this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellEducation.Name = "cellEducation";
			this.cellEducation.StylePriority.UseFont = false;
			this.cellEducation.Text = "--";
			this.cellEducation.Weight = 0.4267806403708836D;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Text = "职 业:";
			this.xrTableCell9.Weight = 0.3142690396374161D;
			// 
			// cellProfession
			// 
			this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellProfession.Name = "cellProfession";
			this.cellProfession.StylePriority.UseFont = false;
			this.cellProfession.Text = "--";
			this.cellProfession.Weight = 0.5299763081730775D;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.Text = "婚  姻:";
			this.xrTableCell14.Weight = 0.4133109905779102D;
			// 
			// cellMarital
			// 
			this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellMarital.Name = "cellMarital";
			this.cellMarital.StylePriority.UseFont = false;
			this.cellMarital.Text = "--";
			this.cellMarital.Weight = 0.4210142493921182D;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "病区号:";
			this.xrTableCell6.Weight = 0.3734783578047216D;
			// 
			// cellRegion
			// 
			this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellRegion.Name = "cellRegion";
			this.cellRegion.StylePriority.UseFont = false;
			this.cellRegion.Text = "--";
			this.cellRegion.Weight = 0.42662158005563955D;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xrTableCell15
			// 
			this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.Text = "测验日期:";
			this.xrTableCell15.Weight = 0.40655318840325627D;
			// 
			// cellTestDate
			// 
			this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.cellTestDate.Name = "cellTestDate";
			this.cellTestDate.StylePriority.UseFont = false;
			this.cellTestDate.Text = "--";
			this.cellTestDate.Weight = 2.905451154977241D;
			// 
			// BprsReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter,
            this.GroupHeader1});
			this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
			this.Version = "11.2";
			this.Controls.SetChildIndex(this.GroupHeader1, 0);
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.BottomMargin, 0);
			this.Controls.SetChildIndex(this.TopMargin, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			this.Controls.SetChildIndex(this.ReportHeader, 0);
			((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
