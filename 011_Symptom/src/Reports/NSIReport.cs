/*
 * Fills a DevExpress report for the NSI nutrition screening scale, then publishes it as a PDF and
 * records where it was published. The header and patient-info overrides copy patient fields into
 * labels and table cells. OnSetReportBody writes the scores, picks a result text by score band,
 * fills the footer and exports the PDF under the startup path. It then uploads the file over HTTP
 * and updates or inserts a pdf_lists row holding the file's URL. The body reads the test date back
 * from cellTestDate, so OnSetPatientInfo must run before OnSetReportBody.
 */
using Common;
using Dictionary = Common.Dictionary;
using BrilaTor.Dictionary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Torvivan;

namespace Symptom.Reports
{
    public class NSIReport : ReportBase
    {
        /// <summary>
        /// The designer controls must exist before DisplayName or any override touches them.
        /// </summary>
        public NSIReport()
        {
            InitializeComponent();
            this.DisplayName = "主动营养筛查量表(NSI)";
        }

        /// <summary>
        /// Copies the agency, title and maker text, plus the test id and patient number, into
        /// header labels. xrLabel4 gets the hospital number only when the treatment dictionary maps
        /// the patient's key to "住院"; otherwise it keeps the empty text set in InitializeComponent.
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();

            this.labelHeardTest.Text = String.Format("心测号：{0}", data.Id);

            DataAccess ixtezas = new DataAccess();
            this.labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Coded patient fields are turned into display strings through the dictionary singletons.
        /// cellTestDate uses the current culture's long date pattern "D". OnSetReportBody later
        /// parses that text with DateTime.Parse, so both steps must run under the same culture.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Publishes the report in several steps. It writes the scores and result text, fills the
        /// footer and exports the PDF. It then uploads the file and stores its URL, either by
        /// updating an existing pdf_lists row or by inserting a new one.
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes the column order. scores[0] is then treated as the total.
            // Score i goes into cell i+1 of both rows, because cell 0 of each row holds the fixed
            // caption.
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy(p => p.Name).ToArray();

            for (int index = 0; index < scores.Length; index++)
            {
                this.tableScore.Rows[0].Cells[index + 1].Text = scores[index].Title;
                this.tableScore.Rows[1].Cells[index + 1].Text = scores[index].GetScore().ToString("N0");
            }

            // The total is the N0 text parsed back to an int, so it is rounded first. For example,
            // 4.6 formats as "5", parses to 5 and falls in the 3–5 band.
            int totalScore = int.Parse(scores[0].GetScore().ToString("N0"));
            string Result = string.Empty;
            
            this.cellScore1.Text = totalScore.ToString();

            // The bands are 0–2, 3–5 and 6 or more. A negative total matches none of them and
            // leaves Result empty.
            if (totalScore >= 0 && totalScore <= 2)
            {
                Result = "你的营养评分目前尚好！6个月后重新核对你的营养评分";
            }
            if (totalScore >= 3 && totalScore <= 5)
            {
                Result = "你有中等程度的营养风险。看着做什么改变你的饮食习惯和生活方式。可寻求老年病专科、老年营养项目、老年活动中心或健康部门提供帮助。3个月后重新核对你的营养评分";
            }
            if (totalScore >= 6)
            {
                Result = "你目前存在高度的营养风险，请在看医生、营养或其他专业的健康及社会服务人时带上这份量表，与他们讨论你存在的问题，并寻求帮助，以改善你的营养健康。";
            }
            // The rich-text controls take HTML, which underlines the values. Their font is set
            // again after the HTML so that both lines render at 12pt.
            this.labelTotalScore.Html = String.Format("总分：<u> {0} </u> 分", scores[0].GetScore().ToString("N0"));
            this.labelResult.Html = string.Format("评定结果：<u> {0} </u>", Result);
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 12.0F);
            this.labelResult.Font = new System.Drawing.Font("宋体", 12.0F);


            // The footer is filled before the export so that the signer and the date appear in the
            // PDF.
            this.OnSetReportFooter();

