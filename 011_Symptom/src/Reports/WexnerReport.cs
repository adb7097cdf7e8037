/*
 * Builds a printable DevExpress report for a Wexner constipation score and publishes it.
 * OnSetReportHeader and OnSetPatientInfo fill the header and patient table, partly through
 * dictionary lookups that turn stored keys into display text. OnSetReportBody reads nine
 * name-sorted scores, shows the total, the threshold result and the items that scored high, and
 * fills the footer. It then exports the report to a PDF under Resources\webdata and uploads it to
 * a host read from Resources\DataConn.xml. Finally it updates or inserts a pdf_lists row that
 * points at the uploaded file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using Common;
using Common.Dictionary;

namespace Symptom.Reports
{
    public class WexnerReport : ReportBase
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
        /// <summary>
        /// The cell* fields are value cells filled at run time; the xrTableCellN fields beside them
        /// hold fixed captions set in InitializeComponent.
        /// </summary>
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
        /// 报表名称
        /// </summary>
        public WexnerReport()
        {
            // The controls are created here, so every label field is null until this call returns.
            InitializeComponent();
            DisplayName = "Wexner便秘评分系统";
        }

        /// <summary>
        /// 填充顶部报表信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess ding = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}",data.PatientEntity.PatientNumber);
            // Only when the treatment key maps to "住院" does xrLabel4 get the hospital number;
            // otherwise it keeps the empty text it had in the designer.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// 填充病人信息
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the culture's long date pattern. OnSetReportBody later parses this text back
            // with DateTime.Parse, so the cell must already hold a date in the same culture before
            // the body runs.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 填充报表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes which score lands at each index: index 0 is the total and
            // indexes 1 to 8 are the items. Fewer than nine scores throws IndexOutOfRangeException
            // here, before any try block.
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy(p => p.Name).ToArray();

            // "N0" rounds to a whole number, so 2.6 becomes "3" and s1 becomes 3. Values of 1000
            // or more gain a group separator, which int.Parse rejects by default.
            int s1 = int.Parse(scores[0].GetScore().ToString("N0"));
            int s2 = int.Parse(scores[1].GetScore().ToString("N0"));
            int s3 = int.Parse(scores[2].GetScore().ToString("N0"));
            int s4 = int.Parse(scores[3].GetScore().ToString("N0"));
            int s5 = int.Parse(scores[4].GetScore().ToString("N0"));
            int s6 = int.Parse(scores[5].GetScore().ToString("N0"));
            int s7 = int.Parse(scores[6].GetScore().ToString("N0"));
            int s8 = int.Parse(scores[7].GetScore().ToString("N0"));
            int s9 = int.Parse(scores[8].GetScore().ToString("N0"));

            //判断是否超过临界值
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", scores[0].GetScore().ToString("N0"));
            // The cutoff is inclusive: a total of 20 is reported as exceeded and 19 is not.
            if (s1 >= 20)
            {
                labelResult.Html = "评定结果：超过临界值";
            }
            else
            {
                labelResult.Html = "评定结果：未超过临界值";
            }

            string str = string.Empty;

            // Each item adds a line only for its top answers. For example, s2 = 4 appends the
            // "每月少于1次" line, while values 0 to 2 add nothing.
            if (s2 == 3)
            {
                str += "排便频率-每周少于1次\r\n";
            }
            if (s2 == 4)
            {
                str += "排便频率-每月少于1次\r\n";
            }

            if (s3 == 3)
            {
                str += "困难：疼痛评估-通常\r\n";
            }
            if (s3 == 4)
            {
                str += "困难：疼痛评估-总是\r\n";
            }

            if (s4 == 3)
            {
                str += "完整性：不完全的感觉评估-通常\r\n";
            }
            if (s4 == 4)
            {
                str += "完整性：不完全的感觉评估-总是\r\n";
            }

            if (s5 == 3)
            {
                str += "疼痛：腹痛-通常\r\n";
            }
            if (s5 == 4)
            {
                str += "疼痛：腹痛-总是\r\n";
            }

            if (s6 == 3)
            {
                str += "时间：在厕所的时间（min）-20-30\r\n";
            }
            if (s6 == 4)
            {
                str += "时间：在厕所的时间（min）-大于30\r\n";
            }

            // This item counts as positive at values 1 and 2, unlike the other items, which use 3
            // and 4.
            if (s7 == 1)
            {
                str += "辅助：辅助形式-刺激性泻药\r\n";
            }
            if (s7 == 2)
            {
                str += "辅助：辅助形式-手指协助或灌肠\r\n";
            }

            if (s8 == 3)
            {
                str += "失败：24h尝试排便失败次数-6-9次\r\n";
            }
            if (s8 == 4)
            {
                str += "失败：24h尝试排便失败次数-超过9次\r\n";
            }

            if (s9 == 3)
            {
                str += "病史：便秘持续时间（年）-10-20\r\n";
            }
            if (s9 == 4)
            {
                str += "病史：便秘持续时间（年）-超过20\r\n";
            }
            // If no item matched, only the heading is shown.
            labelResultDescription.Text = "阳性条目:\n\n" + str;

            labelTotalScore.Font = new System.Drawing.Font("宋体", 12);
            labelResult.Font = new System.Drawing.Font("宋体", 12);

            // The footer is filled here so the signature and date are already set when the PDF is
            // exported below.
            OnSetReportFooter();

            // These export options are set before ExportToPdf, which reads them. An empty
            // PageRange exports every page.
            PdfExportOptions pdf = ExportOptions.Pdf;
            pdf.Compressed = true;
            pdf.ImageQuality = PdfJpegImageQuality.Low;
            pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdf.DocumentOptions.Application = "Test Application";

            pdf.DocumentOptions.Author = "DX Documentation Team";
            pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdf.DocumentOptions.Subject = "Test Subject";
            pdf.DocumentOptions.Title = "Test Title";

            pdf.PageRange = string.Empty;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            System.Xml.XmlNode node1 = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string url = node1.Attributes["conn"].Value;

            try
            {
                Torvivan.DataAccess kaore = new Torvivan.DataAccess();
                // The file name joins patient number, patient name, user name, the long date and
                // the short time, with colons replaced because Windows file names cannot contain
                // them. Two runs in the same minute produce the same name.
                string bd_name = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + bd_name);

                // Both values come from the first Patient row with this number. If there is no
                // such row, Rows[0] throws and the outer catch shows the message.
                string jiuzhenkahao = kaore.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = kaore.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // If the upload fails, the method returns without a message, and pdf_lists is left
                // unchanged.
                if (!uploadFileByHttp("http://" + url + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + bd_name))
                {
                    return;
                }
                string url_2 = "http://" + url + "/webdata/" + bd_name;

                int pid;
                try
                {
                    // This looks for an existing row with the same report name, patient number and
                    // short test date and, if found, points its urls at the new file. When no row
                    // exists, Rows[0] throws and the catch inserts a row instead, which keeps one
                    // row per patient per test date.
                    pid = Convert.ToInt32(kaore.tcdataTable("select * from [pdf_lists] where names ='Wexner便秘评分系统' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + EscapeSql(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                    kaore.Update("update [pdf_lists] set urls = '" + EscapeSql(url_2) + "' where pid = " + pid);
                }
                catch (Exception ex)
                {
                    // This insert also runs when the lookup fails for any other reason, such as an
                    // unparsable pid.
                    kaore.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('Wexner便秘评分系统','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + EscapeSql(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + EscapeSql(url_2) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the export, query or insert is only shown to the user. A PDF
                // written before the failure stays in the webdata folder.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">要写入SQL的值</param>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes lets the value sit inside a single-quoted SQL literal. A null
            // passes through, and the string concatenation then treats it as empty, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 网络传文件
        /// </summary>
        /// <param name="webUrl">接收文件的url</param>
        /// <param name="localFileName">本地文件路径</param>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing local file is reported to the user and returns false without trying the
            // upload.
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                // UploadFile sends the file in a multipart POST. Any exception is swallowed and
                // turned into false, so the caller cannot tell network errors from server errors.
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 填充底部信息
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // The signature shows the logged-in user's full name, and the date is the print day,
            // not the test date.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// 摧毁模块
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// Creates every control, places it in the header, footer or bottom-margin band, and loads
        /// the rich-text fields' starting RTF from resources. BeginInit and EndInit bracket the
        /// setup so the controls apply their properties together once it is complete.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WexnerReport));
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
            this.labelAgency.Text = "示范健康中心";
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
            this.xrLabel1});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 657.3105F;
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
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 405.0356F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 382.0356F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(7.500005F, 359.0356F);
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
            this.labelMake.Text = "示范研究所";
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
            this.labelTitle.Text = "Wexner便秘评分系统";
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 0F);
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 203.2083F);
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
            this.xrTableCell1.Text = "姓\u3000  名: ";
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
            this.xrTableCell13.Text = "年\u3000龄: ";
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
            this.xrTableCell14.Text = "婚\u3000姻:";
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
            // WexnerReport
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
    }
}
