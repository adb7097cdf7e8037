/*
 * Builds and fills a printed report for a frustration test, then exports it as a PDF and publishes
 * it to a report server. The report base class calls the header, patient-info, body and footer
 * hooks, and the body hook reads the test date that the patient-info hook wrote into a table cell.
 * After the score bands are chosen, the body exports a PDF locally and posts it over HTTP to a
 * host read from DataConn.xml. It then records the PDF's URL in the pdf_lists table, updating an
 * existing row or inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using Data;
using Data.DataModel;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Net;



namespace Symptom.Reports
{
   public class niruhemianduicuozheReport : ReportBase
   {
      private XRLabel labelAgency;
      private ReportHeaderBand ReportHeader;
      private XRLabel labelTitle;
      private XRLabel labelMake;
      private XRLabel labelPatientNumber;
      private XRLabel labelHeardTest;
      private XRLine xrLine2;
      private XRLine xrLine1;
      private XRLabel xrLabel1;
      private XRLabel labelMan;
      private XRLabel printDate;
      private ReportFooterBand ReportFooter;
      /// <summary>
      /// Rich-text controls for the result area; the body hook fills them through their Html
      /// property rather than Text.
      /// </summary>
      private XRRichText labelTotalScore;
      private XRRichText labelResult;
      private XRRichText labelResultDescription;
      private XRTableCell xrTableCell8;
      private XRTableCell xrTableCell10;
      private XRLabel xrLabel2;
      private XRLabel xrLabel4;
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
      /// <summary>
      /// Its displayed text is parsed back into a date when looking up or inserting the pdf_lists
      /// row, so it doubles as the date source for the database step.
      /// </summary>
      private XRTableCell cellTestDate;

        /// <summary>
        /// Builds the designer layout first, then sets the name shown for this report.
        /// </summary>
        public niruhemianduicuozheReport()
        {
            InitializeComponent();
            this.DisplayName = "挫折心理测验（FPT）";
		}

      protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
      {
         this.labelAgency.Text = assessment.Agency;
         this.labelTitle.Text = assessment.Title;
         this.labelMake.Text = ReportMaker.getmake();

         this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

        
         Torvivan.DataAccess xkyh = new Torvivan.DataAccess();
         this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
         // The hospital-number label is filled only when the patient's treatment key resolves to
         // the inpatient text; otherwise it stays empty.
         if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
         {
             this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
         }
         
      }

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
         // The long date pattern "D" follows the current culture, and the body later parses this
         // same text back with DateTime.Parse.
         this.cellTestDate.Text = data.Modified.ToString("D");
      }

      protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
      {
          // Scores are ordered by Name and the first one is treated as the total, so an empty
          // Scores collection throws here before anything is rendered.
          var scoreInfos = assessment.Scores.OrderBy(p => p.Name).ToArray();
        
          // The "N0" format rounds to a whole number before parsing, so a raw score of 8.6 becomes
          // 9 and falls into the middle band rather than the lowest one.
          int tmp = Int32.Parse(scoreInfos[0].GetScore().ToString("N0"));
          this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", scoreInfos[0].GetScore().ToString("N0"));

          // Bands: 8 or less is weak, 9 to 18 is partial, and 19 or more is strong. Only the two
          // lower bands replace the description text.
          if (tmp <= 8)
          {

              this.labelResult.Html = "说明你的抗挫折能力很弱。";
              this.labelResultDescription.Html = "</br>结果解析：目前，对于挫折的研究，主要集中在三方面，即挫折情境、挫折认知和挫折反应。据以往的研究，当代大、中学生对挫折情境的认识主要集中在学习方面和人际效应方面。从主观上来讲，他们最重视的也是最容易遭受挫折的乃是“自己在别人眼中的地位”，对自己及自己所处的团体普遍表现出较强的自信心。但从另一方面看，他们的挫折阈也相对较低，忍受挫折的能力相对较差，而且对挫折的归因多采用内归因，并倾向于采用被动解决问题的方式。从心理学的角度来分析，挫折产生的原因是主观自我和客观自我、理想和现实的差距造成的。当然不同的人对这种差距的主观感受是不同的，有些人稍微有一点差距就会产生很大的挫折感，而且另有些人差距很大仍不会感到有挫折，这是一个挫折阈的问题。因此，从主观上解决挫折的问题，一方面需要通过自己的努力，缩小这种差距；另一方面也要通过各种锻炼，提高自己的挫折阈，即忍受挫折的能力。其次是对于挫折的归因问题，即你认为挫折是由自己主观方面的因素引起的，还是由外部因素引起的。一般来讲，内归因比外归因更容易促使我们主观、能动地解决问题。在对待挫折的策略上，不同的人也有差异，从社会心理学的角度讲，主要有转移、补偿、进取、升华等等，具体来讲，其行为表现可以有知难而进。";
              
            
          }
          else if (tmp >= 9 && tmp <= 18)
          {
              this.labelResult.Html = "说明你虽有一定的抗挫折能力，但对某些挫折的抵抗力薄弱。";
              this.labelResultDescription.Html = "</br>结果解析：目前，对于挫折的研究，主要集中在三方面，即挫折情境、挫折认知和挫折反应。据以往的研究，当代大、中学生对挫折情境的认识主要集中在学习方面和人际效应方面。从主观上来讲，他们最重视的也是最容易遭受挫折的乃是“自己在别人眼中的地位”，对自己及自己所处的团体普遍表现出较强的自信心。但从另一方面看，他们的挫折阈也相对较低，忍受挫折的能力相对较差，而且对挫折的归因多采用内归因，并倾向于采用被动解决问题的方式。从心理学的角度来分析，挫折产生的原因是主观自我和客观自我、理想和现实的差距造成的。当然不同的人对这种差距的主观感受是不同的，有些人稍微有一点差距就会产生很大的挫折感，而且另有些人差距很大仍不会感到有挫折，这是一个挫折阈的问题。因此，从主观上解决挫折的问题，一方面需要通过自己的努力，缩小这种差距；另一方面也要通过各种锻炼，提高自己的挫折阈，即忍受挫折的能力。其次是对于挫折的归因问题，即你认为挫折是由自己主观方面的因素引起的，还是由外部因素引起的。一般来讲，内归因比外归因更容易促使我们主观、能动地解决问题。在对待挫折的策略上，不同的人也有差异，从社会心理学的角度讲，主要有转移、补偿、进取、升华等等，具体来讲，其行为表现可以有知难而进。";
            
          }
          else
          {
              this.labelResult.Html = "说明你的抗挫折能力很强。";
             
          }

          // Fonts are set after the Html assignments, giving all three result controls the same
          // 12-point face.
          this.labelTotalScore.Font = new Font("宋体", 12F);
          this.labelResultDescription.Font = new Font("宋体", 12F);
          this.labelResult.Font = new Font("宋体", 12F);
         
         
         // The footer is filled here as well, so the signature and print date are present in the
         // PDF exported below.
         this.OnSetReportFooter();
         // These options apply to the ExportToPdf call further down, so they must be set before it
         // runs.
         PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
         pdfOptions.Compressed = true;
         pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
         pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
         pdfOptions.DocumentOptions.Application = "Test Application";
         pdfOptions.DocumentOptions.Author = "DX Documentation Team";
         pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
         pdfOptions.DocumentOptions.Subject = "Test Subject";
         pdfOptions.DocumentOptions.Title = "Test Title";
         pdfOptions.PageRange = string.Empty;

         //读取报告中心的IP与端口
         XmlDocument xml = new XmlDocument();
         // Reading the config sits outside the try block, so a missing file, node or conn
         // attribute throws to the caller instead of showing a message box.
         xml.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
         XmlNode xNode = xml.SelectSingleNode("//sqlconn[@name='sql']");
         string serverAddress = xNode.Attributes["conn"].Value;

         try
         {
             Torvivan.DataAccess hardss = new Torvivan.DataAccess();
             // Colons in the date and time parts become dashes, and everything is joined with
             // underscores, giving a name like number_name_user_dateHH-mm.pdf.
             string p1 = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
             this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + p1);
             string jiuzhenkahao = hardss.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
             string ks_num = hardss.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
             // The link below is recorded only when the upload returned true.
             if (!this.uploadFileByHttp("http://" + serverAddress + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + p1))
             {
                 // When the upload fails, no URL is built and no pdf_lists row is touched.
                 return;
             }
             string url = "http://" + serverAddress + "/webdata/" + p1;
             //插入表数据
             try
             {
                 // If no row matches this test name, patient and date, Rows[0] throws and the
                 // catch below inserts a new row instead; a match only gets its URL replaced.
                 int t1 = Convert.ToInt32(hardss.tcdataTable("select * from [pdf_lists] where names ='挫折心理测验' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                 hardss.Update("update [pdf_lists] set urls = '" + EscapeSql(url) + "' where pid = " + t1 + "");
             }
             catch (Exception)
             {
                 hardss.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('挫折心理测验','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "','" + EscapeSql(url) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");  
             }
         }
         catch (Exception e)
         {
             // Any failure in export, patient lookup, upload or the table write ends here as a
             // message box, and the report itself is still returned.
             MessageBox.Show(e.Message);
         }
      }

      private static string EscapeSql(string value)
      {
          // Doubles every single quote so values can sit inside quoted SQL literals; for example,
          // O'Neil becomes O''Neil. Null passes through unchanged.
          return value == null ? null : value.Replace("'", "''");
      }

      #region webpost
      /// <summary>
      /// Returns false when the local file is missing (after showing a message) or when UploadFile
      /// throws; any other outcome counts as success, and the server's response body is ignored.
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
              WebClient myWebClient = new WebClient();

              myWebClient.UploadFile(webUrl, "POST", localFileName);

          }
          catch
          {
              return false;
          }
          return true;
      }
      #endregion

      /// <summary>
      /// The signature line uses the logged-in user's full name, and the printed date is today's
      /// date, not the test date.
      /// </summary>
      protected override void OnSetReportFooter()
      {
         this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
         this.printDate.Text = DateTime.Today.ToLongDateString();
      }

      #region Component Designer generated code
      /// <summary>
      /// Holds designer-created components so that Dispose can release them.
      /// </summary>
      private IContainer components = null;


      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Places the patient table and result controls in the report header, the signature and date
      /// in the footer, and the disclaimer label in the bottom margin. Table rows split their width
      /// by cell Weight.
      /// </summary>
      private void InitializeComponent()
      {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Symptom.Reports.niruhemianduicuozheReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).BeginInit();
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
            // Detail
            // 
            this.Detail.HeightF = 55.20833F;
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
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "晨光心理健康中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelResultDescription,
            this.labelResult,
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
            this.ReportHeader.HeightF = 657.3105F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(10F, 410.244F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10F, 387.2439F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(7.500029F, 364.244F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F);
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
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F);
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "远山学院";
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
            this.labelTitle.Text = "你如何面对挫折";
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
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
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
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2015";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "--";
            this.xrTableCell8.Weight = 0.32756285101606136D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 203.2083F);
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
            // niruhemianduicuozheReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

      }
      #endregion
   }
}
