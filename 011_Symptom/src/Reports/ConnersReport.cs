/*
 * Builds the Conners child behaviour questionnaire report on a DevExpress XtraReports layout, then
 * publishes it as a PDF. The ReportBase hook overrides fill it in steps: the header and patient
 * table come from the test's patient record. The body adds one score row per factor, checks each
 * score against a sex-specific cutoff, and writes a summary sentence. The body then fills the
 * footer itself, exports the PDF into Resources\webdata, and uploads it to the host named in
 * DataConn.xml. Last, it adds or updates the file's URL in the pdf_lists table. The body parses
 * the text already in cellTestDate, so OnSetPatientInfo must run before OnSetReportBody.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Xml;
using DevExpress.XtraReports.UI;
using BrilaTor.Dictionary;
using Data.DataModel;
using Common;
using Common.Dictionary;
using SystemKernel.Authorization.Member;
using System.Windows.Forms;
using Torvivan;

namespace Symptom.Reports
{
	/// <summary>
	/// Conners记录单的摘要说明。
	/// </summary>
	public class ConnersReport : ReportBase
	{		
		/// <summary>
		/// InitializeComponent must run first because it creates every control that the hook
		/// overrides later write to.
		/// </summary>
		public ConnersReport()
		{
			InitializeComponent();
			this.DisplayName = "Conners儿童行为问卷结果报告单";
		}
		#region private UI.XRLabel labelAgency;
		private DevExpress.XtraReports.UI.XRLabel labelAgency;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRLabel labelTitle;
		private DevExpress.XtraReports.UI.XRLabel labelMake;
		private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
		private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		/// <summary>
		/// Holds only the header row xrTableRow4 (factor, score, cutoff); OnSetReportBody adds the
		/// data rows at run time.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tableScore;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell titleScore1;
		private DevExpress.XtraReports.UI.XRTableCell titleScore2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		private DevExpress.XtraReports.UI.XRLine xrLine3;
		private DevExpress.XtraReports.UI.XRLabel labelMan;
		private DevExpress.XtraReports.UI.XRLabel printDate;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel labelDescription;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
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
		/// Its text is set with the "D" long date pattern and later parsed back with
		/// DateTime.Parse, so both depend on the same current culture.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 设置标头
		/// <summary>
		/// The inpatient number label xrLabel5 is filled only when the treatment key maps to "住院";
		/// otherwise it keeps its designer state, which sets no text.
		/// </summary>
		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
			this.labelAgency.Text = assessment.Agency;
			this.labelTitle.Text = assessment.Title;
			this.labelMake.Text = ReportMaker.getmake();
			this.labelHeardTest.Text = string.Format("心测号：{0}",data.Id);
			DataAccess hk = new DataAccess();
			//加上病人编号 和住院号
			this.labelPatientNumber.Text = string.Format("编  号：{0}",data.PatientEntity.PatientNumber);
			if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
			{
				this.xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
			}
		}
		#endregion

		#region 设置病人资料
		/// <summary>
		/// Each coded patient field is turned into display text through its dictionary singleton's
		/// FindByKey(...).ValueAsString.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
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
		#endregion

		#region 设置报告主体
		/// <summary>
		/// Each score must be a ConnersScore; for any other type the as-cast gives null and reading
		/// MLine or WLine throws.
		/// </summary>
		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			StringBuilder description = new StringBuilder();
            // Any sex key other than the MALE key, including an unknown one, selects the WLine
            // cutoffs.
            bool male = DictionarySex.MALE.KeyAsString.Equals(data.PatientEntity.Sex);
			for (int i = 0; i < assessment.Scores.Count; i++)
			{
				double score = assessment.Scores[i].GetScore();
				XRTableRow row = tableScore.InsertRowBelow(null);
				row.Cells[0].TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				row.Cells[0].Padding = new DevExpress.XtraPrinting.PaddingInfo(40,0,0,0);
				// When Name equals Title only Title is shown; otherwise both are joined with a
				// full-width colon, e.g. Name "A", Title "多动" gives "A：多动".
				row.Cells[0].Text = assessment.Scores[i].Name.Equals(assessment.Scores[i].Title) 
					? assessment.Scores[i].Title : string.Format("{0}：{1}", assessment.Scores[i].Name, assessment.Scores[i].Title);
				// Cells 0 to 2 line up with the header columns: factor label, score, and the
				// cutoff for the patient's sex, both numbers in N2 format.
				row.Cells[1].Text = score.ToString("N2");
				row.Cells[2].Text = male ? (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).MLine.ToString("N2") : (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).WLine.ToString("N2");
				
				// The comparison is strict, so a score equal to its cutoff is not flagged, e.g.
				// 1.50 against 1.50 is skipped while 1.60 is listed.
				if (male)
				{
					if (score > (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).MLine)
					{
						description.AppendFormat("{0}、", (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).Description);
					}
				}
				else
				{
					if (score > (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).WLine)
					{
						description.AppendFormat("{0}、", (assessment.Scores[i] as Symptom.Tests.TestConners.ConnersAssessment.ConnersScore).Description);
					}
				}
			}
			// Each flagged description ends with "、", and Substring drops the last one, e.g.
			// "多动、焦虑、" becomes "多动、焦虑"; an empty builder gives the fixed no-problem sentence
			// instead.
			this.labelDescription.Text = description.Length > 0 
				? string.Format("　　根据被试者在Conners儿童行为量表上的得分，被试者可能存在{0}。", description.ToString().Substring(0,description.Length-1)) 
				: "根据被试者在Conners儿童行为量表上的得分，被试者不存在任何行为问题及多动倾向。 ";
			//绑定签名和时间
			this.OnSetReportFooter();

			//标准导出PDF规范文件
			DevExpress.XtraPrinting.PdfExportOptions options = this.ExportOptions.Pdf;
			// These options apply to the ExportToPdf call below; the footer was filled just above
			// so the signature and date are in the exported file.
			options.Compressed = true;
			options.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
			options.NeverEmbeddedFonts = "Tahoma;Courier New";
			options.DocumentOptions.Application = "Test Application";
			options.DocumentOptions.Author = "DX Documentation Team";
			options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
			options.DocumentOptions.Subject = "Test Subject";
			options.DocumentOptions.Title = "Test Title";

			options.PageRange = string.Empty;

			XmlDocument doc = new XmlDocument();
			// Load throws if Resources\DataConn.xml is missing under the startup folder.
			doc.Load(Application.StartupPath + "\\" + "Resources" + "\\" + "DataConn.xml");

			// The conn attribute of the first sqlconn element named "sql" is used as the host part
			// of both the upload URL and the stored URL; if no such element exists, node is null
			// and reading Attributes throws.
			XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
			string data_xml = node.Attributes["conn"].Value;

			DataAccess hk = new DataAccess();
			// The name joins patient number, patient name, user full name, long date and short
			// time; colons become "-" because Windows file names cannot contain ':'.
			string test_file_name = data.PatientEntity.PatientNumber+"_"+data.PatientEntity.PatientName+"_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-")+DateTime.Now.ToShortTimeString().Replace(":","-")+".pdf";
			// The Resources\webdata folder must exist for the export to write the file there.
			this.ExportToPdf(Application.StartupPath + "\\" + "Resources" + "\\" + "webdata" + "\\" + test_file_name);
			string url = "http://" + data_xml + "/webdata/" + test_file_name;
			//文件转存
			if (!uploadFileByHttp("http://" + data_xml + "/updatas.aspx",
			 Application.StartupPath + "\\" + "Resources" + "\\" + "webdata" + "\\" + test_file_name))
			{
				// A failed upload ends the method before any database change, leaving only the
				// local PDF.
				return;
			}
			// Rows[0] throws IndexOutOfRangeException when no Patient row matches; the same query
			// runs again below for the ks_num column.
			string hospitalnumber = hk.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            //ks_num科室号
            string depart_num = hk.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // The lookup matches on report name, patient number and test date, so a repeat export
            // for the same test replaces the stored URL instead of adding a row.
            int pdf_num = 0;
            try
            {
                // The catch takes any exception, so a missing row (Rows[0] throws), a bad pid, or
                // a failed Update all lead to the insert below.
                pdf_num = Convert.ToInt32(hk.tcdataTable("select * from [pdf_lists] where names ='Conners儿童行为问卷结果报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hk.Update("update [pdf_lists] set urls = '" + EscapeSql(url) + "' where pid = " + pdf_num);
            }
            catch (Exception)
            {
                // Stores the report name, patient, logged-in user, test date, URL and the two
                // values read from Patient as a new pdf_lists row.
                hk.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('Conners儿童行为问卷结果报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(url) + "','" + EscapeSql(hospitalnumber) + "','"+EscapeSql(depart_num)+"')");

            }
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. "a'b"
		/// becomes "a''b"; null stays null and adds nothing when concatenated.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Returns false after a message box if the local file is missing, and false for any
		/// exception thrown by the upload; the server's response body is ignored.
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
				System.Net.WebClient wcClient = new System.Net.WebClient();

				wcClient.UploadFile(webUrl, "POST", localFileName);

			}
			catch
			{
				return false;
			}

			return true;
		}
		#endregion

		#region 设置落款
		/// <summary>
		/// Called from OnSetReportBody before export, so the signature and print date must be ready
		/// at that point.
		/// </summary>
		protected override void OnSetReportFooter()
		{
			this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
			this.printDate.Text = DateTime.Today.ToLongDateString();
		}
		#endregion
		#region 组件设计器生成的代码
		/// <summary>
		/// Releases the designer component container, if one was created, before the base report is
		/// disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose( );
			}
			base.Dispose( disposing );
		}

		#region 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容
		/// <summary>
		/// Designer layout: ReportHeader holds the titles, the patient table xrTable1 and
		/// tableScore. GroupHeader1 holds the interpretation text, ReportFooter holds the signature
		/// and date, and BottomMargin holds the notice label beside PageInfo.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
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
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
			this.printDate = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.labelDescription = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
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
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// PageInfo
			// 
			this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
			this.PageInfo.SizeF = new System.Drawing.SizeF(696F, 23F);
			this.PageInfo.StylePriority.UseFont = false;
			this.PageInfo.StylePriority.UseTextAlignment = false;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel4});
			this.BottomMargin.StylePriority.UseFont = false;
			this.BottomMargin.Controls.SetChildIndex(this.xrLabel4, 0);
			this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
			// 
			// labelAgency
			// 
			this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.labelAgency.Name = "labelAgency";
			this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
			this.labelAgency.StylePriority.UseFont = false;
			this.labelAgency.StylePriority.UseTextAlignment = false;
			this.labelAgency.Text = "示例机构附属单位";
			this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable1,
			this.xrLabel5,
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
			this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ReportHeader.HeightF = 380.8136F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.StylePriority.UseFont = false;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.StylePriority.UseTextAlignment = false;
			this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// labelPatientNumber
			// 
			this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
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
			this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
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
			this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
			this.labelMake.Name = "labelMake";
			this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMake.SizeF = new System.Drawing.SizeF(696F, 22.99999F);
			this.labelMake.StylePriority.UseFont = false;
			this.labelMake.StylePriority.UseTextAlignment = false;
			this.labelMake.Text = "示例机构";
			this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelTitle.SizeF = new System.Drawing.SizeF(696F, 45.16665F);
			this.labelTitle.StylePriority.UseFont = false;
			this.labelTitle.StylePriority.UseTextAlignment = false;
			this.labelTitle.Text = "康奈尔健康问卷(CMI)结果分析报告单";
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
			this.xrLabel1.Text = "测验结果";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tableScore
			// 
			this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
			this.tableScore.Name = "tableScore";
			this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow4});
			this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 22.84692F);
			this.tableScore.StylePriority.UseTextAlignment = false;
			this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell2,
			this.titleScore1,
			this.titleScore2});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.StylePriority.UseBorders = false;
			this.xrTableRow4.Weight = 1;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Text = "因子";
			this.xrTableCell2.Weight = 0.4935787682196028;
			// 
			// titleScore1
			// 
			this.titleScore1.Name = "titleScore1";
			this.titleScore1.Text = "因子得分";
			this.titleScore1.Weight = 0.47223559618671823;
			// 
			// titleScore2
			// 
			this.titleScore2.Name = "titleScore2";
			this.titleScore2.Text = "划界分数";
			this.titleScore2.Weight = 0.38734164366252094;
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
			this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 38.75001F);
			this.labelMan.Name = "labelMan";
			this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelMan.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
			this.labelMan.StylePriority.UseFont = false;
			this.labelMan.StylePriority.UseTextAlignment = false;
			this.labelMan.Text = "主试人";
			this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// printDate
			// 
			this.printDate.Font = new System.Drawing.Font("宋体", 12F);
			this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 61.7501F);
			this.printDate.Name = "printDate";
			this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
			this.printDate.StylePriority.UseFont = false;
			this.printDate.StylePriority.UseTextAlignment = false;
			this.printDate.Text = "2011";
			this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.labelMan,
			this.printDate});
			this.ReportFooter.HeightF = 84.75011F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "此结果反映当前情况，报告内容仅供参考";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.labelDescription,
			this.xrLabel2,
			this.xrLine5,
			this.xrLabel3});
			this.GroupHeader1.HeightF = 173.9584F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// labelDescription
			// 
			this.labelDescription.Font = new System.Drawing.Font("宋体", 11F);
			this.labelDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 73.99998F);
			this.labelDescription.Multiline = true;
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.labelDescription.SizeF = new System.Drawing.SizeF(676.9999F, 89.95838F);
			this.labelDescription.StylePriority.UseFont = false;
			this.labelDescription.StylePriority.UseTextAlignment = false;
			this.labelDescription.Text = "注：本问卷划界分数为美国常模结果，对结果的解释要慎重。 ";
			this.labelDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("宋体", 11F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(676.9999F, 23F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "注：本问卷划界分数为美国常模结果，对结果的解释要慎重。 ";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("宋体", 14F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998322F, 46.99999F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.StylePriority.UseTextAlignment = false;
			this.xrLabel3.Text = "结果解释";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.StylePriority.UseFont = false;
			this.xrTableCell1.Text = "姓　  名: ";
			this.xrTableCell1.Weight = 0.40655317736873;
			// 
			// cellPatientName
			// 
			this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellPatientName.Name = "cellPatientName";
			this.cellPatientName.StylePriority.UseFont = false;
			this.cellPatientName.Text = "--";
			this.cellPatientName.Weight = 0.4267806403708836;
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.StylePriority.UseFont = false;
			this.xrTableCell3.Text = "性 别:";
			this.xrTableCell3.Weight = 0.3142690396374161;
			// 
			// cellSex
			// 
			this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellSex.Name = "cellSex";
			this.cellSex.StylePriority.UseFont = false;
			this.cellSex.Text = "--";
			this.cellSex.Weight = 0.5299763081730775;
			// 
			// xrTableCell13
			// 
			this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell13.Name = "xrTableCell13";
			this.xrTableCell13.StylePriority.UseFont = false;
			this.xrTableCell13.Text = "年　龄: ";
			this.xrTableCell13.Weight = 0.4133109905779102;
			// 
			// cellAge
			// 
			this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellAge.Name = "cellAge";
			this.cellAge.StylePriority.UseFont = false;
			this.cellAge.Text = "--";
			this.cellAge.Weight = 0.4210142493921182;
			// 
			// xrTableCell5
			// 
			this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell5.Name = "xrTableCell5";
			this.xrTableCell5.StylePriority.UseFont = false;
			this.xrTableCell5.Text = "民  族:";
			this.xrTableCell5.Weight = 0.3734783578047216;
			// 
			// cellPeople
			// 
			this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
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
			this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.StylePriority.UseFont = false;
			this.xrTableCell7.Text = "文化程度: ";
			this.xrTableCell7.Weight = 0.40655317736873;
			// 
			// cellEducation
			// 
			this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellEducation.Name = "cellEducation";
			this.cellEducation.StylePriority.UseFont = false;
			this.cellEducation.Text = "--";
			this.cellEducation.Weight = 0.4267806403708836;
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.StylePriority.UseFont = false;
			this.xrTableCell9.Text = "职 业:";
			this.xrTableCell9.Weight = 0.3142690396374161;
			// 
			// cellProfession
			// 
			this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellProfession.Name = "cellProfession";
			this.cellProfession.StylePriority.UseFont = false;
			this.cellProfession.Text = "--";
			this.cellProfession.Weight = 0.5299763081730775;
			// 
			// xrTableCell14
			// 
			this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell14.Name = "xrTableCell14";
			this.xrTableCell14.StylePriority.UseFont = false;
			this.xrTableCell14.Text = "婚　姻:";
			this.xrTableCell14.Weight = 0.4133109905779102;
			// 
			// cellMarital
			// 
			this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellMarital.Name = "cellMarital";
			this.cellMarital.StylePriority.UseFont = false;
			this.cellMarital.Text = "--";
			this.cellMarital.Weight = 0.4210142493921182;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.StylePriority.UseFont = false;
			this.xrTableCell6.Text = "病区号:";
			this.xrTableCell6.Weight = 0.3734783578047216;
			// 
			// cellRegion
			// 
			this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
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
			this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.xrTableCell15.Name = "xrTableCell15";
			this.xrTableCell15.StylePriority.UseFont = false;
			this.xrTableCell15.Text = "测验日期:";
			this.xrTableCell15.Weight = 0.40655318840325627;
			// 
			// cellTestDate
			// 
			this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.cellTestDate.Name = "cellTestDate";
			this.cellTestDate.StylePriority.UseFont = false;
			this.cellTestDate.Text = "--";
			this.cellTestDate.Weight = 2.905451154977241;
			// 
			// ConnersReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader,
			this.Detail,
			this.TopMargin,
			this.BottomMargin,
			this.ReportFooter,
			this.GroupHeader1});
			this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
			this.Version = "13.1";
			this.Controls.SetChildIndex(this.GroupHeader1, 0);
			this.Controls.SetChildIndex(this.ReportFooter, 0);
			this.Controls.SetChildIndex(this.BottomMargin, 0);
			this.Controls.SetChildIndex(this.TopMargin, 0);
			this.Controls.SetChildIndex(this.Detail, 0);
			this.Controls.SetChildIndex(this.ReportHeader, 0);
			((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
}
