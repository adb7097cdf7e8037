/*
 * Fills a DevExpress report for the nine-type personality questionnaire with patient details,
 * per-type scores and result text, then publishes it as a PDF. The four overridden On... methods
 * write into controls built by InitializeComponent. OnSetReportBody also calls OnSetReportFooter
 * itself, so the signature and date are filled before it exports. It then saves the PDF under
 * Resources\webdata and posts it to the host named in DataConn.xml. Finally it records the file's
 * URL in pdf_lists, updating the row for the same report, patient and test date or inserting one.
 * The test date is read back from cellTestDate's text, so OnSetPatientInfo must have filled it
 * before the body runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using Symptom.Tests;
using static Symptom.Tests.TestNine;
using Data.DataModel;
using SystemKernel.Authorization.Member;
using System.IO;
using System.Xml;


namespace Symptom.Reports
{
    /// <summary>
    /// NineReport 的摘要说明。
    /// </summary>
    public class NineReport : ReportBase
    {
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labelResultDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Three rows of ten cells; column 0 holds the row labels and columns 1–9 receive one score
        /// each in OnSetReportBody.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableCell titleScore5;
        private DevExpress.XtraReports.UI.XRTableCell titleScore6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRTableCell cellScore4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell cellScore6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Receives the one-line list of the patient's types; its font is replaced at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelResult;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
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
        /// Holds the long-date text that OnSetReportBody parses back with DateTime.Parse for the
        /// pdf_lists key.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds all controls first, because the On... methods below write straight into them.
        /// </summary>
        public NineReport()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            base.DisplayName = "九型人格问卷结果分析报告单";
        }

      

        /// <summary>
        /// Fills the header labels from the assessment (agency, title) and the test record (its Id,
        /// the patient number).
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = String.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess dd = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital-number line is written only when the treatment key maps to "住院";
            // otherwise xrLabel4 keeps its empty designer text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString.ToString() == "住院")
            {
                this.xrLabel4.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// Each coded patient field is turned into display text through its dictionary's FindByKey
        /// lookup.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address+"岁";
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern, which is the text later handed to
            // DateTime.Parse.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }
       
        /// <summary>
        /// Order matters: the tables and labels are filled, then the footer, and only then is the
        /// document exported. The upload must succeed before pdf_lists is touched.
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            // Score i goes to column i + 1 of all three rows: name, value and type. With ten cells
            // per row, at most nine scores have a column.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                (this.tableScore.Rows[0].Cells[i + 1] as XRTableCell).Text = assessment.Scores[i].Name;
                (this.tableScore.Rows[1].Cells[i + 1] as XRTableCell).Text = assessment.Scores[i].GetScore().ToString("N0");
                (this.tableScore.Rows[2].Cells[i + 1] as XRTableCell).Text = (assessment.Scores[i] as Symptom.Tests.TestNine.Assessment.Score).Type;
            }

            // The result text is driven by this GetScores array, not by assessment.Scores used for
            // the table.
            Symptom.Tests.TestNine.Assessment.Score[] scores = (assessment as Symptom.Tests.TestNine.Assessment).GetScores();

            StringBuilder resultString = new StringBuilder("您的个性类型为：");

            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < scores.Length; i++)
            {
                // The comma is appended only between entries, so two scores give
                // "您的个性类型为：T1、Title1,T2、Title2".
                resultString.AppendFormat("{0}、{1}{2}", scores[i].Type, scores[i].Title, i < scores.Length - 1 ? "," : "");
                stringBuilder.AppendFormat("{0}、{1}\r\n{2}\r\n", scores[i].Type,scores[i].Title,scores[i].Description);
            }

            this.labelResult.Text = resultString.ToString();
            // All ASCII spaces are removed from the combined text, then every "●" is indented by
            // two full-width spaces.
            this.labelResultDescription.Text = stringBuilder.ToString().Replace(" ","").Replace("●","　　●");

            // Overrides the 11-point designer font for the type list.
            this.labelResult.Font = new Font("宋体",12F);

            // Called here so the signature and print date are already set when ExportToPdf renders
            // the pages.
            OnSetReportFooter();

            // Compressed output with low JPEG quality keeps the uploaded file small. The two
            // listed fonts are not embedded, and an empty PageRange exports every page.
            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";

          
            // With XmlResolver null, no external DTDs or entities are fetched while loading the
            // file.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            // Uses the conn attribute of the first sqlconn element named 'sql' as the host part of
            // both URLs. If that element is missing, xn is null and the next line throws.
            XmlNode xn = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string url = xn.Attributes["conn"].Value;
            Torvivan.DataAccess ss = new Torvivan.DataAccess();
            string fileName;
            // The name joins patient number, patient name and user name with underscores, then the
            // long date and the short time with ':' turned into '-', e.g. "14:05" becomes "14-05".
            // FileNameText then replaces any character Windows forbids, and ".pdf" is appended
            // afterwards.
            fileName = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-")) + ".pdf";
            ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + fileName);
            string jiuzhenkahao;
            // Reads the first matching Patient row; if none exists, Rows[0] throws before anything
            // is uploaded. The same query runs again for ks_num.
            jiuzhenkahao = ss.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num;
            ks_num = ss.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // This address is what gets stored in pdf_lists.urls.
            string url1 = "http://" + url + "/webdata/" + fileName;

            // On a failed upload the method returns, leaving the local PDF in place and pdf_lists
            // unchanged.
            if (!uploadFileByHttp("http://" + url + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + fileName))
            {
                return;
            }
           
            // If no row matches report name, patient number and test date, Rows[0] throws, and the
            // catch inserts a new row instead. Repeating an export for the same test date
            // therefore only replaces the URL. Any other failure in the lookup or update also
            // falls through to the insert.
            try
            {
                int id = Convert.ToInt32(ss.tcdataTable("select * from [pdf_lists] where names ='九型人格问卷结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                ss.Update("update [pdf_lists] set urls = '" + SqlText(url1) + "' where pid = " + id + "");
            }
            catch (Exception)
            {
                ss.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('九型人格问卷结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + SqlText(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "','" + SqlText(url1) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将文件名中不允许的字符替换为下划线
        /// </summary>
        private static string FileNameText(string value)
        {
            // Null comes back as null; the caller's concatenated name is never null.
            if (value == null)
            {
                return null;
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                // Each invalid character becomes '_', e.g. "a/b" becomes "a_b".
                value = value.Replace(c, '_');
            }
            return value;
        }

        /// <summary>
        /// 采用http协议传输文件
        /// </summary>
        /// <param name="webUrl">目标url</param>
        /// <param name="localFileName">本地文件路径</param>
        /// <returns></returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file is reported in a message box and counted as a failed upload.
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(String.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {
                // UploadFile sends the file as a multipart POST. Any exception, including an error
                // HTTP status, is swallowed, and the method returns false.
                System.Net.WebClient wc = new System.Net.WebClient();

                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also called directly from OnSetReportBody. The date is the day of printing, not the test
        /// date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = String.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResult = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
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
            this.xrLabel3});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示范学院附属康复中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelResult,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.xrLine5,
            this.xrLabel1,
            this.tableScore,
            this.xrLabel2,
            this.labelResultDescription});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 516.6854F;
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
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelResult
            // 
            this.labelResult.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 436.9022F);
            this.labelResult.Multiline = true;
            this.labelResult.Name = "labelResult";
            this.labelResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResult.SizeF = new System.Drawing.SizeF(697F, 38.20422F);
            this.labelResult.StylePriority.UseBorders = false;
            this.labelResult.StylePriority.UseFont = false;
            this.labelResult.StylePriority.UsePadding = false;
            this.labelResult.Text = "labelResultDescription";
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
            this.labelPatientNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.labelHeardTest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelMake
            // 
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示范学院";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "九型人格问卷（ENNEAGRAM）结果分析报告单";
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
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 341.8334F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 411.9023F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998004F, 312.5001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 31.33328F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 343.8334F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.tableScore.SizeF = new System.Drawing.SizeF(697F, 67.04074F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5,
            this.xrTableCell24,
            this.xrTableCell20,
            this.xrTableCell27,
            this.titleScore6});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "类型标志";
            this.xrTableCell2.Weight = 0.31395353324483239D;
            // 
            // titleScore1
            // 
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.Text = "A";
            this.titleScore1.Weight = 0.20624100256894168D;
            // 
            // titleScore2
            // 
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.Text = "B";
            this.titleScore2.Weight = 0.2062410134127011D;
            // 
            // titleScore3
            // 
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.Text = "C";
            this.titleScore3.Weight = 0.20624101375159951D;
            // 
            // titleScore4
            // 
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.Text = "D";
            this.titleScore4.Weight = 0.20624100154428238D;
            // 
            // titleScore5
            // 
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.Text = "E";
            this.titleScore5.Weight = 0.20624101492402545D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "F";
            this.xrTableCell24.Weight = 0.2062410149240255D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "G";
            this.xrTableCell20.Weight = 0.20624101492402561D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "H";
            this.xrTableCell27.Weight = 0.20624101492403101D;
            // 
            // titleScore6
            // 
            this.titleScore6.Name = "titleScore6";
            this.titleScore6.Text = "I";
            this.titleScore6.Weight = 0.20624105843744589D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1,
            this.cellScore2,
            this.cellScore3,
            this.cellScore4,
            this.xrTableCell22,
            this.xrTableCell25,
            this.xrTableCell21,
            this.xrTableCell28,
            this.cellScore6});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "统计数据 ";
            this.xrTableCell11.Weight = 0.31395353324483239D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.20624100256894168D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.2062410134127011D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.20624101375159951D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.20624100154428238D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.20624101492402545D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "--";
            this.xrTableCell25.Weight = 0.2062410149240255D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "--";
            this.xrTableCell21.Weight = 0.20624101492402561D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "--";
            this.xrTableCell28.Weight = 0.20624101492403101D;
            // 
            // cellScore6
            // 
            this.cellScore6.Name = "cellScore6";
            this.cellScore6.Text = "--";
            this.cellScore6.Weight = 0.20624105843744589D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell12,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell26,
            this.xrTableCell23,
            this.xrTableCell29,
            this.xrTableCell19});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "类型分析";
            this.xrTableCell8.Weight = 0.31395353324483239D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.20624100256894168D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "--";
            this.xrTableCell12.Weight = 0.2062410134127011D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "--";
            this.xrTableCell16.Weight = 0.20624101375159951D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "--";
            this.xrTableCell17.Weight = 0.20624100154428238D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "--";
            this.xrTableCell18.Weight = 0.20624101492402545D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "--";
            this.xrTableCell26.Weight = 0.2062410149240255D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "--";
            this.xrTableCell23.Weight = 0.20624101492402561D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "--";
            this.xrTableCell29.Weight = 0.20624101492403101D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "--";
            this.xrTableCell19.Weight = 0.20624105843744589D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 413.9023F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475.1064F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 38.20422F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(451.0449F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(451.0449F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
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
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.31426903963741604D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.52997630817307752D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年　龄: ";
            this.xrTableCell13.Weight = 0.41331099057791015D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.42101424939211814D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.37347835780472159D;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563949D;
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
            this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.406553177368733D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.42678064037088356D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.31426903963741604D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.52997630817307752D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚　姻:";
            this.xrTableCell14.Weight = 0.41331099057791021D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.42101424939211825D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.37347835780472159D;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563949D;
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
            this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325621D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.9054511549772412D;
            // 
            // NineReport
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
