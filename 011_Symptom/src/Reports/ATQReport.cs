/*
 * Builds a printable report for a 30-item questionnaire, then exports it to PDF, uploads the file
 * over HTTP and records its URL in a database table. The ReportBase overrides fill separate parts
 * of the layout: header labels from the assessment, the patient table from dictionary lookups, and
 * the body from the scored items. OnSetReportBody works in a fixed order. It computes five
 * six-item group sums and a total, and lists the items scored 3 or 4. It fills the footer, exports
 * the PDF, and reads the server address from Resources\DataConn.xml. Only after a successful
 * upload does it update or insert a pdf_lists row. The test date shown in cellTestDate is parsed
 * back to key that row, so the patient-info step must run before the body step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data.DataModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torvivan;
using SystemKernel.Authorization.Member;

namespace Symptom.Reports
{
    /// <summary>
    /// Layout fields are created and positioned in InitializeComponent; only the cells and labels
    /// named in the On… overrides get data at run time, the rest keep their designer text.
    /// </summary>
    public class ATQReport : ReportBase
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
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRTableCell xrTableCell22;
        private XRLabel xrLabel1;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelTotalScore;
        private XRRichText labelResult;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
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
        private IContainer components = null;

        /// <summary>
        /// DisplayName is set after InitializeComponent so the designer setup cannot overwrite it.
        /// </summary>
        public ATQReport()
        {
            InitializeComponent();
            base.DisplayName = "自动思维问卷";
        }

        /// <summary>
        /// Fills the header labels from the assessment and the test record; the hospital-number
        /// label gets text only when the patient's treatment key maps to "住院", otherwise it stays
        /// blank as laid out.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            var code = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Each coded patient field is turned into display text through its dictionary's
        /// FindByKey(...).ValueAsString. The test date uses the "D" long-date pattern of the
        /// current culture; OnSetReportBody later parses this same text with DateTime.Parse, so
        /// both must run under the same culture.
        /// </summary>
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
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by name, and each index is then bound to a fixed item number. The
            // variable names show the order this expects, where string sorting puts 10 to 19
            // between 1 and 2. So index 1 is item10 and index 11 is item2. Fewer than 30 scores
            // makes an index below throw.
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Formatting with "N0" rounds the score to zero decimals before parsing, so a score of
            // 2.6 becomes the text "3" and the int 3.
            int item1 = int.Parse(scores[0].GetScore().ToString("N0"));
            int item10 = int.Parse(scores[1].GetScore().ToString("N0"));
            int item11 = int.Parse(scores[2].GetScore().ToString("N0"));
            int item12 = int.Parse(scores[3].GetScore().ToString("N0"));
            int item13 = int.Parse(scores[4].GetScore().ToString("N0"));
            int item14 = int.Parse(scores[5].GetScore().ToString("N0"));
            int item15 = int.Parse(scores[6].GetScore().ToString("N0"));
            int item16 = int.Parse(scores[7].GetScore().ToString("N0"));
            int item17 = int.Parse(scores[8].GetScore().ToString("N0"));
            int item18 = int.Parse(scores[9].GetScore().ToString("N0"));
            int item19 = int.Parse(scores[10].GetScore().ToString("N0"));
            int item2 = int.Parse(scores[11].GetScore().ToString("N0"));
            int item20 = int.Parse(scores[12].GetScore().ToString("N0"));
            int item21 = int.Parse(scores[13].GetScore().ToString("N0"));
            int item22 = int.Parse(scores[14].GetScore().ToString("N0"));
            int item23 = int.Parse(scores[15].GetScore().ToString("N0"));
            int item24 = int.Parse(scores[16].GetScore().ToString("N0"));
            int item25 = int.Parse(scores[17].GetScore().ToString("N0"));
            int item26 = int.Parse(scores[18].GetScore().ToString("N0"));
            int item27 = int.Parse(scores[19].GetScore().ToString("N0"));
            int item28 = int.Parse(scores[20].GetScore().ToString("N0"));
            int item29 = int.Parse(scores[21].GetScore().ToString("N0"));
            int item3 = int.Parse(scores[22].GetScore().ToString("N0"));
            int item30 = int.Parse(scores[23].GetScore().ToString("N0"));
            int item4 = int.Parse(scores[24].GetScore().ToString("N0"));
            int item5 = int.Parse(scores[25].GetScore().ToString("N0"));
            int item6 = int.Parse(scores[26].GetScore().ToString("N0"));
            int item7 = int.Parse(scores[27].GetScore().ToString("N0"));
            int item8 = int.Parse(scores[28].GetScore().ToString("N0"));
            int item9 = int.Parse(scores[29].GetScore().ToString("N0"));
            // Each of the five cells sums six items, and every item from 1 to 30 falls in exactly
            // one group. With every item at 2, each cell shows 12 and the total below is 60.
            cellScore1.Text = (item1 + item9 + item16 + item19 + item21 + item30).ToString();
            cellScore2.Text = (item2 + item6 + item11 + item13 + item15 + item28).ToString();
            cellScore3.Text = (item3 + item10 + item14 + item20 + item23 + item27).ToString();
            cellScore4.Text = (item4 + item7 + item18 + item22 + item24 + item26).ToString();
            // xrTableCell22 is the fifth score cell, under the titleScore5 column.
            xrTableCell22.Text = (item5 + item8 + item12 + item17 + item25 + item29).ToString();
            // The total adds the same 30 items as the five group cells, so it always equals the
            // sum of those cells.
            labelTotalScore.Html = string.Format(
                "总分：<u> {0} </u> 分",
                item1 + item9 + item16 + item19 + item21 + item30
                + item2 + item6 + item11 + item13 + item15 + item28
                + item3 + item10 + item14 + item20 + item23 + item27
                + item4 + item7 + item18 + item22 + item24 + item26
                + item5 + item8 + item12 + item17 + item25 + item29);
            // Two HTML fragments collect item statements: one for items whose rounded score is
            // exactly 3, one for exactly 4. Any other value adds to neither. The checks run from
            // item 1 to 30, so statements appear in item order, each ended by a break tag.
            string itemsAt3 = string.Empty;
            string itemsAt4 = string.Empty;
            if (item1.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我感到这个世界困难重重</br>";
            }
            if (item1.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我感到这个世界困难重重</br>";
            }
            if (item2.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我一点也不好</br>";
            }
            if (item2.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我一点也不好</br>";
            }
            if (item3.Equals(3))
            {
                itemsAt3 = itemsAt3 + "为什么我不能成功</br>";
            }
            if (item3.Equals(4))
            {
                itemsAt4 = itemsAt4 + "为什么我不能成功</br>";
            }
            if (item4.Equals(3))
            {
                itemsAt3 = itemsAt3 + "没有人理解我</br>";
            }
            if (item4.Equals(4))
            {
                itemsAt4 = itemsAt4 + "没有人理解我</br>";
            }
            if (item5.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我让大家失望了</br>";
            }
            if (item5.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我让大家失望了</br>";
            }
            if (item6.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我感到继续不下去了</br>";
            }
            if (item6.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我感到继续不下去了</br>";
            }
            if (item7.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我希望我自己更好</br>";
            }
            if (item7.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我希望我自己更好</br>";
            }
            if (item8.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我太弱小了</br>";
            }
            if (item8.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我太弱小了</br>";
            }
            if (item9.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我的生活不是我想要的</br>";
            }
            if (item9.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我的生活不是我想要的</br>";
            }
            if (item10.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我对自己很失望</br>";
            }
            if (item10.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我对自己很失望</br>";
            }
            if (item11.Equals(3))
            {
                itemsAt3 = itemsAt3 + "任何事情都不再美好了</br>";
            }
            if (item11.Equals(4))
            {
                itemsAt4 = itemsAt4 + "任何事情都不再美好了</br>";
            }
            if (item12.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我受够了</br>";
            }
            if (item12.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我受够了</br>";
            }
            if (item13.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我无法开始</br>";
            }
            if (item13.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我无法开始</br>";
            }
            if (item14.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我怎么了</br>";
            }
            if (item14.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我怎么了</br>";
            }
            if (item15.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我希望自己在其他任何地方</br>";
            }
            if (item15.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我希望自己在其他任何地方</br>";
            }
            if (item16.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我无法收拾东西</br>";
            }
            if (item16.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我无法收拾东西</br>";
            }
            if (item17.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我恨自己</br>";
            }
            if (item17.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我恨自己</br>";
            }
            if (item18.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我没用</br>";
            }
            if (item18.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我没用</br>";
            }
            if (item19.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我希望自己消失</br>";
            }
            if (item19.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我希望自己消失</br>";
            }
            if (item20.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我到底怎么了</br>";
            }
            if (item20.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我到底怎么了</br>";
            }
            if (item21.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我是一个失败者</br>";
            }
            if (item21.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我是一个失败者</br>";
            }
            if (item22.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我的生活一团糟</br>";
            }
            if (item22.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我的生活一团糟</br>";
            }
            if (item23.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我太失败了</br>";
            }
            if (item23.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我太失败了</br>";
            }
            if (item24.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我无法承受它</br>";
            }
            if (item24.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我无法承受它</br>";
            }
            if (item25.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我很无助</br>";
            }
            if (item25.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我很无助</br>";
            }
            if (item26.Equals(3))
            {
                itemsAt3 = itemsAt3 + "有些事情需要改变</br>";
            }
            if (item26.Equals(4))
            {
                itemsAt4 = itemsAt4 + "有些事情需要改变</br>";
            }
            if (item27.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我有些不对劲</br>";
            }
            if (item27.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我有些不对劲</br>";
            }
            if (item28.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我的未来是暗淡的</br>";
            }
            if (item28.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我的未来是暗淡的</br>";
            }
            if (item29.Equals(3))
            {
                itemsAt3 = itemsAt3 + "不值得这样</br>";
            }
            if (item29.Equals(4))
            {
                itemsAt4 = itemsAt4 + "不值得这样</br>";
            }
            if (item30.Equals(3))
            {
                itemsAt3 = itemsAt3 + "我什么也完不成了</br>";
            }
            if (item30.Equals(4))
            {
                itemsAt4 = itemsAt4 + "我什么也完不成了</br>";
            }
            // When no item matched a value, its heading is followed directly by the next break.
            labelResult.Html = "</br>量表得分超过3分的题目为：</br>" + itemsAt3 + "</br>量表得分超过4分的题目为：</br>" + itemsAt4 + "</br>";
            // The font is applied after the HTML text has been assigned to both rich-text
            // controls.
            labelTotalScore.Font = new Font("宋体", 12f);
            labelResult.Font = new Font("宋体", 12f);
            // The footer is filled here, before ExportToPdf below, so the signer and date appear
            // in the exported file.
            OnSetReportFooter();
            // These options are set on the report's own ExportOptions before the export call, so
            // that export uses them.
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
            // With a null XmlResolver the loader does not fetch external DTDs or entities
            // referenced by DataConn.xml.
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            // Takes the conn attribute of the first sqlconn element named "sql" as the host part
            // of both URLs. A missing node or attribute throws here, outside the try below, so
            // that error reaches the caller instead of the message box.
            XmlNode node = document.SelectSingleNode("//sqlconn[@name='sql']");
            string serverAddress = node.Attributes["conn"].Value;
            try
            {
                DataAccess code = new DataAccess();
                // The name joins patient number, patient name, logged-in user, long date and short
                // time, with colons turned into hyphens; a short time of "14:05" adds "14-05"
                // right after the date. Two exports in the same minute produce the same name.
                string fileName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                // The PDF is written under Resources\webdata beside the executable, and the upload
                // below reads it from that same path.
                base.ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + fileName);
                // Both values come from the first Patient row with this number; if none exists,
                // Rows[0] throws and the outer catch shows the message before any upload.
                string cardNumber = code.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string departmentNumber = code.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // The URL is recorded only when the upload returns true.
                if (!uploadFileByHttp("http://" + serverAddress + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + fileName))
                {
                    // An upload failure ends the method with no database change; only a missing
                    // local file produces a message, raised inside uploadFileByHttp.
                    return;
                }
                // The stored URL points at the server's webdata folder under the same file name
                // that was uploaded.
                string fileUrl = "http://" + serverAddress + "/webdata/" + fileName;
                try
                {
                    // Looks up an existing row by questionnaire name, patient number and the short
                    // form of the displayed test date, and overwrites its urls. A missing row, a
                    // bad pid or a failing update all throw and fall through to the insert below.
                    int pid = Convert.ToInt32(code.tcdataTable("select * from [pdf_lists] where names ='自动思维问卷30' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    code.Update(string.Concat(new object[] { "update [pdf_lists] set urls = '", SqlText(fileUrl), "' where pid = ", pid }));
                }
                catch (Exception)
                {
                    // The inserted row uses the same name, patient number and date string as the
                    // lookup, so a later export of the same test updates this row instead of
                    // adding another.
                    code.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('自动思维问卷30','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(fileUrl) + "','" + SqlText(cardNumber) + "','" + SqlText(departmentNumber) + "')");
                }
            }
            catch (Exception ex)
            {
                // Errors from export, patient lookup, upload or insert are shown as a message box
                // and not rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null stays null, which string concatenation then adds as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the local file exists and WebClient.UploadFile posts it without
        /// throwing. A missing file shows a message and returns false. Any upload exception is
        /// swallowed and returns false.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                var client = new WebClient();
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the logged-in user as signer and today's long date; OnSetReportBody also calls
        /// this before exporting.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The report header band holds the info table, the score table and both
        /// rich-text result controls. The footer band holds the signer and date. The bottom margin
        /// holds the disclaimer label. In the score table, row 4 titles the five groups and row 5
        /// holds the computed cells. Rows 6 and 7 show fixed normal ranges for men and women.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ATQReport));
            this.labelAgency = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel4 = new XRLabel();
            this.labelResult = new XRRichText();
            this.labelTotalScore = new XRRichText();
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
            this.titleScore3 = new XRTableCell();
            this.titleScore4 = new XRTableCell();
            this.titleScore5 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.cellScore1 = new XRTableCell();
            this.cellScore2 = new XRTableCell();
            this.cellScore3 = new XRTableCell();
            this.cellScore4 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.labelMan = new XRLabel();
            this.printDate = new XRLabel();
            this.ReportFooter = new ReportFooterBand();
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
            ((ISupportInitialize)this.labelResult).BeginInit();
            ((ISupportInitialize)this.labelTotalScore).BeginInit();
            ((ISupportInitialize)this.tableScore).BeginInit();
            ((ISupportInitialize)this.xrTable1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new Font("宋体", 10.5F);
            this.PageInfo.SizeF = new SizeF(696.0001F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            this.Detail.HeightF = 55.20833F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
                this.xrLabel2});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new Font("宋体", 15.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构名称";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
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
                this.tableScore});
            this.ReportHeader.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ReportHeader.HeightF = 535.4355F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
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
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(16F, 479.3272F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(13.50001F, 456.3272F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.labelHeardTest.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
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
            this.labelMake.Font = new Font("宋体", 14F, FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "自动思维问卷";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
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
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableScore
            // 
            this.tableScore.Borders = BorderSide.All;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1199F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow4,
                this.xrTableRow5,
                this.xrTableRow6,
                this.xrTableRow7});
            this.tableScore.SizeF = new SizeF(696.9999F, 79.38765F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell2,
                this.titleScore1,
                this.titleScore2,
                this.titleScore3,
                this.titleScore4,
                this.titleScore5});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = BorderSide.All;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "项目";
            this.xrTableCell2.Weight = 0.5201946338336771D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = BorderSide.All;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "分散注意力";
            this.titleScore1.Weight = 0.4745580812846342D;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = BorderSide.All;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "惩罚";
            this.titleScore2.Weight = 0.3995921415912683D;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = BorderSide.All;
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "重新评价";
            this.titleScore3.Weight = 0.500557917407139D;
            // 
            // titleScore4
            // 
            this.titleScore4.Borders = BorderSide.All;
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseBorders = false;
            this.titleScore4.Text = "担忧";
            this.titleScore4.Weight = 0.46987693416752746D;
            // 
            // titleScore5
            // 
            this.titleScore5.Borders = BorderSide.All;
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.StylePriority.UseBorders = false;
            this.titleScore5.Text = "社会控制";
            this.titleScore5.Weight = 0.5102202917157538D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell11,
                this.cellScore1,
                this.cellScore2,
                this.cellScore3,
                this.cellScore4,
                this.xrTableCell22});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.5201946338336771D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.4745580812846342D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.3995921415912683D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.500557917407139D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.46987693416752746D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.5102202917157538D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell12,
                this.xrTableCell16,
                this.xrTableCell17,
                this.xrTableCell18,
                this.xrTableCell19,
                this.xrTableCell20});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "正常范围男";
            this.xrTableCell12.Weight = 0.5201946338336771D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "12——18";
            this.xrTableCell16.Weight = 0.4745580812846342D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "11——17";
            this.xrTableCell17.Weight = 0.3995921415912683D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = " 7——13";
            this.xrTableCell18.Weight = 0.500557917407139D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "7——13 ";
            this.xrTableCell19.Weight = 0.46987693416752746D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "11——15";
            this.xrTableCell20.Weight = 0.5102202917157538D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell21,
                this.xrTableCell23,
                this.xrTableCell24,
                this.xrTableCell25,
                this.xrTableCell26,
                this.xrTableCell27});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "正常范围女";
            this.xrTableCell21.Weight = 0.5201946338336771D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "12——18";
            this.xrTableCell23.Weight = 0.4745580812846342D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "12——18";
            this.xrTableCell24.Weight = 0.3995921415912683D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = " 7——13";
            this.xrTableCell25.Weight = 0.500557917407139D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "7——13 ";
            this.xrTableCell26.Weight = 0.46987693416752746D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "11——15";
            this.xrTableCell27.Weight = 0.5102202917157538D;
            // 
            // labelMan
            // 
            this.labelMan.Font = new Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new SizeF(246.3597F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new SizeF(246.3597F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2015";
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
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(358.5002F, 25.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 205.8334F);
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
            this.xrTableCell1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955D;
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
            this.xrTableCell7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955D;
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
            this.xrTableCell15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241D;
            // 
            // ATQReport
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
            ((ISupportInitialize)this.labelResult).EndInit();
            ((ISupportInitialize)this.labelTotalScore).EndInit();
            ((ISupportInitialize)this.tableScore).EndInit();
            ((ISupportInitialize)this.xrTable1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
