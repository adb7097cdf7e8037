/*
 * Builds the adolescent life-events scale report and then publishes it. The overrides fill
 * designer controls from a TestOfPatient and its assessment, and the body step also fills the
 * footer. After filling, the body step exports a PDF under Resources\webdata in the startup folder
 * and posts it to a host read from Resources\DataConn.xml. If the post succeeds, it records the
 * file's URL in pdf_lists. The test date text written by OnSetPatientInfo is parsed back as part
 * of that record's key, so patient info must be filled before the body.
 */
using System;
using System.Data;
using System.Drawing;
using Common;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using static Symptom.Tests.TestAslec;
using SystemKernel.Authorization.Member;
using BrilaTor.Dictionary;
using Torvivan;

namespace Symptom.Reports
{
    /// <summary>
    /// Layout comes from InitializeComponent; the overrides below only set texts and add score rows
    /// at run time.
    /// </summary>
    public class AslecReport : ReportBase
    {
        private DevExpress.XtraReports.UI.XRLabel h_Agency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel h_Title;
        private DevExpress.XtraReports.UI.XRLabel h_Make;
        private DevExpress.XtraReports.UI.XRLabel h_PatientNumber;
        private DevExpress.XtraReports.UI.XRLabel h_HeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel h_Label2;
        /// <summary>
        /// Score table: the designer gives it one four-column header row (xrTableRow4), and
        /// OnSetReportBody adds one row per score.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable b_Score;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRLabel h_Label1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel f_printDate;
        private DevExpress.XtraReports.UI.XRLabel f_Man;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Interpretation text, set as HTML in OnSetReportBody.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText b_ResultDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Hospital-number label; it has no text unless the patient's treatment is inpatient.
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
        /// Its text is parsed back with DateTime.Parse when the pdf_lists row is looked up or
        /// inserted.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;

        public AslecReport()
        {
            InitializeComponent();
            // The same literal is hard-coded as the names value in pdf_lists, so changing one
            // without the other makes the lookup in OnSetReportBody miss and insert a new row.
            DisplayName = "青少年生活事件量表结果分析报告单";
        }
     
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            h_Agency.Text = assessment.Agency;
            h_Title.Text = assessment.Title;
            h_Make.Text = "──" + ReportMaker.getmake();
            h_HeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess ha = new DataAccess();
            h_PatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Only when the treatment key maps to the display value 住院 (inpatient) is the hospital
            // number shown; any other value leaves xrLabel4 empty.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
            
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            // Each coded field is turned into its display string by the matching dictionary's
            // FindByKey.
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // Uses the current culture's long date pattern ("D"); OnSetReportBody parses this text
            // back, so it must round-trip under the same culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores and Levels are read by the same index, so Levels needs at least as many
            // entries as Scores. N0 rounds to a whole number, so a score of 12.6 prints as 13 and
            // a range of 0 to 20 as 0～20.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                XRTableRow row = b_Score.InsertRowBelow(null);
                row.Cells[0].Text = assessment.Scores[i].Name;
                row.Cells[1].Text = assessment.Scores[i].Title;
                row.Cells[2].Text = assessment.Scores[i].GetScore().ToString("N0");
                row.Cells[3].Text = string.Format("{0:N0}～{1:N0}", assessment.Levels[i].MinScore, assessment.Levels[i].MaxScore);
            }

            double totalScore = assessment.TotalScore.GetTotalScore();
            // The cast yields null for any other assessment type, which would throw at OverLevel
            // below, so this report needs an AslecAssessment.
            AslecAssessment assessmentInfo = assessment as AslecAssessment;
            // A total above 65 chooses 已经 (already), otherwise 未 (not): 66 gives 已经, while exactly
            // 65 gives 未. OverLevel and LowLevel supply the factor names above and below their
            // ranges for this.PatientTest.
            b_ResultDescription.Html = string.Format("　　研究表明95%的青少年一年内的刺激量总分不超高59分，99%的人不超过65分。你的生活事件总刺激量为<u> {0:N0} </u>分 , <u> {1} </u>超过正常范围的上限。" +
                "</br></br>　　在各项因子分中,高于正常值范围的是<u> {2} </u>，低于正常值范围的是<u> {3} </u>。", totalScore, totalScore > 65.0 ? "已经" : "未", assessmentInfo.OverLevel(this.PatientTest), assessmentInfo.LowLevel(this.PatientTest));
            // Fills the signature and print date before the export below, so they appear in the
            // PDF.
            this.OnSetReportFooter();


            
            // PDF options: compressed output, low JPEG quality, Tahoma and Courier New not
            // embedded, and fixed metadata strings written into the file.
            this.ExportOptions.Pdf.Compressed = true;
            this.ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            this.ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            this.ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
            this.ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
            this.ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            this.ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
            this.ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
            this.ExportOptions.Pdf.PageRange = "";

