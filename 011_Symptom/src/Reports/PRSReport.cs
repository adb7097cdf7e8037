/*
 * Fills a report with one patient's demographics and three screening scores, exports it to PDF,
 * uploads the file over HTTP and records the resulting URL in a pdf_lists table. The overrides
 * only set control text, with one exception: OnSetReportBody calls OnSetReportFooter itself so the
 * signature and date are in place before export. OnSetReportBody also parses cellTestDate.Text, so
 * OnSetPatientInfo must run before it. The upload host is read from an XML file under the startup
 * folder. A pdf_lists row matching the scale name, patient number and test date has its URL
 * updated; if none is found, a row is inserted.
 */
namespace Symptom.Reports
{
    using Common;
    using Dictionary = Common.Dictionary;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using System.Xml;
    using Data.DataModel;
    using SystemKernel.Authorization.Member;

    public class PRSReport : ReportBase
    {
        private XRTableCell cellAge;
        private XRTableRow xrTableRow3;
        private XRTableCell cellEducation;
        private XRTableCell cellMarital;
        private XRTableCell cellPatientName;
        private XRTableCell cellPeople;
        private XRTableCell cellProfession;
        private XRTableCell cellRegion;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellSex;
        private XRTableCell cellTestDate;
        private IContainer components = null;
        /// <summary>
        /// xrTableCell16 and xrTableCell17 hold the verbal score and its conclusion; xrTableCell19
        /// and xrTableCell20 do the same for the nonverbal score.
        /// </summary>
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow7;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRLine xrLine2;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel labelHeardTest;
        private XRLabel labelMan;
        private XRLabel labelMake;
        private XRLabel printDate;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow2;
        private XRLabel labelAgency;
        private XRLabel labelPatientNumber;
        private XRLabel labelTitle;

