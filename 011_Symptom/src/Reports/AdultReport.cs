/*
 * Fills a DevExpress report for an adult adaptive behaviour rating scale, exports it to PDF,
 * uploads the file and records where it was stored. It overrides ReportBase hooks for the header,
 * patient details, body and footer. The body hook fills the score table and result text, then
 * calls the footer hook itself, configures PDF options and exports to a local file named after the
 * patient, user and time. It then POSTs the file to a host read from an XML config and updates or
 * inserts a pdf_lists row with the file's URL. If the upload fails, the database is not touched.
 */
using System;
using System.Drawing;
using System.IO;
using Common;
using Dictionary = Common.Dictionary;
using Data.DataModel;
using DevExpress.XtraReports.UI;

using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Xml;
using System.Net;

namespace Symptom.Reports
{
    public class AdultReport : ReportBase
    {
        public AdultReport()
        {
            InitializeComponent();
            // DisplayName is set after InitializeComponent, once the designer layout exists.
            base.DisplayName = "成人适应行为评定量表结果报告单";
            
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess gx = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // Only a treatment whose dictionary value is "住院" gets a hospital number; otherwise
            // xrLabel4 stays blank, because the designer gives it no Text.
            if (Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // The age cell is built from PatientEntity.Address followed by the unit suffix 岁.
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern; the body hook parses this same text
            // back, so changing the format here changes the date stored in pdf_lists.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Cell i+1 is used because cell 0 of each row holds the row heading. Score 0 goes to
            // titleScore1 and cellScore1. Each row has six cells, so more than five scores raises
            // an index error.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                tableScore.Rows[0].Cells[i + 1].Text = assessment.Scores[i].Title;
                // "N0" rounds to a whole number with group separators, for example 12.6 becomes
                // "13".
                tableScore.Rows[1].Cells[i + 1].Text = assessment.Scores[i].GetScore().ToString("N0");
            }
            double totalScore = assessment.TotalScore.GetTotalScore();
            // The level, with its name and description, is chosen from the summed total rather
            // than from the individual domain scores.
            AssessmentInfo.LevelInfo resultLevel = assessment.GetAssessmentLevel(totalScore);
            // Html is used so the value can be underlined with <u>; the fonts are reset just
            // below, after the text is assigned.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", totalScore);
            labelResult.Html = string.Format("评定结果：<u> {0} </u>", resultLevel.Name);
            labelResultDescription.Text = resultLevel.Description;
            labelTotalScore.Font = new Font("宋体", 12f);
            labelResult.Font = new Font("宋体", 12f);
            // The footer is filled here so the signature and print date are present before the PDF
            // export below.
            OnSetReportFooter();
            #region PDF导出设置
            // These options change the report's own ExportOptions in place, so they apply to the
            // ExportToPdf call that follows.
            PdfExportOptions pdfOptions = ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";
            #endregion
            #region 上传到服务器
            //服务器地址
            XmlDocument doc = new XmlDocument();
            // The config file must exist under StartupPath\Resources. Its sqlconn node named "sql"
            // supplies the host in its conn attribute. If the node is missing, a
            // NullReferenceException is raised here.
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode test = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = test.Attributes["conn"].Value;
            //路径
            Torvivan.DataAccess gh = new Torvivan.DataAccess();
            // The name joins patient number, patient name and user full name with "_", then
            // appends the long date and the short time, with every ":" replaced by "-" so it is
            // usable as a file name.
            string sqlwebfile = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + sqlwebfile);
            string sqlCmdPath = "http://" + conn + "/webdata/" + sqlwebfile;
            // On a failed upload the method returns, leaving the exported PDF in the local webdata
            // folder and writing nothing to pdf_lists.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + sqlwebfile))
            {
                return;
            }
            // If no Patient row matches, Rows[0] throws and the report body stops before the
            // pdf_lists update.
            string jiuzhenkahao = gh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string deptnum = gh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            //分析数据
            string timeshara = DateTime.Parse(cellTestDate.Text).ToShortDateString();
            // An existing pdf_lists row for this report, patient and date has its URL replaced. If
            // none exists, Rows[0] throws and the catch inserts a new row. Any other exception in
            // this block also leads to an insert.
            try
            {
                //更改数据
                int zhibiao =Convert.ToInt32(gh.tcdataTable("select * from [pdf_lists] where names ='成人适应行为评定量表结果报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(timeshara) + "'").Rows[0]["pid"].ToString());
                gh.Update("update [pdf_lists] set urls = '" + SqlText(sqlCmdPath) + "' where pid = " + zhibiao);
            }
            catch (Exception)
            {
                //没有数据增加数据
                gh.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('成人适应行为评定量表结果报告单','"+SqlText(data.PatientEntity.PatientNumber)+"','"+SqlText(data.PatientEntity.PatientName)+"','"+SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)+"','"+SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName)+"','" + SqlText(timeshara) + "','" + SqlText(sqlCmdPath) + "','"+SqlText(jiuzhenkahao)+"','"+SqlText(deptnum)+"')");
            }
            #endregion
        }

        //转义SQL字符串中的单引号
        private static string SqlText(string value)
        {
            // Null becomes an empty string. Each single quote is doubled so the value stays inside
            // a quoted SQL literal, for example a'b becomes a''b.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        
        //通过http上传文件
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing local file is reported in a message box and counts as a failed upload.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient myWebClient = new WebClient();
                // Any exception from the POST is swallowed and reported only as a false return.
                myWebClient.UploadFile(webUrl, "POST", localFileName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        protected override void OnSetReportFooter()
        {
            // The signature uses the logged-in user's full name, and the print date is today in
            // the long date format.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = System.DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code assigns it, so the check avoids a null
            // dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. All content, including the results, sits in ReportHeader
        /// with fixed positions. The two tables split their width by cell Weight. The texts given
        /// to labels here are placeholders that the hooks overwrite.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdultReport));
            labelAgency = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrLabel4 = new XRLabel();
            labelResult = new XRRichText();
            labelTotalScore = new XRRichText();
            labelPatientNumber = new XRLabel();
            labelHeardTest = new XRLabel();
            labelMake = new XRLabel();
            labelTitle = new XRLabel();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrLine3 = new XRLine();
            xrLine5 = new XRLine();
            xrLabel1 = new XRLabel();
            tableScore = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            titleScore1 = new XRTableCell();
            titleScore2 = new XRTableCell();
            titleScore3 = new XRTableCell();
            titleScore4 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            cellScore1 = new XRTableCell();
            cellScore2 = new XRTableCell();
            cellScore3 = new XRTableCell();
            cellScore4 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrLabel2 = new XRLabel();
            labelResultDescription = new XRLabel();
            labelMan = new XRLabel();
            printDate = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel3 = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            cellPatientName = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            cellSex = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            cellAge = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            cellPeople = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            cellEducation = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            cellProfession = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            cellMarital = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            cellRegion = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCell15 = new XRTableCell();
            cellTestDate = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)labelResult).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelTotalScore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tableScore).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            PageInfo.Font = new Font("宋体", 10.5F);
            PageInfo.SizeF = new SizeF(696.0001F, 23F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;

            BottomMargin.Controls.AddRange(new XRControl[] { xrLabel3 });
            BottomMargin.StylePriority.UseFont = false;
            BottomMargin.Controls.SetChildIndex(xrLabel3, 0);
            BottomMargin.Controls.SetChildIndex(PageInfo, 0);

            labelAgency.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelAgency.Name = "labelAgency";
            labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelAgency.SizeF = new SizeF(696.0001F, 32.375F);
            labelAgency.StylePriority.UseFont = false;
            labelAgency.StylePriority.UseTextAlignment = false;
            labelAgency.Text = "示例诊疗中心";
            labelAgency.TextAlignment = TextAlignment.MiddleCenter;

            ReportHeader.Controls.AddRange(new XRControl[] {
                xrTable1,
                xrLabel4,
                labelResult,
                labelTotalScore,
                labelPatientNumber,
                labelHeardTest,
                labelMake,
                labelTitle,
                labelAgency,
                xrLine2,
                xrLine1,
                xrLine3,
                xrLine5,
                xrLabel1,
                tableScore,
                xrLabel2,
                labelResultDescription});
            ReportHeader.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ReportHeader.HeightF = 885.4354F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseFont = false;

            xrLabel4.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 157.3055F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(210.8333F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;

            labelResult.Font = new Font("宋体", 11F);
            labelResult.LocationFloat = new DevExpress.Utils.PointFloat(308.5142F, 434.0356F);
            labelResult.Name = "labelResult";
            labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            labelResult.SizeF = new SizeF(378.4857F, 23F);
            labelResult.StylePriority.UseFont = false;

            labelTotalScore.Font = new Font("宋体", 11F);
            labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 434.0356F);
            labelTotalScore.Name = "labelTotalScore";
            labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            labelTotalScore.SizeF = new SizeF(278.9516F, 23F);
            labelTotalScore.StylePriority.UseFont = false;

            labelPatientNumber.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            labelPatientNumber.Name = "labelPatientNumber";
            labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelPatientNumber.SizeF = new SizeF(210.8333F, 23F);
            labelPatientNumber.StylePriority.UseFont = false;
            labelPatientNumber.StylePriority.UseTextAlignment = false;
            labelPatientNumber.Text = "labelMake";
            labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;

            labelHeardTest.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            labelHeardTest.Name = "labelHeardTest";
            labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelHeardTest.SizeF = new SizeF(210.8333F, 23F);
            labelHeardTest.StylePriority.UseFont = false;
            labelHeardTest.StylePriority.UseTextAlignment = false;
            labelHeardTest.Text = "labelMake";
            labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;

            labelMake.Font = new Font("宋体", 14F, FontStyle.Italic, GraphicsUnit.Point, 0);
            labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            labelMake.Name = "labelMake";
            labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMake.SizeF = new SizeF(696.0001F, 22.99999F);
            labelMake.StylePriority.UseFont = false;
            labelMake.StylePriority.UseTextAlignment = false;
            labelMake.Text = "示例学院";
            labelMake.TextAlignment = TextAlignment.MiddleRight;

            labelTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, 134);
            labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            labelTitle.Name = "labelTitle";
            labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelTitle.SizeF = new SizeF(696.0001F, 45.16665F);
            labelTitle.StylePriority.UseFont = false;
            labelTitle.StylePriority.UseTextAlignment = false;
            labelTitle.Text = "成人适应行为评定量表（ADULT）结果分析报告单";
            labelTitle.TextAlignment = TextAlignment.MiddleCenter;

            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(697F, 7.375F);

            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(696.0002F, 7.375001F);

            xrLine3.BorderWidth = 1;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(697F, 7.375F);
            xrLine3.StylePriority.UseBorderWidth = false;

            xrLine5.BorderWidth = 2;
            xrLine5.LineWidth = 2;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 421.6606F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(696.9999F, 7.375F);
            xrLine5.StylePriority.UseBorderWidth = false;

            xrLabel1.Font = new Font("宋体", 14F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(696.0002F, 22.99998F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "测   量   结   果";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;

            tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            tableScore.Name = "tableScore";
            tableScore.Rows.AddRange(new XRTableRow[] {
                xrTableRow4,
                xrTableRow5});
            tableScore.SizeF = new SizeF(696.9999F, 63.69382F);
            tableScore.StylePriority.UseTextAlignment = false;
            tableScore.TextAlignment = TextAlignment.MiddleCenter;

            xrTableRow4.Borders = BorderSide.Bottom;
            xrTableRow4.Cells.AddRange(new XRTableCell[] {
                xrTableCell2,
                titleScore1,
                titleScore2,
                titleScore3,
                titleScore4,
                xrTableCell8});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UseBorders = false;
            xrTableRow4.Weight = 1D;

            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Text = "领域";
            xrTableCell2.Weight = 0.31395353324483233D;

            titleScore1.Name = "titleScore1";
            titleScore1.Text = "生活能力";
            titleScore1.Weight = 0.45635687265040875D;

            titleScore2.Name = "titleScore2";
            titleScore2.Text = "学习或工作能力";
            titleScore2.Weight = 0.5343057075262369D;

            titleScore3.Name = "titleScore3";
            titleScore3.Text = "时空定向";
            titleScore3.Weight = 0.5129464800648604D;

            titleScore4.Name = "titleScore4";
            titleScore4.Text = "人事定向";
            titleScore4.Weight = 0.5281475876986077D;

            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "社会交往能力";
            xrTableCell8.Weight = 0.5292898188150539D;

            xrTableRow5.Cells.AddRange(new XRTableCell[] {
                xrTableCell11,
                cellScore1,
                cellScore2,
                cellScore3,
                cellScore4,
                xrTableCell10});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;

            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "得分";
            xrTableCell11.Weight = 0.31395353324483233D;

            cellScore1.Name = "cellScore1";
            cellScore1.Text = "--";
            cellScore1.Weight = 0.456356841180519D;

            cellScore2.Name = "cellScore2";
            cellScore2.Text = "--";
            cellScore2.Weight = 0.5343058648756854D;

            cellScore3.Name = "cellScore3";
            cellScore3.Text = "--";
            cellScore3.Weight = 0.5129462283057429D;

            cellScore4.Name = "cellScore4";
            cellScore4.Text = "--";
            cellScore4.Weight = 0.5281478079878357D;

            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Text = "--";
            xrTableCell10.Weight = 0.5292897244053848D;

            xrLabel2.Font = new Font("宋体", 14F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 467.69F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(697F, 22.99994F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "结   果   解   释";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;

            labelResultDescription.Borders = BorderSide.None;
            labelResultDescription.Font = new Font("宋体", 12F);
            labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 501.3979F);
            labelResultDescription.Name = "labelResultDescription";
            labelResultDescription.Padding = new PaddingInfo(8, 8, 8, 8, 100F);
            labelResultDescription.SizeF = new SizeF(697F, 384.0375F);
            labelResultDescription.StylePriority.UseBorders = false;
            labelResultDescription.StylePriority.UseFont = false;
            labelResultDescription.StylePriority.UsePadding = false;
            labelResultDescription.Text = "labelResultDescription";

            labelMan.Font = new Font("宋体", 12F);
            labelMan.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 0F);
            labelMan.Name = "labelMan";
            labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMan.SizeF = new SizeF(204.8332F, 23F);
            labelMan.StylePriority.UseFont = false;
            labelMan.StylePriority.UseTextAlignment = false;
            labelMan.Text = "主试人";
            labelMan.TextAlignment = TextAlignment.MiddleLeft;

            printDate.Font = new Font("宋体", 12F);
            printDate.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 23.00008F);
            printDate.Name = "printDate";
            printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            printDate.SizeF = new SizeF(204.8332F, 23F);
            printDate.StylePriority.UseFont = false;
            printDate.StylePriority.UseTextAlignment = false;
            printDate.Text = "2011";
            printDate.TextAlignment = TextAlignment.MiddleLeft;

            ReportFooter.Controls.AddRange(new XRControl[] {
                labelMan,
                printDate});
            ReportFooter.HeightF = 46.00008F;
            ReportFooter.Name = "ReportFooter";

            xrLabel3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(26.93176F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(358.5002F, 25.49998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;

            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 205.8334F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] {
                xrTableRow1,
                xrTableRow3,
                xrTableRow2});
            xrTable1.SizeF = new SizeF(696.0001F, 99.29169F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;

            xrTableRow1.Cells.AddRange(new XRTableCell[] {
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

            xrTableCell1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "姓\u3000  名: ";
            xrTableCell1.Weight = 0.40655317736873D;

            cellPatientName.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellPatientName.Name = "cellPatientName";
            cellPatientName.StylePriority.UseFont = false;
            cellPatientName.Text = "--";
            cellPatientName.Weight = 0.4267806403708836D;

            xrTableCell3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "性 别:";
            xrTableCell3.Weight = 0.3142690396374161D;

            cellSex.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellSex.Name = "cellSex";
            cellSex.StylePriority.UseFont = false;
            cellSex.Text = "--";
            cellSex.Weight = 0.5299763081730775D;

            xrTableCell13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "年\u3000龄: ";
            xrTableCell13.Weight = 0.4133109905779102D;

            cellAge.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellAge.Name = "cellAge";
            cellAge.StylePriority.UseFont = false;
            cellAge.Text = "--";
            cellAge.Weight = 0.4210142493921182D;

            xrTableCell5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "民  族:";
            xrTableCell5.Weight = 0.3734783578047216D;

            cellPeople.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellPeople.Name = "cellPeople";
            cellPeople.StylePriority.UseFont = false;
            cellPeople.Text = "--";
            cellPeople.Weight = 0.42662158005563955D;

            xrTableRow3.Cells.AddRange(new XRTableCell[] {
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

            xrTableCell7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "文化程度: ";
            xrTableCell7.Weight = 0.40655317736873D;

            cellEducation.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellEducation.Name = "cellEducation";
            cellEducation.StylePriority.UseFont = false;
            cellEducation.Text = "--";
            cellEducation.Weight = 0.4267806403708836D;

            xrTableCell9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "职 业:";
            xrTableCell9.Weight = 0.3142690396374161D;

            cellProfession.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellProfession.Name = "cellProfession";
            cellProfession.StylePriority.UseFont = false;
            cellProfession.Text = "--";
            cellProfession.Weight = 0.5299763081730775D;

            xrTableCell14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "婚\u3000姻:";
            xrTableCell14.Weight = 0.4133109905779102D;

            cellMarital.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellMarital.Name = "cellMarital";
            cellMarital.StylePriority.UseFont = false;
            cellMarital.Text = "--";
            cellMarital.Weight = 0.4210142493921182D;

            xrTableCell6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = "病区号:";
            xrTableCell6.Weight = 0.3734783578047216D;

            cellRegion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellRegion.Name = "cellRegion";
            cellRegion.StylePriority.UseFont = false;
            cellRegion.Text = "--";
            cellRegion.Weight = 0.42662158005563955D;

            xrTableRow2.Cells.AddRange(new XRTableCell[] {
                xrTableCell15,
                cellTestDate});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;

            xrTableCell15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "测验日期:";
            xrTableCell15.Weight = 0.40655318840325627D;

            cellTestDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellTestDate.Name = "cellTestDate";
            cellTestDate.StylePriority.UseFont = false;
            cellTestDate.Text = "--";
            cellTestDate.Weight = 2.905451154977241D;

            Bands.AddRange(new Band[] {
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
            ((System.ComponentModel.ISupportInitialize)labelResult).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelTotalScore).EndInit();
            ((System.ComponentModel.ISupportInitialize)tableScore).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// Controls that the hooks fill are reached through these fields; the score cells are
        /// reached by row and cell index through tableScore.
        /// </summary>
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelResultDescription;
        private XRLabel xrLabel2;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelResult;
        private XRRichText labelTotalScore;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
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
        private System.ComponentModel.IContainer components = null;
    }

}