            System.Xml.XmlDocument webdoc = new System.Xml.XmlDocument();
            // With no XmlResolver, the loader resolves no external DTDs or entities while reading
            // DataConn.xml.
            webdoc.XmlResolver = null;
            webdoc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");

            // The file must hold an sqlconn element named sql with a conn attribute. A missing
            // node makes n1 null, and the next line throws. The conn value becomes the host part
            // of both URLs below.
            System.Xml.XmlNode n1 = webdoc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn_web = n1.Attributes["conn"].Value;
            DataAccess ha = new DataAccess();
            // Joins patient number, patient name and login user's full name with underscores, then
            // appends the long date and short time with colons turned into hyphens, so a time of
            // 14:30 becomes 14-30.
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The local copy must exist before the upload, which reads it back from this same
            // path.
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + filename);
            string url = "http://" + conn_web + "/webdata/" + filename;
            // A missing file or a failed upload returns here, so no pdf_lists row is written.
            if (!uploadFileByHttp("http://" + conn_web + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + filename))
            {
                return;
            }
            // Both lookups read the first Patient row with this number; no matching row throws
            // outside the try block below.
            string caseFolder = ha.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ha.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            // When no pdf_lists row matches name, patient number and test date, Rows[0] throws and
            // the catch inserts a new row. When one matches, only its urls changes. Any other
            // error in the lookup or update also ends in an insert.
            try
            {
                int pid = Convert.ToInt32(ha.tcdataTable("select * from [pdf_lists] where names ='青少年生活事件量表结果分析报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                ha.Update("update [pdf_lists] set urls = '" + EscapeSql(url) + "' where pid = " + pid + "");
            }
            catch (Exception)
            {
                ha.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('青少年生活事件量表结果分析报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(url) + "','" + EscapeSql(caseFolder) + "','" + EscapeSql(ks_num) + "')");
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL string literal, so a'b
        /// becomes a''b; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Posts the file to webUrl through WebClient.UploadFile. Returns false after a message box
        /// when the file is absent, false silently when the upload throws, and true otherwise.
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
                System.Net.WebClient client = new System.Net.WebClient();
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }


        protected override void OnSetReportFooter()
        {
            // Uses the current login user and today's date, not the test date.
            this.f_Man.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.f_printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AslecReport));
            this.h_Agency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.h_PatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.h_HeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.h_Make = new DevExpress.XtraReports.UI.XRLabel();
            this.h_Title = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.h_Label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.b_Score = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.f_printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.f_Man = new DevExpress.XtraReports.UI.XRLabel();
            this.h_Label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.b_ResultDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.b_Score)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_ResultDescription)).BeginInit();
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
            // h_Agency
            // 
            this.h_Agency.Font = new System.Drawing.Font("宋体", 16F);
            this.h_Agency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.h_Agency.Name = "h_Agency";
            this.h_Agency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_Agency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.h_Agency.StylePriority.UseFont = false;
            this.h_Agency.StylePriority.UseTextAlignment = false;
            this.h_Agency.Text = "示例机构";
            this.h_Agency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.h_PatientNumber,
            this.h_HeardTest,
            this.h_Make,
            this.h_Title,
            this.h_Agency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.h_Label1,
            this.b_Score});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 378.4861F;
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
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // h_PatientNumber
            // 
            this.h_PatientNumber.Font = new System.Drawing.Font("宋体", 11F);
            this.h_PatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.h_PatientNumber.Name = "h_PatientNumber";
            this.h_PatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_PatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.h_PatientNumber.StylePriority.UseFont = false;
            this.h_PatientNumber.StylePriority.UseTextAlignment = false;
            this.h_PatientNumber.Text = "labelMake";
            this.h_PatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // h_HeardTest
            // 
            this.h_HeardTest.Font = new System.Drawing.Font("宋体", 11F);
            this.h_HeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.h_HeardTest.Name = "h_HeardTest";
            this.h_HeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_HeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.h_HeardTest.StylePriority.UseFont = false;
            this.h_HeardTest.StylePriority.UseTextAlignment = false;
            this.h_HeardTest.Text = "labelMake";
            this.h_HeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // h_Make
            // 
            this.h_Make.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.h_Make.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.h_Make.Name = "h_Make";
            this.h_Make.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_Make.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.h_Make.StylePriority.UseFont = false;
            this.h_Make.StylePriority.UseTextAlignment = false;
            this.h_Make.Text = "示例单位";
            this.h_Make.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // h_Title
            // 
            this.h_Title.Font = new System.Drawing.Font("宋体", 18F);
            this.h_Title.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.h_Title.Name = "h_Title";
            this.h_Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_Title.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.h_Title.StylePriority.UseFont = false;
            this.h_Title.StylePriority.UseTextAlignment = false;
            this.h_Title.Text = "青少年生活事件量表（ASLEC）结果分析报告单";
            this.h_Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 303.7975F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 193.5058F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 354.2642F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // h_Label1
            // 
            this.h_Label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.h_Label1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 326.2641F);
            this.h_Label1.Name = "h_Label1";
            this.h_Label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_Label1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.h_Label1.StylePriority.UseFont = false;
            this.h_Label1.StylePriority.UseTextAlignment = false;
            this.h_Label1.Text = "测   量   结   果";
            this.h_Label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // b_Score
            // 
            this.b_Score.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.b_Score.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.b_Score.LocationFloat = new DevExpress.Utils.PointFloat(0F, 356.6392F);
            this.b_Score.Name = "b_Score";
            this.b_Score.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 3, 0, 100F);
            this.b_Score.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.b_Score.SizeF = new System.Drawing.SizeF(696.9999F, 21.84692F);
            this.b_Score.StylePriority.UseBorders = false;
            this.b_Score.StylePriority.UseFont = false;
            this.b_Score.StylePriority.UsePadding = false;
            this.b_Score.StylePriority.UseTextAlignment = false;
            this.b_Score.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "因子";
            this.xrTableCell2.Weight = 0.31395353324483233;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "因子名称";
            this.titleScore1.Weight = 0.5679706533836498;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "刺激量";
            this.titleScore2.Weight = 0.3446871719227675;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "正常值范围";
            this.titleScore3.Weight = 0.4336541523460138;
            // 
            // f_printDate
            // 
            this.f_printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.f_printDate.LocationFloat = new DevExpress.Utils.PointFloat(465.6282F, 23.00008F);
            this.f_printDate.Name = "f_printDate";
            this.f_printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.f_printDate.SizeF = new System.Drawing.SizeF(221.3718F, 23F);
            this.f_printDate.StylePriority.UseFont = false;
            this.f_printDate.StylePriority.UseTextAlignment = false;
            this.f_printDate.Text = "2011";
            this.f_printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // f_Man
            // 
            this.f_Man.Font = new System.Drawing.Font("宋体", 12F);
            this.f_Man.LocationFloat = new DevExpress.Utils.PointFloat(465.6282F, 0F);
            this.f_Man.Name = "f_Man";
            this.f_Man.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.f_Man.SizeF = new System.Drawing.SizeF(221.3718F, 23F);
            this.f_Man.StylePriority.UseFont = false;
            this.f_Man.StylePriority.UseTextAlignment = false;
            this.f_Man.Text = "主试人";
            this.f_Man.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // h_Label2
            // 
            this.h_Label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.h_Label2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.h_Label2.Name = "h_Label2";
            this.h_Label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.h_Label2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.h_Label2.StylePriority.UseFont = false;
            this.h_Label2.StylePriority.UseTextAlignment = false;
            this.h_Label2.Text = "结   果   解   释";
            this.h_Label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(696.9999F, 2F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.b_ResultDescription,
            this.xrLine5,
            this.h_Label2});
            this.GroupHeader1.HeightF = 342.0374F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // b_ResultDescription
            // 
            this.b_ResultDescription.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.b_ResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 44.33327F);
            this.b_ResultDescription.Name = "b_ResultDescription";
            this.b_ResultDescription.SerializableRtfString = resources.GetString("b_ResultDescription.SerializableRtfString");
            this.b_ResultDescription.SizeF = new System.Drawing.SizeF(695.0003F, 297.7042F);
            this.b_ResultDescription.StylePriority.UseFont = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.f_Man,
            this.f_printDate});
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 200.8808F);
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
            // AslecReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.ReportFooter});
            this.Font = new System.Drawing.Font("宋体", 11F);
            this.Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.GroupHeader1, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.b_Score)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_ResultDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
