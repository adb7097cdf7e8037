/*
 * Fills a DevExpress report for the 老年临床评定量表(SCAG) scale, then publishes it. The report header,
 * the patient table, twenty factor scores, the total and a level description are written into
 * designer controls laid out in InitializeComponent. OnSetReportBody then exports the finished
 * report to a PDF under the application's Resources\webdata folder and posts that file to a web
 * server whose host comes from DataConn.xml. It also stores the PDF's URL in the pdf_lists table,
 * updating a matching row or inserting a new one. OnSetReportBody parses cellTestDate.Text, so
 * OnSetPatientInfo must have filled that cell before it runs.
 */
using System;
using System.Linq;
using Common;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Net;
using Torvivan;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Symptom.Reports
{
    public class SCAGReport : ReportBase
    {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableCell titleScore5;
        private XRTableCell titleScore6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        /// <summary>
        /// Cells a0 to a19 receive the twenty scores in name order: a0–a6 fill the second row of
        /// tableScore, a7–a14 fill xrTable2 and a15–a19 fill xrTable3.
        /// </summary>
        private XRTableCell a0;
        private XRTableCell a1;
        private XRTableCell a2;
        private XRTableCell a3;
        private XRTableCell a4;
        private XRTableCell a5;
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelTotalScore;
        private XRTableCell xrTableCell12;
        private XRTableCell a6;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableRow xrTableRow7;
        private XRTableCell a7;
        private XRTableCell a8;
        private XRTableCell a9;
        private XRTableCell a10;
        private XRTableCell a11;
        private XRTableCell a12;
        private XRTableCell a13;
        private XRTableCell a14;
        private XRTable xrTable3;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableRow xrTableRow9;
        private XRTableCell a15;
        private XRTableCell a16;
        private XRTableCell a17;
        private XRTableCell a18;
        private XRTableCell a19;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRRichText xrRichText1;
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
        private XRTableCell cellTestDate;
        /// <summary>
        /// Designer container; Dispose releases it when the report is disposed with disposing true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SCAGReport()
        {
            InitializeComponent();
            // Set after InitializeComponent so the designer layout cannot overwrite the name.
            DisplayName = "老年临床评定量表(SCAG)";
        }
        /// <summary>
        /// 设置报表，题头信息。
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            // Header labels take their text from the assessment and from the test record;
            // ReportMaker supplies the maker line.
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            DataAccess gh = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            #region 住院号
            // The hospital number is shown only when the treatment key maps to 住院; otherwise
            // xrLabel4 stays blank, because the designer gives it no text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
            #endregion

        }
        /// <summary>
        /// 设置报表，病人基本情况。
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            // Each dictionary singleton turns a stored key into its display string through
            // FindByKey(...).ValueAsString.
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";

            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern. OnSetReportBody parses this text
            // back with DateTime.Parse, so both steps depend on the same culture settings.
            cellTestDate.Text = data.Modified.ToString("D");
        }
        /// <summary>
        /// 设置报表，测试结果表格。
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes which score lands in which cell: the i-th score in name order
            // goes to cell ai. Fewer than twenty scores throws IndexOutOfRangeException. "N0"
            // rounds to a whole number with group separators, so 3.6 prints as "4" and 1234 as
            // "1,234".
            AssessmentInfo.ScoreInfo[] scoreArray = assessment.Scores.OrderBy(p => p.Name).ToArray();
            a0.Text = scoreArray[0].GetScore().ToString("N0");
            a1.Text = scoreArray[1].GetScore().ToString("N0");
            a2.Text = scoreArray[2].GetScore().ToString("N0");
            a3.Text = scoreArray[3].GetScore().ToString("N0");
            a4.Text = scoreArray[4].GetScore().ToString("N0");
            a5.Text = scoreArray[5].GetScore().ToString("N0");
            a6.Text = scoreArray[6].GetScore().ToString("N0");
            a7.Text = scoreArray[7].GetScore().ToString("N0");
            a8.Text = scoreArray[8].GetScore().ToString("N0");
            a9.Text = scoreArray[9].GetScore().ToString("N0");
            a10.Text = scoreArray[10].GetScore().ToString("N0");
            a11.Text = scoreArray[11].GetScore().ToString("N0");
            a12.Text = scoreArray[12].GetScore().ToString("N0");
            a13.Text = scoreArray[13].GetScore().ToString("N0");
            a14.Text = scoreArray[14].GetScore().ToString("N0");
            a15.Text = scoreArray[15].GetScore().ToString("N0");
            a16.Text = scoreArray[16].GetScore().ToString("N0");
            a17.Text = scoreArray[17].GetScore().ToString("N0");
            a18.Text = scoreArray[18].GetScore().ToString("N0");
            a19.Text = scoreArray[19].GetScore().ToString("N0");

            //计算总分
            double controlscore = assessment.TotalScore.GetTotalScore();

            // The verdict is the description of the scale's own level for this total.
            Common.AssessmentInfo.LevelInfo myLevel = assessment.GetAssessmentLevel(controlscore);
            string f = myLevel.Description;

            // The total uses default double formatting, not N0: a total of 45 renders as "总分：<u>
            // 45 </u> 分", and 45.5 keeps its decimal.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分 \n", controlscore);
            xrRichText1.Html = f;

            // The font is assigned after Html has replaced the content.
            labelTotalScore.Font = new System.Drawing.Font("宋体", 12);

            // Called here so the signer and print date are already on the report when it is
            // exported below.
            OnSetReportFooter();
            #region 导出为pdf
            // These options change the report's shared ExportOptions.Pdf instance, which
            // ExportToPdf below uses.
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

            //--------------------------------------------------------------------------------------本地服务器IP
            //获取调用存放pdf的服务器IP
            XmlDocument doc = new XmlDocument();

            // The config file is read from the startup folder. If no sqlconn element has
            // name='sql', SelectSingleNode returns null and the next attribute access throws.
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");

            XmlNode xnode;

            xnode = doc.SelectSingleNode("//sqlconn[@name='sql']");

            string WebUrl = xnode.Attributes["conn"].Value;
            DataAccess gh = new DataAccess();

            // The file name joins patient number, patient name and operator name with underscores,
            // followed by the long date and short time written together. Colons in the date and
            // time become dashes, because Windows file names cannot contain them.
            string cc = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // Writes the PDF locally; the Resources\webdata folder must already exist.
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + cc); //pdf报告地址

            // The public address reuses the same file name, so the server is expected to place the
            // uploaded file under /webdata/.
            string bgdz = "http://" + WebUrl + "/webdata/" + cc;//报告地址

            //传递pdf文件到pdf
            if (!uploadFileByHttp("http://" + WebUrl + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + cc))
            {
                return;
            }


            //获取就诊卡号
            string jiuzhenkahao = gh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();

            //获取科室号
            string ks_num = gh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            //存入服务器数据库中
            try
            {
                // Finds an existing record for this scale, patient and short-form test date and
                // points its urls column at the new PDF. Any exception, including an empty result
                // from Rows[0] or a failed date parse, falls through to the insert.
                int pid = Convert.ToInt32(gh.tcdataTable("select * from [pdf_lists] where names ='老年临床评定量表(SCAG)' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                gh.Update("update [pdf_lists] set urls = '" + SqlText(bgdz) + "' where pid = " + pid + "");
            }
            catch (Exception)
            {
                //插入报告数据
                gh.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('老年临床评定量表(SCAG)','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlText(bgdz) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
            #endregion
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null input stays null, and concatenating null into the query
        /// yields an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false without uploading when the local file is missing, after telling the user
        /// in a message box. WebClient.UploadFile sends the file as a multipart POST. Any exception
        /// it raises is swallowed and reported only as false, and the server's response body is
        /// ignored.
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
                WebClient wc = new WebClient();

                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch 
            {
                
                return false;
            }
            return true;
        }
        /// <summary>
        /// 设置报表，题脚信息。
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // The signature uses the logged-in user's full name, and the print date is today's
            // long date, taken when the footer is filled rather than when the report is printed.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Cell Weight values set relative column widths, and each header cell's
        /// weight matches the value cell beneath it so the columns line up. Value cells start as
        /// "--" until the OnSet methods fill them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCAGReport));
            labelAgency = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrLabel4 = new XRLabel();
            xrRichText1 = new XRRichText();
            xrTable3 = new XRTable();
            xrTableRow8 = new XRTableRow();
            xrTableCell32 = new XRTableCell();
            xrTableCell33 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrTableCell35 = new XRTableCell();
            xrTableCell36 = new XRTableCell();
            xrTableCell37 = new XRTableCell();
            xrTableCell38 = new XRTableCell();
            xrTableCell39 = new XRTableCell();
            xrTableRow9 = new XRTableRow();
            a15 = new XRTableCell();
            a16 = new XRTableCell();
            a17 = new XRTableCell();
            a18 = new XRTableCell();
            a19 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableCell46 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTable2 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell8 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableRow7 = new XRTableRow();
            a7 = new XRTableCell();
            a8 = new XRTableCell();
            a9 = new XRTableCell();
            a10 = new XRTableCell();
            a11 = new XRTableCell();
            a12 = new XRTableCell();
            a13 = new XRTableCell();
            a14 = new XRTableCell();
            labelTotalScore = new XRRichText();
            labelPatientNumber = new XRLabel();
            labelHeardTest = new XRLabel();
            labelMake = new XRLabel();
            labelTitle = new XRLabel();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrLabel1 = new XRLabel();
            tableScore = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            titleScore1 = new XRTableCell();
            titleScore2 = new XRTableCell();
            titleScore3 = new XRTableCell();
            titleScore4 = new XRTableCell();
            titleScore5 = new XRTableCell();
            titleScore6 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            a0 = new XRTableCell();
            a1 = new XRTableCell();
            a2 = new XRTableCell();
            a3 = new XRTableCell();
            a4 = new XRTableCell();
            a5 = new XRTableCell();
            a6 = new XRTableCell();
            labelMan = new XRLabel();
            printDate = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel2 = new XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            PageInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] {
            xrLabel2});
            BottomMargin.StylePriority.UseFont = false;
            BottomMargin.Controls.SetChildIndex(xrLabel2, 0);
            BottomMargin.Controls.SetChildIndex(PageInfo, 0);
            // 
            // labelAgency
            // 
            labelAgency.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelAgency.Name = "labelAgency";
            labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            labelAgency.StylePriority.UseFont = false;
            labelAgency.StylePriority.UseTextAlignment = false;
            labelAgency.Text = "示例医院";
            labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
            xrTable1,
            xrLabel4,
            xrRichText1,
            xrTable3,
            xrTable2,
            labelTotalScore,
            labelPatientNumber,
            labelHeardTest,
            labelMake,
            labelTitle,
            labelAgency,
            xrLine2,
            xrLine1,
            xrLabel1,
            tableScore});
            ReportHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ReportHeader.HeightF = 559.3938F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(485.1668F, 126.7499F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrRichText1
            // 
            xrRichText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 457.0356F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            xrRichText1.SizeF = new System.Drawing.SizeF(677F, 92.35822F);
            xrRichText1.StylePriority.UseFont = false;
            // 
            // xrTable3
            // 
            xrTable3.Borders = BorderSide.All;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 387.1606F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] {
            xrTableRow8,
            xrTableRow9});
            xrTable3.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            xrTable3.StylePriority.UseBorders = false;
            xrTable3.StylePriority.UseTextAlignment = false;
            xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Borders = BorderSide.Bottom;
            xrTableRow8.Cells.AddRange(new XRTableCell[] {
            xrTableCell32,
            xrTableCell33,
            xrTableCell34,
            xrTableCell35,
            xrTableCell36,
            xrTableCell37,
            xrTableCell38,
            xrTableCell39});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.StylePriority.UseBorders = false;
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = BorderSide.All;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.Text = "头昏分";
            xrTableCell32.Weight = 0.31395353324483233D;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Borders = BorderSide.All;
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.StylePriority.UseBorders = false;
            xrTableCell33.Text = "焦虑分";
            xrTableCell33.Weight = 0.3532363380909311D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = BorderSide.All;
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.Text = "近记忆缺损分";
            xrTableCell34.Weight = 0.4392774977529217D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.Borders = BorderSide.All;
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.StylePriority.UseBorders = false;
            xrTableCell35.Text = "定向障碍分";
            xrTableCell35.Weight = 0.3526577596165647D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = BorderSide.All;
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.Text = "总体印象";
            xrTableCell36.Weight = 0.2826347252420056D;
            // 
            // xrTableCell37
            // 
            xrTableCell37.Borders = BorderSide.All;
            xrTableCell37.Name = "xrTableCell37";
            xrTableCell37.StylePriority.UseBorders = false;
            xrTableCell37.Weight = 0.3806641950702268D;
            // 
            // xrTableCell38
            // 
            xrTableCell38.Borders = BorderSide.All;
            xrTableCell38.Name = "xrTableCell38";
            xrTableCell38.StylePriority.UseBorders = false;
            xrTableCell38.Weight = 0.3977718240547345D;
            // 
            // xrTableCell39
            // 
            xrTableCell39.Borders = BorderSide.All;
            xrTableCell39.Name = "xrTableCell39";
            xrTableCell39.StylePriority.UseBorders = false;
            xrTableCell39.Weight = 0.3548041269277833D;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new XRTableCell[] {
            a15,
            a16,
            a17,
            a18,
            a19,
            xrTableCell45,
            xrTableCell46,
            xrTableCell47});
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // a15
            // 
            a15.Name = "a15";
            a15.Text = "--";
            a15.Weight = 0.31395353324483233D;
            // 
            // a16
            // 
            a16.Name = "a16";
            a16.Text = "--";
            a16.Weight = 0.3532363380909311D;
            // 
            // a17
            // 
            a17.Name = "a17";
            a17.Text = "--";
            a17.Weight = 0.4392773718733629D;
            // 
            // a18
            // 
            a18.Name = "a18";
            a18.Text = "--";
            a18.Weight = 0.35179812810959854D;
            // 
            // a19
            // 
            a19.Name = "a19";
            a19.Text = "--";
            a19.Weight = 0.2834944826285306D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Weight = 0.3806641950702268D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Weight = 0.3977718240547345D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Weight = 0.3548041269277833D;
            // 
            // xrTable2
            // 
            xrTable2.Borders = BorderSide.All;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 347.4668F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] {
            xrTableRow6,
            xrTableRow7});
            xrTable2.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseTextAlignment = false;
            xrTable2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Borders = BorderSide.Bottom;
            xrTableRow6.Cells.AddRange(new XRTableCell[] {
            xrTableCell8,
            xrTableCell10,
            xrTableCell16,
            xrTableCell18,
            xrTableCell19,
            xrTableCell20,
            xrTableCell21,
            xrTableCell23});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.StylePriority.UseBorders = false;
            xrTableRow6.Weight = 1D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Borders = BorderSide.All;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBorders = false;
            xrTableCell8.Text = "干扰他人分";
            xrTableCell8.Weight = 0.31395353324483233D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.Borders = BorderSide.All;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseBorders = false;
            xrTableCell10.Text = "不关心环境";
            xrTableCell10.Weight = 0.3532363380909311D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.Borders = BorderSide.All;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.StylePriority.UseBorders = false;
            xrTableCell16.Text = "社交能力减弱";
            xrTableCell16.Weight = 0.43927686835512775D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Borders = BorderSide.All;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.StylePriority.UseBorders = false;
            xrTableCell18.Text = "疲乏分";
            xrTableCell18.Weight = 0.35179812810959854D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Borders = BorderSide.All;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseBorders = false;
            xrTableCell19.Text = "不合作分";
            xrTableCell19.Weight = 0.2834949861467657D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Borders = BorderSide.All;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.StylePriority.UseBorders = false;
            xrTableCell20.Text = "情绪不稳分";
            xrTableCell20.Weight = 0.38066369155199165D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Borders = BorderSide.All;
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.StylePriority.UseBorders = false;
            xrTableCell21.Text = "生活自理分";
            xrTableCell21.Weight = 0.39777182405473455D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.Borders = BorderSide.All;
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.StylePriority.UseBorders = false;
            xrTableCell23.Text = "食欲分";
            xrTableCell23.Weight = 0.3548046304460184D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] {
            a7,
            a8,
            a9,
            a10,
            a11,
            a12,
            a13,
            a14});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 1D;
            // 
            // a7
            // 
            a7.Name = "a7";
            a7.Text = "--";
            a7.Weight = 0.31395353324483233D;
            // 
            // a8
            // 
            a8.Name = "a8";
            a8.Text = "--";
            a8.Weight = 0.3532363380909311D;
            // 
            // a9
            // 
            a9.Name = "a9";
            a9.Text = "--";
            a9.Weight = 0.4392769942346866D;
            // 
            // a10
            // 
            a10.Name = "a10";
            a10.Text = "--";
            a10.Weight = 0.3517980022300397D;
            // 
            // a11
            // 
            a11.Name = "a11";
            a11.Text = "--";
            a11.Weight = 0.2834949861467657D;
            // 
            // a12
            // 
            a12.Name = "a12";
            a12.Text = "--";
            a12.Weight = 0.38066369155199165D;
            // 
            // a13
            // 
            a13.Name = "a13";
            a13.Text = "--";
            a13.Weight = 0.39777182405473455D;
            // 
            // a14
            // 
            a14.Name = "a14";
            a14.Text = "--";
            a14.Weight = 0.3548046304460184D;
            // 
            // labelTotalScore
            // 
            labelTotalScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 434.0356F);
            labelTotalScore.Name = "labelTotalScore";
            labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            labelPatientNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(485.1668F, 103.7499F);
            labelPatientNumber.Name = "labelPatientNumber";
            labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            labelPatientNumber.StylePriority.UseFont = false;
            labelPatientNumber.StylePriority.UseTextAlignment = false;
            labelPatientNumber.Text = "labelMake";
            labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            labelHeardTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(485.1668F, 80.74995F);
            labelHeardTest.Name = "labelHeardTest";
            labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            labelHeardTest.StylePriority.UseFont = false;
            labelHeardTest.StylePriority.UseTextAlignment = false;
            labelHeardTest.Text = "labelMake";
            labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            labelMake.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic);
            labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60.87497F);
            labelMake.Name = "labelMake";
            labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 19.87499F);
            labelMake.StylePriority.UseFont = false;
            labelMake.StylePriority.UseTextAlignment = false;
            labelMake.Text = "示例单位";
            labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            labelTitle.Name = "labelTitle";
            labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 28.49998F);
            labelTitle.StylePriority.UseFont = false;
            labelTitle.StylePriority.UseTextAlignment = false;
            labelTitle.Text = "老年临床评定量表(SCAG)";
            labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 277.398F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 149.7499F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 284.773F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "测   量   结   果";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableScore
            // 
            tableScore.Borders = BorderSide.All;
            tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220703F, 307.773F);
            tableScore.Name = "tableScore";
            tableScore.Rows.AddRange(new XRTableRow[] {
            xrTableRow4,
            xrTableRow5});
            tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            tableScore.StylePriority.UseBorders = false;
            tableScore.StylePriority.UseTextAlignment = false;
            tableScore.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Borders = BorderSide.Bottom;
            xrTableRow4.Cells.AddRange(new XRTableCell[] {
            xrTableCell2,
            titleScore1,
            titleScore2,
            titleScore3,
            titleScore4,
            titleScore5,
            titleScore6,
            xrTableCell12});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UseBorders = false;
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Borders = BorderSide.All;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.Text = "因子";
            xrTableCell2.Weight = 0.31395353324483233D;
            // 
            // titleScore1
            // 
            titleScore1.Borders = BorderSide.All;
            titleScore1.Name = "titleScore1";
            titleScore1.StylePriority.UseBorders = false;
            titleScore1.Text = "量表总分";
            titleScore1.Weight = 0.3532363380909311D;
            // 
            // titleScore2
            // 
            titleScore2.Borders = BorderSide.All;
            titleScore2.Name = "titleScore2";
            titleScore2.StylePriority.UseBorders = false;
            titleScore2.Text = "情绪抑郁分";
            titleScore2.Weight = 0.4392769942346866D;
            // 
            // titleScore3
            // 
            titleScore3.Borders = BorderSide.All;
            titleScore3.Name = "titleScore3";
            titleScore3.StylePriority.UseBorders = false;
            titleScore3.Text = "意识模糊分";
            titleScore3.Weight = 0.3517979235553155D;
            // 
            // titleScore4
            // 
            titleScore4.Borders = BorderSide.All;
            titleScore4.Name = "titleScore4";
            titleScore4.StylePriority.UseBorders = false;
            titleScore4.Text = "警觉性分";
            titleScore4.Weight = 0.28349506482149D;
            // 
            // titleScore5
            // 
            titleScore5.Borders = BorderSide.All;
            titleScore5.Name = "titleScore5";
            titleScore5.StylePriority.UseBorders = false;
            titleScore5.Text = "使动性分";
            titleScore5.Weight = 0.3806634397928741D;
            // 
            // titleScore6
            // 
            titleScore6.Borders = BorderSide.All;
            titleScore6.Name = "titleScore6";
            titleScore6.StylePriority.UseBorders = false;
            titleScore6.Text = "易激惹分";
            titleScore6.Weight = 0.3977720758138521D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = BorderSide.All;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Text = "敌对性分";
            xrTableCell12.Weight = 0.3548046304460184D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] {
            xrTableCell11,
            a0,
            a1,
            a2,
            a3,
            a4,
            a5,
            a6});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Text = "得分";
            xrTableCell11.Weight = 0.31395353324483233D;
            // 
            // a0
            // 
            a0.Name = "a0";
            a0.Text = "--";
            a0.Weight = 0.3532363380909311D;
            // 
            // a1
            // 
            a1.Name = "a1";
            a1.Text = "--";
            a1.Weight = 0.4392769942346866D;
            // 
            // a2
            // 
            a2.Name = "a2";
            a2.Text = "--";
            a2.Weight = 0.35179804943487425D;
            // 
            // a3
            // 
            a3.Name = "a3";
            a3.Text = "--";
            a3.Weight = 0.28349493894193123D;
            // 
            // a4
            // 
            a4.Name = "a4";
            a4.Text = "--";
            a4.Weight = 0.38066369155199165D;
            // 
            // a5
            // 
            a5.Name = "a5";
            a5.Text = "--";
            a5.Weight = 0.39777232757296965D;
            // 
            // a6
            // 
            a6.Name = "a6";
            a6.Text = "--";
            a6.Weight = 0.3548041269277833D;
            // 
            // labelMan
            // 
            labelMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            labelMan.Name = "labelMan";
            labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMan.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            labelMan.StylePriority.UseFont = false;
            labelMan.StylePriority.UseTextAlignment = false;
            labelMan.Text = "主试人";
            labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            printDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            printDate.Name = "printDate";
            printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            printDate.StylePriority.UseFont = false;
            printDate.StylePriority.UseTextAlignment = false;
            printDate.Text = "2015";
            printDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
            labelMan,
            printDate});
            ReportFooter.HeightF = 46.00008F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 157.1249F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] {
            xrTableRow1,
            xrTableRow3,
            xrTableRow2});
            xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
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
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "姓\u3000  名: ";
            xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellPatientName.Name = "cellPatientName";
            cellPatientName.StylePriority.UseFont = false;
            cellPatientName.Text = "--";
            cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "性 别:";
            xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellSex.Name = "cellSex";
            cellSex.StylePriority.UseFont = false;
            cellSex.Text = "--";
            cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "年\u3000龄: ";
            xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellAge.Name = "cellAge";
            cellAge.StylePriority.UseFont = false;
            cellAge.Text = "--";
            cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "民  族:";
            xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellPeople.Name = "cellPeople";
            cellPeople.StylePriority.UseFont = false;
            cellPeople.Text = "--";
            cellPeople.Weight = 0.42662158005563955D;
            // 
            // xrTableRow3
            // 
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
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "文化程度: ";
            xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellEducation.Name = "cellEducation";
            cellEducation.StylePriority.UseFont = false;
            cellEducation.Text = "--";
            cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "职 业:";
            xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellProfession.Name = "cellProfession";
            cellProfession.StylePriority.UseFont = false;
            cellProfession.Text = "--";
            cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "婚\u3000姻:";
            xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellMarital.Name = "cellMarital";
            cellMarital.StylePriority.UseFont = false;
            cellMarital.Text = "--";
            cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = "病区号:";
            xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellRegion.Name = "cellRegion";
            cellRegion.StylePriority.UseFont = false;
            cellRegion.Text = "--";
            cellRegion.Weight = 0.42662158005563955D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
            xrTableCell15,
            cellTestDate});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "测验日期:";
            xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            cellTestDate.Name = "cellTestDate";
            cellTestDate.StylePriority.UseFont = false;
            cellTestDate.Text = "--";
            cellTestDate.Weight = 2.905451154977241D;
            // 
            // SCAGReport
            // 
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
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