        public PRSReport()
        {
            this.InitializeComponent();
            // The same scale title is written as the names column and used as a lookup key in
            // pdf_lists.
            base.DisplayName = "学习障碍儿童筛查量表（PRS）";
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse in OnSetReportBody, so
            // both steps depend on the same current culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
            this.cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // The age cell is filled from the Address property with a years suffix appended.
            this.cellAge.Text = data.PatientEntity.Address + "岁";
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes which score lands at index 0, 1 and 2. At least three scores
            // are required, and this code sits outside any try, so fewer scores throw to the
            // caller.
            AssessmentInfo.ScoreInfo[] infoArray = assessment.Scores.OrderBy<AssessmentInfo.ScoreInfo, string>(delegate (AssessmentInfo.ScoreInfo p) {
                return p.Name;
            }).ToArray<AssessmentInfo.ScoreInfo>();
            // "N0" rounds each score to a whole number before parsing. For example, 65.6 becomes
            // "66", which is parsed as 66 and then falls in the no-disorder branch.
            int num = int.Parse(infoArray[0].GetScore().ToString("N0"));
            int num2 = int.Parse(infoArray[1].GetScore().ToString("N0"));
            int num3 = int.Parse(infoArray[2].GetScore().ToString("N0"));
            this.cellScore1.Text = num.ToString();
            // 0x41 is 65. The two conditions are complementary, so exactly one conclusion is
            // written: a total of 65 is flagged as suspected, while 66 is not.
            if (num <= 0x41)
            {
                this.cellScore2.Text = "学习障碍可疑儿童";
            }
            if (num > 0x41)
            {
                this.cellScore2.Text = "无学习障碍";
            }
            this.xrTableCell16.Text = num2.ToString();
            // Cut-off for the verbal score: 20 or below is flagged.
            if (num2 <= 20)
            {
                this.xrTableCell17.Text = "言语性学习障碍的可疑儿童";
            }
            if (num2 > 20)
            {
                this.xrTableCell17.Text = "无言语学习障碍";
            }
            this.xrTableCell19.Text = num3.ToString();
            // Cut-off for the nonverbal score: 40 or below is flagged.
            if (num3 <= 40)
            {
                this.xrTableCell20.Text = "非言语性学习障碍可疑儿童";
            }
            if (num3 > 40)
            {
                this.xrTableCell20.Text = "无非语言学习障碍";
            }
            // Filled here so the signature and print date are already set when the PDF is written
            // below.
            this.OnSetReportFooter();
            PdfExportOptions pdf = base.ExportOptions.Pdf;
            pdf.Compressed = true;
            pdf.ImageQuality = PdfJpegImageQuality.Low;
            pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdf.DocumentOptions.Application = "Test Application";
            pdf.DocumentOptions.Author = "DX Documentation Team";
            pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdf.DocumentOptions.Subject = "Test Subject";
            pdf.DocumentOptions.Title = "Test Title";
            pdf.PageRange = "";
            // The host for both upload and download URLs is the conn attribute of the sqlconn
            // element named sql. This read is outside the try block, so a missing file or node
            // throws to the caller.
            XmlDocument document = new XmlDocument();
            document.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode node = document.SelectSingleNode("//sqlconn[@name='sql']");
            string conn = node.Attributes["conn"].Value;
            try
            {
                Torvivan.DataAccess code = new Torvivan.DataAccess();
                // Colons in the date and time are replaced with hyphens so the name is a valid
                // Windows file name; for example, a time of 14:05 becomes 14-05.
                string str2 = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                base.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + str2);
                // Rows[0] throws when no Patient row matches; the outer catch then shows the
                // message and nothing is uploaded. These two values are only used in the insert
                // below.
                string num6 = code.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string num4 = code.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // The database row is written with the URL only when the upload succeeded.
                if (!this.uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + str2))
                {
                    return;
                }
                // Public address of the uploaded file, formed from the same host and file name.
                string str3 = "http://" + conn + "/webdata/" + str2;
                try
                {
                    Torvivan.DataAccess code2 = code;
                    string str4 = "select * from [pdf_lists] where names ='学习障碍儿童筛查量表（PRS）' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'";
                    // When no row matches, Rows[0] throws; that exception, or any other in this
                    // block, routes control to the insert in the catch.
                    int num5 = Convert.ToInt32(code2.tcdataTable(str4 + "").Rows[0]["pid"].ToString());
                    code.Update("update [pdf_lists] set urls = '" + EscapeSql(str3) + "' where pid = " + num5);
                }
                catch (Exception exception)
                {
                    // Creates the pdf_lists row with the report title, patient, logged-in user,
                    // test date, URL and the two Patient columns read earlier.
                    code.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('学习障碍儿童筛查量表（PRS）','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(str3) + "','" + EscapeSql(num6) + "','" + EscapeSql(num4) + "')");
                }
            }
            catch (Exception exception2)
            {
                // Any failure in export, the queries or the insert is reported in a message box,
                // and the method returns normally.
                MessageBox.Show(exception2.Message);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal; for example, O'Neil
        /// becomes O''Neil. A null value stays null and concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess code = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital-number label is filled only for inpatients; for all other patients it
            // keeps the empty text left by InitializeComponent.
            if (Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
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
        /// Builds the header band with the title, patient table and score table, plus a footer band
        /// for the signature and date. Cell weights set relative column widths, and the score table
        /// rows run header, total, verbal, nonverbal, matching the cells OnSetReportBody fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAgency = new XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.labelPatientNumber = new XRLabel();
            this.labelHeardTest = new XRLabel();
            this.labelMake = new XRLabel();
            this.labelTitle = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLine1 = new XRLine();
            this.xrLabel1 = new XRLabel();
            this.tableScore = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.titleScore1 = new XRTableCell();
            this.titleScore2 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.cellScore1 = new XRTableCell();
            this.cellScore2 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new XRLabel();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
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
            ((ISupportInitialize)this.tableScore).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            this.PageInfo.Font = new Font("宋体", 10.5f);
            this.PageInfo.SizeF = new SizeF(696.0001f, 23f);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            this.Detail.HeightF = 55.20833f;
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLabel2 });
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.labelAgency.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelAgency.SizeF = new SizeF(696.0001f, 32.375f);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例医院";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrLabel4, this.labelPatientNumber, this.labelHeardTest, this.labelMake, this.labelTitle, this.labelAgency, this.xrLine2, this.xrLine1, this.xrLabel1, this.tableScore });
            this.ReportHeader.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ReportHeader.HeightF = 657.3105f;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            this.xrLabel4.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 157.3055f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel4.SizeF = new SizeF(210.8333f, 23f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            this.labelPatientNumber.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 134.3055f);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelPatientNumber.SizeF = new SizeF(210.8333f, 23f);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            this.labelHeardTest.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667f, 106.5416f);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelHeardTest.SizeF = new SizeF(210.8333f, 23f);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            this.labelMake.Font = new Font("宋体", 14f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0f, 77.54163f);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMake.SizeF = new SizeF(696.0001f, 22.99999f);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例医学院";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            this.labelTitle.Font = new Font("宋体", 18f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0f, 32.37498f);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelTitle.SizeF = new SizeF(696.0001f, 45.16665f);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "学习障碍儿童筛查量表（PRS）";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 305.1251f);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697f, 7.375f);
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 195.8333f);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002f, 7.375001f);
            this.xrLabel1.Font = new Font("宋体", 14f);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0f, 327.5917f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel1.SizeF = new SizeF(696.0002f, 22.99998f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            this.tableScore.Borders = BorderSide.All;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0f, 362.1199f);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new XRTableRow[] { this.xrTableRow4, this.xrTableRow5, this.xrTableRow6, this.xrTableRow7 });
            this.tableScore.SizeF = new SizeF(696.9999f, 79.38765f);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRow4.Borders = BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell2, this.titleScore1, this.titleScore2 });
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1.0;
            this.xrTableCell2.Borders = BorderSide.All;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "项目";
            this.xrTableCell2.Weight = 0.3567007837944553;
            this.titleScore1.Borders = BorderSide.All;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "得分";
            this.titleScore1.Weight = 0.31048908754130813;
            this.titleScore2.Borders = BorderSide.All;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "结论";
            this.titleScore2.Weight = 2.2078101286642364;
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell11, this.cellScore1, this.cellScore2 });
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1.0;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "总分";
            this.xrTableCell11.Weight = 0.3567007837944553;
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.31048908754130813;
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 2.2078101286642364;
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell12, this.xrTableCell16, this.xrTableCell17 });
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1.0;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "语言得分";
            this.xrTableCell12.Weight = 0.3567007837944553;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.31048908754130813;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 2.2078101286642364;
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell18, this.xrTableCell19, this.xrTableCell20 });
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1.0;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "非语言得分";
            this.xrTableCell18.Weight = 0.3567007837944553;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.31048908754130813;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 2.2078101286642364;
            this.labelMan.Font = new Font("宋体", 12f);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 0f);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.labelMan.SizeF = new SizeF(246.3597f, 23f);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            this.printDate.Font = new Font("宋体", 12f);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403f, 23.00008f);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.printDate.SizeF = new SizeF(246.3597f, 23f);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2015";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.labelMan, this.printDate });
            this.ReportFooter.HeightF = 46.00008f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            this.xrLabel2.SizeF = new SizeF(358.5002f, 25.49998f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "--";
            this.xrTableCell8.Weight = 0.32756285101606136;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798f, 203.2083f);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100f);
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow3, this.xrTableRow2 });
            this.xrTable1.SizeF = new SizeF(696.0001f, 99.29169f);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.cellPatientName, this.xrTableCell3, this.cellSex, this.xrTableCell13, this.cellAge, this.xrTableCell5, this.cellPeople });
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1.0;
            this.xrTableCell1.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            this.cellPatientName.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            this.xrTableCell3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            this.cellSex.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            this.xrTableCell13.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            this.cellAge.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            this.xrTableCell5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            this.cellPeople.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.4266215800556396;
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.cellEducation, this.xrTableCell9, this.cellProfession, this.xrTableCell14, this.cellMarital, this.xrTableCell6, this.cellRegion });
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1.0;
            this.xrTableCell7.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            this.cellEducation.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            this.xrTableCell9.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            this.cellProfession.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            this.xrTableCell14.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            this.cellMarital.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            this.xrTableCell6.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            this.cellRegion.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.4266215800556396;
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell15, this.cellTestDate });
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1.0;
            this.xrTableCell15.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            this.cellTestDate.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.9054511549772409;
            base.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail, this.TopMargin, this.BottomMargin, this.ReportFooter });
            base.Margins = new Margins(0x40, 0x42, 70, 70);
            base.Version = "11.2";
            base.Controls.SetChildIndex(this.ReportFooter, 0);
            base.Controls.SetChildIndex(this.BottomMargin, 0);
            base.Controls.SetChildIndex(this.TopMargin, 0);
            base.Controls.SetChildIndex(this.Detail, 0);
            base.Controls.SetChildIndex(this.ReportHeader, 0);
            ((ISupportInitialize)this.tableScore).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// POSTs the local file to webUrl. It returns false if the file is missing (after showing a
        /// message) or if the upload throws, and the caller then skips the database write.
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
                WebClient client = new WebClient();
                // The exception is swallowed by the catch below, so the caller sees only false and
                // no error detail.
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