            // These options must be set before ExportToPdf for the compression and low JPEG
            // quality to take effect.
            DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = this.ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";
            pdfExportOptions.PageRange = "";

            // The host comes from the conn attribute of the sqlconn node named 'sql'. If that node
            // is absent, xn is null and reading Attributes throws. The same host is used for both
            // the upload endpoint and the stored URL.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            System.Xml.XmlNode xn = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string webUrl = xn.Attributes["conn"].Value;

            DataAccess ixtezas = new DataAccess();
            // The file name joins the patient number, patient name, login user name, long date and
            // short time. Colons become dashes, so a time of "14:05" contributes "14-05".
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);
            // Both values come from the first Patient row with this number. If no row exists,
            // Rows[0] throws before anything is uploaded.
            string categorys = ixtezas.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ixtezas.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            
            // The stored URL assumes that the server keeps the uploaded file under /webdata/ with
            // the same name.
            string url = "http://" + webUrl + "/webdata/" + filename;
            // When the upload fails, nothing is recorded and no link is stored.
            if (!uploadFileByHttp("http://" + webUrl + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))
            {
                return;
            }
            // The existing row is found by scale name, patient number and the short test date.
            // This keeps one row per patient, scale and day, and a re-export on the same day
            // overwrites its URL. Any exception here, such as no matching row making Rows[0]
            // throw, falls to the insert below.
            try
            {
                int pid = Convert.ToInt32(ixtezas.tcdataTable("select * from [pdf_lists] where names ='主动营养筛查量表(NSI)' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "'" + " and times='" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                ixtezas.Update("update [pdf_lists] set urls = '"+SqlText(url) +"' where pid = "+pid);

            }
            catch (Exception ex)
            {
                // The new row stores the patient, the login user's id and name, the test date, the
                // URL and the two Patient fields read earlier.
                ixtezas.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('主动营养筛查量表(NSI)'" + ",'" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlText(url) + "','"+SqlText(categorys) +"','"+SqlText(ks_num)+"')");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. A null value passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A missing local file shows a message box and returns false. Otherwise the file is POSTed
        /// with WebClient.UploadFile, and any exception returns false. The server's response body
        /// is never inspected, so true only means the request completed without throwing.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, String localFileName)
        {
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(String.Format("{0} does not exist!", localFileName));
                return false;
            }
            else
            {
                try
                {
                    System.Net.WebClient webClient1 = new System.Net.WebClient();
                    webClient1.UploadFile(webUrl, "POST", localFileName);
                }
                catch (Exception ex)
                {
                    return false;
                }
                return true;
            }

        }
        /// <summary>
        /// Sets the signature line to the login user's full name and the print date to today's long
        /// date. Both values come from the current machine and session, not from the test data.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Only the components container is disposed here before the base class. Because
        /// InitializeComponent never assigns components, only base.Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Builds the fixed layout. ReportHeader holds the patient table xrTable1 (three rows), the
        /// two-row tableScore and the rich-text result labels. The bottom margin holds the
        /// disclaimer, and the footer holds the signer and the date. Positions and sizes are in
        /// report units, and cell widths are relative Weight values within each row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSIReport));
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
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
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
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构名称";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrLabel1,
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 635.4355F;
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
            // labelResultDescription
            // 
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 467.9524F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 444.9523F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(7.500037F, 421.9524F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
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
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.labelMake.Text = "示例制作单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.labelTitle.Text = "主动营养筛查量表(NSI)测试";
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
            this.tableScore.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1199F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "因子";
            this.xrTableCell2.Weight = 2.1773422221323866;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "得分";
            this.titleScore1.Weight = 0.6976577778676136;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "总分";
            this.xrTableCell11.Weight = 2.1773422221323866;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.6976577778676136;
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
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "--";
            this.xrTableCell8.Weight = 0.32756285101606136;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136;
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
            // NSIReport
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// These fields are created in InitializeComponent. The overrides above write to them by
        /// name, so renaming a control means updating those methods too.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRRichText labelResult;
        private DevExpress.XtraReports.UI.XRRichText labelResultDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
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
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;
    }
}
