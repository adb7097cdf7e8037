/*
 * Fills a DevExpress XtraReports layout for the Braden assessment and then publishes it as a PDF.
 * The ReportBase hooks each fill part of the page: the header gets agency, title and IDs, the
 * patient table gets lookup-mapped personal fields, and the body gets the score and level. The
 * body also fills the footer and exports the PDF under the startup folder. It then uploads the
 * file over HTTP to the host named in Resources\DataConn.xml and records the file's URL in
 * pdf_lists, updating an existing row or inserting a new one. The body reads back the test date
 * that OnSetPatientInfo wrote into cellTestDate.
 */
namespace Symptom.Reports
{
    using Common;
    using Common.Dictionary;
    using BrilaTor.Dictionary;
    using Data.DataModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Torvivan;
    using SystemKernel.Authorization.Member;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public class BradenReport : ReportBase
    {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich text rather than a plain label, so the score can be set through Html with underline
        /// markup.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRLabel labelResult;
        private XRLabel xrLabel3;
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
        private XRTableCell cellTestDate;
        private IContainer components = null;

        public BradenReport()
        {
            this.InitializeComponent();
            // Set after InitializeComponent so the designer setup cannot overwrite the name.
            base.DisplayName = "Braden压疮危险度评估量表";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hd = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The treatment key is mapped to its dictionary text, and only the text 住院 shows the
            // hospital number; otherwise xrLabel4 stays blank because the designer gives it no
            // text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString=="住院")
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
            // The "D" long-date pattern follows the current culture, and OnSetReportBody later
            // parses this exact text back with DateTime.Parse to key pdf_lists rows.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // The single total is wrapped in a one-element array because GetAssessmentLevel takes
            // a set of scores.
            var totalValue = assessment.TotalScore.GetTotalScore();
            var level = assessment.GetAssessmentLevel(new[] { totalValue });
            this.labelTotalScore.Html = string.Format("得分：<u> {0} </u> 分", totalValue);
            this.labelResult.Text = string.Format("评定结果：{0}", level.Description);
            var list = new StringBuilder();
            foreach (var item in assessment.Result.Where(p => p.QuestionChoseEntity.Score >= 3).Select(p => p.QuestionChoseEntity.QuestionEntity).ToArray())
            {
                var parts = item.QuestionName.IndexOf("\\t");
                list.AppendFormat("{0}、{1}，", item.InternalId, item.QuestionName.Substring(parts + 2));
            }

            // Replaces the designer's 11pt fonts with 12pt just before export.
            labelTotalScore.Font = new Font("宋体", 12);
            labelResult.Font = new Font("宋体", 12);
            // Called here so the signature and print date are already on the page when the PDF is
            // written below.
            this.OnSetReportFooter();

            // These options sit on the report's own ExportOptions, so they must be set before
            // ExportToPdf. The PDF is compressed, images use low JPEG quality, Tahoma and Courier
            // New are not embedded, and an empty PageRange exports every page.
            PdfExportOptions opt = ExportOptions.Pdf;
            opt.Compressed = true;
            opt.ImageQuality = PdfJpegImageQuality.Low;
            opt.NeverEmbeddedFonts = "Tahoma;Courier New";
            opt.DocumentOptions.Application = "Test Application";
            opt.DocumentOptions.Author = "DX Documentation Team";
            opt.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            opt.DocumentOptions.Subject = "Test Subject";
            opt.DocumentOptions.Title = "Test Title";
            opt.PageRange = "";
            
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            xd.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // The XPath picks the sqlconn element whose name is sql, and its conn attribute is
            // used as the host part of both HTTP URLs. If no element matches, xmln is null and the
            // next line throws.
            XmlNode xmln = xd.SelectSingleNode("//sqlconn[@name='sql']");
            string mm = xmln.Attributes["conn"].Value;
            DataAccess ht = new DataAccess();
            // The name joins patient number, patient name and user name with underscores, then the
            // long date and short time with colons turned into dashes and no separator between
            // them; for example, a time of 14:05 becomes 14-05.
            string maiurl = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + maiurl);
            // The public link is the same file name under /webdata/ on the configured host, and
            // this link is what gets stored in pdf_lists.
            string urls = "http://" + mm + "/webdata/" + maiurl;
            // If the upload fails, the method returns with the PDF left on local disk and no
            // database row written.
            if (!this.uploadFileByHttp("http://" + mm + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + maiurl))
            {
                return;
            }
            string jiuzhenkahao = ht.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ht.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // The lookup matches on report name, patient number and the test date reparsed to
                // short-date form. Any exception, including finding no matching row, falls to the
                // catch block, which inserts a new row instead.
                int pid = Convert.ToInt32(ht.tcdataTable("select * from [pdf_lists] where names ='Braden压疮危险度评估量表' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                ht.Update("update [pdf_lists] set urls = '" + EscapeSql(urls) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                ht.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('Braden压疮危险度评估量表','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(urls) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null value stays null, and concatenation then adds nothing to
        /// the string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after showing a message box if the local file is missing. It also returns
        /// false on any exception from WebClient.UploadFile, which POSTs the file to webUrl, and
        /// returns true otherwise.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                var message = "{0} does not exist!";
                MessageBox.Show(string.Format(message, localFileName));
                return false;
            }
            try
            {
                var webClient = new WebClient();
                webClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the signature with the logged-in user's full name and the print date with today's
        /// long date. OnSetReportBody calls it as well, so these values are present before export.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The report header band holds the titles, ID labels, patient table and
        /// score and result labels. The footer holds the signature and date, and the bottom margin
        /// holds a disclaimer label. Cell weights set relative column widths within each table row.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BradenReport));
            this.labelAgency = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.labelResult = new XRLabel();
            this.labelTotalScore = new XRRichText();
            this.labelPatientNumber = new XRLabel();
            this.labelHeardTest = new XRLabel();
            this.labelMake = new XRLabel();
            this.labelTitle = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel3 = new XRLabel();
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
            ((ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new Font("宋体", 10.5F);
            this.PageInfo.SizeF = new SizeF(696F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel3});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构下属单位";
            this.labelAgency.TextAlignment = TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1,
            this.xrLabel4,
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
            this.xrLabel2});
            this.ReportHeader.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 500.1981F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelResult
            // 
            this.labelResult.Font = new Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 429.1483F);
            this.labelResult.Multiline = true;
            this.labelResult.Name = "labelResult";
            this.labelResult.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelResult.SizeF = new SizeF(697F, 22.99994F);
            this.labelResult.StylePriority.UseFont = false;
            this.labelResult.StylePriority.UseTextAlignment = false;
            this.labelResult.Text = "评测结果:";
            this.labelResult.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1606F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new SizeF(696.0002F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new Font("宋体", 14F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例机构";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "Braden压疮危险度评估量表";
            this.labelTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002F, 7.375001F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 398.94F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = TextAlignment.TopCenter;
            // 
            // labelMan
            // 
            this.labelMan.Font = new Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new SizeF(204.8332F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new SizeF(204.8332F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.labelMan,
            this.printDate});
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.2083F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(696.0001F, 99.29169F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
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
            this.xrTableCell1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            // 
            // cellSex
            // 
            this.cellSex.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年　龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            // 
            // cellAge
            // 
            this.cellAge.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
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
            this.xrTableCell7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚　姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241;
            // 
            // BradenReport
            // 
            this.Bands.AddRange(new Band[] {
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
            ((ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }

    }
}
