/*
 * Fills a DevExpress report for one RCCP test and then publishes it as a PDF. The base class
 * supplies the patient's test and the scored assessment to the header, patient-info and body
 * hooks, which copy values into the designer-built labels and tables. The body hook also fills the
 * footer, exports the PDF into Resources\webdata and POSTs it to a server whose host comes from
 * DataConn.xml. After a successful upload it writes the resulting web URL into the pdf_lists
 * table. The body reads the test date back from cellTestDate, so OnSetPatientInfo must run before
 * OnSetReportBody.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torvivan;
using SystemKernel.Authorization.Member;

namespace Symptom.Reports {
    public class RccpReport : ReportBase {
        public RccpReport() {
            InitializeComponent();
            this.DisplayName = "通用人职匹配测试结果分析报告单";
        }

        protected override void OnSetReportHeader( TestOfPatient data, AssessmentInfo assessment ) {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format( "心测号：{0}", data.Id );
            DataAccess h_c_c = new DataAccess();
            labelPatientNumber.Text = string.Format( "编  号：{0}", data.PatientEntity.PatientNumber );
            // xrLabel6 has no designer text, so it stays blank unless the treatment dictionary
            // value matches this literal.
            if (TreatmentModelKeys.Instance.FindByKey( data.PatientEntity.Treatment ).ValueAsString == "住院")
            {
                xrLabel6.Text = string.Format( "住院号：{0}", data.PatientEntity.HospitalNumber );
            }
        }

        protected override void OnSetPatientInfo( TestOfPatient data ) {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey( data.PatientEntity.Sex ).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey( data.PatientEntity.People ).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey( data.PatientEntity.Marital ).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey( data.PatientEntity.Education ).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey( data.PatientEntity.Profession ).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date pattern follows the current culture; OnSetReportBody parses this
            // text back with DateTime.Parse, so both steps must run under the same culture.
            cellTestDate.Text = data.Modified.ToString( "D" );
        }

        /// <summary>
        /// Requires assessment to be a Symptom.Tests.TestRccp.Assessment; otherwise each `as` cast
        /// yields null and the first member call throws.
        /// </summary>
        protected override void OnSetReportBody( TestOfPatient data, AssessmentInfo assessment ) {
            XRTableRow row = null;
            // Scores are laid out two per row. Even i starts a new row and uses cells 0 and 1; odd
            // i uses cells 2 and 3 of that same row. For example, six scores give three rows, and
            // an odd count leaves the right half of the last row empty.
            for ( int i = 0 ; i < assessment.Scores.Count ; i++ ) {
                var score = assessment.Scores[i];
                if ( i % 2 == 0 || row == null )
                    row = tableScore.InsertRowBelow( null );

                row.Cells[i % 2 * 2].Borders = DevExpress.XtraPrinting.BorderSide.Right;
                // This is true only for even i (1 < 3), so cell 3, the rightmost, never gets a
                // right border.
                if ( i % 2 * 2 + 1 < 3 )
                    row.Cells[i % 2 * 2 + 1].Borders = DevExpress.XtraPrinting.BorderSide.Right;


                row.Cells[i % 2 * 2].Text = string.Format( "{0}({1})", score.Title, score.Name );
                row.Cells[i % 2 * 2 + 1].Text = score.GetScore().ToString( "N0" );
            }

            labelSore.Text = ( assessment as Symptom.Tests.TestRccp.Assessment ).GetOrderNames();

            var big_score = ( assessment as Symptom.Tests.TestRccp.Assessment ).GetBigScore();
            labelType.Text = string.Format( "基本职业类型:{0}", big_score.Title );
            labelResultDescription.Text = big_score.Description;


            var level = ( assessment as Symptom.Tests.TestRccp.Assessment ).GetLevel() as Symptom.Tests.TestRccp.Assessment.Level;
            // A null level prints the fixed "no such type" text instead of title, name and
            // description.
            labelTypeDescription.Text = level == null ? "无此类型" : string.Format( "{0}({1})\r\n{2}", level.Title, level.Name, level.Description );

            // The footer is filled here so that the signature and print date appear in the PDF
            // exported below.
            OnSetReportFooter();
            PdfExportOptions pdfExportOptions = base.ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";
            pdfExportOptions.PageRange = string.Empty;
            XmlDocument xmlDoc = new XmlDocument();
            // Loads the sqlconn element named 'sql' from the startup Resources folder. Its conn
            // attribute becomes the host of both the upload URL and the stored web URL; a missing
            // element or attribute throws.
            xmlDoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xmlNode;
            string conn;
            xmlNode = xmlDoc.SelectSingleNode("//sqlconn[@name='sql']");
            conn = xmlNode.Attributes["conn"].Value;
            DataAccess ixteZa = new DataAccess();
            string path, weburl;
            int pid;
            string jiuzhenkahao, ks_num;
            // The file name joins patient number, patient name, the logged-in user's name, the
            // long date and the short time with ':' turned into '-'. FileNameText then replaces
            // any remaining character that is invalid in a file name.
            path = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + path);
            weburl = @"http://" + conn + "/webdata/" + path;
            // If the upload fails, the method returns before touching the database, so pdf_lists
            // records only uploaded files.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + path))
            {
                return;
            }
            // Both lookups index Rows[0], so they throw if no Patient row matches the patient
            // number.
            jiuzhenkahao = ixteZa.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            ks_num = ixteZa.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // If no pdf_lists row exists for this report name, patient and test date, Rows[0]
                // throws and control falls to the insert below. If a row does exist, only its urls
                // column is replaced.
                pid = Convert.ToInt32(ixteZa.tcdataTable("select * from [pdf_lists] where names ='通用人职匹配测试结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                ixteZa.Update("update [pdf_lists] set urls = '" + SqlText(weburl) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                // Any exception in the try, including a failed update, lands here and inserts a
                // new row with the same date string used in the lookup.
                ixteZa.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('通用人职匹配测试结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(weburl) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in a quoted SQL literal, so a'b becomes a''b; null
        /// passes through as null.
        /// </summary>
        private static string SqlText( string value ) {
            return value == null ? null : value.Replace( "'", "''" );
        }

        /// <summary>
        /// Replaces each character from Path.GetInvalidFileNameChars with '_', for example turning
        /// "a/b" into "a_b".
        /// </summary>
        private static string FileNameText( string value ) {
            foreach ( char c in Path.GetInvalidFileNameChars() )
                value = value.Replace( c, '_' );
            return value;
        }

        //上传文件
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // does the file exist ?
            if (!File.Exists(localFileName))
            {
                // The message box blocks until dismissed, and the caller then abandons publishing.
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            // Create a new WebClient instance
            WebClient client = new WebClient();

            try
            {
                // Upload here:
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                // Any upload error, such as a network or HTTP failure, is reported only as false,
                // with no detail.
                return false;
            }
            return true;
        }

        protected override void OnSetReportFooter() {
            // Uses the currently logged-in user, not the patient, for the signature line.
            labelMan.Text = string.Format( "签名:{0}", LoginUserInfo.LoginUser.FullName );
            printDate.Text = System.DateTime.Today.ToLongDateString();
        }


        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Web 窗体设计器生成的代码

        /// <summary>
        /// Builds the fixed layout. ReportHeader holds the title labels, the patient table xrTable1
        /// and tableScore, whose designer row is the column heading that runtime score rows are
        /// inserted below. GroupHeader1 holds the result-explanation labels, and ReportFooter holds
        /// the signature and date.
        /// </summary>
        private void InitializeComponent() {
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTypeDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelType = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSore = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabel5});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel5, 0);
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
            this.labelAgency.Text = "示例诊疗中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel6,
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
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 358.8136F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 334.9667F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.0002F, 23.84692F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Weight = 0.38112269609781796;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "得分";
            this.titleScore1.Weight = 0.3811226951460057;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Weight = 0.38112269715283803;
            // 
            // titleScore3
            // 
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.Text = "得分";
            this.titleScore3.Weight = 0.3811227481446888;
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例机构";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.labelTitle.Text = "通用人职匹配测试（RCCP）结果分析报告单";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 296.2167F);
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
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 332.5917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 303.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "RCCP通用人职匹配测试量表测验结果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelTypeDescription
            // 
            this.labelTypeDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelTypeDescription.Font = new System.Drawing.Font("宋体", 12F);
            this.labelTypeDescription.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 181.4812F);
            this.labelTypeDescription.Multiline = true;
            this.labelTypeDescription.Name = "labelTypeDescription";
            this.labelTypeDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelTypeDescription.SizeF = new System.Drawing.SizeF(676.9998F, 21.53754F);
            this.labelTypeDescription.StylePriority.UseBorders = false;
            this.labelTypeDescription.StylePriority.UseFont = false;
            this.labelTypeDescription.StylePriority.UsePadding = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 154.3939F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(676.9999F, 22.99994F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "复合交叉的职业类型";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelType
            // 
            this.labelType.Font = new System.Drawing.Font("宋体", 11F);
            this.labelType.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 89.1067F);
            this.labelType.Name = "labelType";
            this.labelType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelType.SizeF = new System.Drawing.SizeF(676.9999F, 22.99994F);
            this.labelType.StylePriority.UseFont = false;
            this.labelType.StylePriority.UseTextAlignment = false;
            this.labelType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelSore
            // 
            this.labelSore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelSore.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 33.85666F);
            this.labelSore.Name = "labelSore";
            this.labelSore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelSore.SizeF = new System.Drawing.SizeF(676.9999F, 22.99994F);
            this.labelSore.StylePriority.UseFont = false;
            this.labelSore.StylePriority.UseTextAlignment = false;
            this.labelSore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999943F, 5.73166F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(676.9999F, 22.99994F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "你的六种职业倾向的得分由大到小的顺序依次为：";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 61.60669F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 12F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.00004F, 116.3145F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(676.9998F, 35.07922F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(453.1282F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(233.8718F, 19F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(453.1282F, 21.00004F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(233.8718F, 19F);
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
            this.ReportFooter.HeightF = 40.00004F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelResultDescription,
            this.xrLabel2,
            this.xrLabel3,
            this.labelSore,
            this.labelType,
            this.xrLabel4,
            this.labelTypeDescription,
            this.xrLine5});
            this.GroupHeader1.HeightF = 203.0187F;
            this.GroupHeader1.Name = "GroupHeader1";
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
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓  名: ";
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
            this.xrTableCell13.Text = "年  龄: ";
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
            this.xrTableCell9.Text = "职  业:";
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
            // RccpReport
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelResultDescription;
        private XRLabel xrLabel2;
        /// <summary>
        /// Starts with the single heading row xrTableRow4, whose four cells map to the cell indexes
        /// 0 to 3 used by OnSetReportBody.
        /// </summary>
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private XRLabel labelSore;
        private XRLabel xrLabel3;
        private XRLabel labelType;
        private XRLabel labelTypeDescription;
        private XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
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
        /// <summary>
        /// Holds designer components; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
