/*
 * Builds the report for a 20-item depression self-rating scale, then exports it as a PDF, uploads
 * it, and records its URL in a database table. The overrides fill the report in stages: header
 * labels, the patient table, then the body with factor scores, per-item frequencies and an
 * interpretation. OnSetReportBody parses the test date that OnSetPatientInfo writes into
 * cellTestDate, so patient info must be set before the body. After filling the labels, the body
 * writes the PDF under the startup folder's Resources\webdata and posts it through
 * uploadFileByHttp to a host read from DataConn.xml. It then updates or inserts a pdf_lists row
 * pointing at the uploaded file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Text;
using Common;
using Common.Dictionary;
using Data.DataModel;
using Torvivan;
using SystemKernel.Authorization.Member;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.IO;

namespace Symptom.Reports
{
    public class SdsReport : ReportBase
    {
        DevExpress.XtraReports.UI.XRLabel labelAgency;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        DevExpress.XtraReports.UI.XRLabel labelTitle;
        DevExpress.XtraReports.UI.XRLabel labelMake;
        DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        DevExpress.XtraReports.UI.XRTable xrTable1;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        DevExpress.XtraReports.UI.XRTableCell cellPatientName;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        DevExpress.XtraReports.UI.XRTableCell cellSex;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        DevExpress.XtraReports.UI.XRTableCell cellAge;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        DevExpress.XtraReports.UI.XRTableCell cellPeople;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        DevExpress.XtraReports.UI.XRTableCell cellEducation;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        DevExpress.XtraReports.UI.XRTableCell cellProfession;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        DevExpress.XtraReports.UI.XRTableCell cellMarital;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        DevExpress.XtraReports.UI.XRTableCell cellRegion;
        DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        DevExpress.XtraReports.UI.XRLine xrLine2;
        DevExpress.XtraReports.UI.XRLine xrLine1;
        DevExpress.XtraReports.UI.XRLabel labelResultDescription;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabel1;
        DevExpress.XtraReports.UI.XRLabel labelMan;
        DevExpress.XtraReports.UI.XRLabel printDate;
        /// <summary>
        /// Rich text control filled through its Html property, so the underlined raw and scaled
        /// scores and the band label can be set in one string.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRLabel xrLabel3;
        /// <summary>
        /// xrRichText1, 4, 9 and 7 each show one factor score line; xrRichText2, 3, 6 and 8 list
        /// that factor's items whose answers scored 2 to 4.
        /// </summary>
        private XRRichText xrRichText1;
        private XRRichText xrRichText2;
        private XRRichText xrRichText4;
        private XRRichText xrRichText3;
        private XRRichText xrRichText6;
        private XRRichText xrRichText7;
        private XRRichText xrRichText8;
        private XRRichText xrRichText9;
        /// <summary>
        /// Holds the hospital number, which is filled only for patients whose treatment type looks
        /// up to the inpatient value; otherwise it keeps its empty designer text.
        /// </summary>
        private XRLabel xrLabel5;
        /// <summary>
        /// Disclaimer text placed in the bottom margin band by InitializeComponent rather than in
        /// the report header.
        /// </summary>
        private XRLabel xrLabel6;
        private System.ComponentModel.IContainer components = null;
 
        public SdsReport()
            : base() {
            InitializeComponent();
            // This title string is the same literal used as pdf_lists.names in OnSetReportBody;
            // the lookup and the insert both depend on that exact text to find and create the same
            // row.
            this.DisplayName = "抑郁自评量表结果分析报告单";
        }

        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment) {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            // Only the maker line comes from ReportMaker; agency and title come from the
            // assessment passed in.
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = String.Format("心测号：{0}", data.Id);

            DataAccess sollalix_interface = new DataAccess();
            labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // FindByKey turns the stored treatment key into its display text, and the comparison
            // is against that text, not the key.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel5.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// Most cells show display text from dictionary singletons keyed by the patient's stored
        /// codes, so a code that is not in a dictionary fails here.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data) {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" pattern uses the current culture's long date, and OnSetReportBody parses
            // this text back with DateTime.Parse, so both must run under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment) {
            // The ordering is by name as strings, so with names A1..A20 the sequence is A1, A10,
            // A11 through A19, A2, A20, A3 through A9; the index-to-variable mapping below follows
            // that order, and fewer than 20 scores throws on indexing.
            var query = from p in assessment.Scores orderby p.Name select p;
            var queryArray = query.ToArray();
            // "N0" formatting rounds each score to a whole number before parsing, for example 2.6
            // becomes "3" and then 3, so the equality tests below compare integers.
            int A1 = Convert.ToInt32(queryArray[0].GetScore().ToString("N0"));
            int A10 = Convert.ToInt32(queryArray[1].GetScore().ToString("N0"));
            int A11 = Convert.ToInt32(queryArray[2].GetScore().ToString("N0"));
            int A12 = Convert.ToInt32(queryArray[3].GetScore().ToString("N0"));
            int A13 = Convert.ToInt32(queryArray[4].GetScore().ToString("N0"));
            int A14 = Convert.ToInt32(queryArray[5].GetScore().ToString("N0"));
            int A15 = Convert.ToInt32(queryArray[6].GetScore().ToString("N0"));
            int A16 = Convert.ToInt32(queryArray[7].GetScore().ToString("N0"));
            int A17 = Convert.ToInt32(queryArray[8].GetScore().ToString("N0"));
            int A18 = Convert.ToInt32(queryArray[9].GetScore().ToString("N0"));
            int A19 = Convert.ToInt32(queryArray[10].GetScore().ToString("N0"));
            int A2 = Convert.ToInt32(queryArray[11].GetScore().ToString("N0"));
            int A20 = Convert.ToInt32(queryArray[12].GetScore().ToString("N0"));
            int A3 = Convert.ToInt32(queryArray[13].GetScore().ToString("N0"));
            int A4 = Convert.ToInt32(queryArray[14].GetScore().ToString("N0"));
            int A5 = Convert.ToInt32(queryArray[15].GetScore().ToString("N0"));
            int A6 = Convert.ToInt32(queryArray[16].GetScore().ToString("N0"));
            int A7 = Convert.ToInt32(queryArray[17].GetScore().ToString("N0"));
            int A8 = Convert.ToInt32(queryArray[18].GetScore().ToString("N0"));
            int A9 = Convert.ToInt32(queryArray[19].GetScore().ToString("N0"));
            // The four factors split all 20 items between them: 2 + 8 + 2 + 8. Each factor sum is
            // multiplied by 1.25; for example, A1 = 3 and A3 = 2 give 5, which shows as 6.25.
            int one = A1 + A3;
            double one1 = (double)one * 1.25;
            int two = A2 + A4 + A5 + A6 + A7 + A8 + A9 + A10;
            double two2 = (double)two * 1.25;
            int three = A12 + A13;
            double three3 = (double)three * 1.25;
            int four = A11 + A14 + A15 + A16 + A17 + A18 + A19 + A20;
            double four4 = (double)four * 1.25;

            xrRichText1.Text = string.Format("抑郁精神性情感  因子分： {0} 分", one1);
            xrRichText4.Text = string.Format("抑郁躯体障碍  因子分： {0} 分", two2);
            xrRichText9.Text = string.Format("抑郁精神运动性障碍  因子分： {0} 分", three3);
            xrRichText7.Text = string.Format("抑郁心理障碍 因子分： {0} 分", four4);
            // Each item contributes a line only when its rounded score is 2, 3 or 4, and each
            // value maps to its own frequency wording; a score of 1 or any other value adds
            // nothing, so a factor with no such items leaves its text box empty.
            string one11 = String.Empty;
            if (A1 == 2) one11 += "    忧郁:                         小部分时间\n";
            if (A1 == 3) one11 += "    忧郁:                         相当多时间\n";
            if (A1 == 4) one11 += "    忧郁:                         绝大部分或全部时间\n";

            if (A3 == 2) one11 += "    易哭:                         小部分时间\n";
            if (A3 == 3) one11 += "    易哭:                         相当多时间\n";
            if (A3 == 4) one11 += "    易哭:                         绝大部分或全部时间\n";
            string one22 = String.Empty;
            if (A2 == 2) one22 += "晨重晚轻:                         小部分时间\n";
            if (A2 == 3) one22 += "晨重晚轻:                         相当多时间\n";
            if (A2 == 4) one22 += "晨重晚轻:                         绝大部分或全部时间\n";

            if (A4 == 2) one22 += "睡眠障碍:                         小部分时间\n";
            if (A4 == 3) one22 += "睡眠障碍:                         相当多时间\n";
            if (A4 == 4) one22 += "睡眠障碍:                         绝大部分或全部时间\n";

            if (A5 == 2) one22 += "食欲减退:                         小部分时间\n";
            if (A5 == 3) one22 += "食欲减退:                         相当多时间\n";
            if (A5 == 4) one22 += "食欲减退:                         绝大部分或全部时间\n";

            if (A6 == 2) one22 += "性兴趣减退:                       小部分时间\n";
            if (A6 == 3) one22 += "性兴趣减退:                       相当多时间\n";
            if (A6 == 4) one22 += "性兴趣减退:                       绝大部分或全部时间\n";

            if (A7 == 2) one22 += "体重减轻:                         小部分时间\n";
            if (A7 == 3) one22 += "体重减轻:                         相当多时间\n";
            if (A7 == 4) one22 += "体重减轻:                         绝大部分或全部时间\n";

            if (A8 == 2) one22 += "    便秘:                         小部分时间\n";
            if (A8 == 3) one22 += "    便秘:                         相当多时间\n";
            if (A8 == 4) one22 += "    便秘:                         绝大部分或全部时间\n";

            if (A9 == 2) one22 += "    心悸:                         小部分时间\n";
            if (A9 == 3) one22 += "    心悸:                         相当多时间\n";
            if (A9 == 4) one22 += "    心悸:                         绝大部分或全部时间\n";

            if (A10 == 2) one22 += "    易倦:                         小部分时间\n";
            if (A10 == 3) one22 += "    易倦:                         相当多时间\n";
            if (A10 == 4) one22 += "    易倦:                         绝大部分或全部时间\n";

            xrRichText2.Text = one11;
            xrRichText3.Text = one22;

            string two2222 = String.Empty;
            if (A12 == 2) two2222 += "能力减退:                         小部分时间\n";
            if (A12 == 3) two2222 += "能力减退:                         相当多时间\n";
            if (A12 == 4) two2222 += "能力减退:                         绝大部分或全部时间\n";
            if (A13 == 2) two2222 += "    不安:                         小部分时间\n";
            if (A13 == 3) two2222 += "    不安:                         相当多时间\n";
            if (A13 == 4) two2222 += "    不安:                         绝大部分或全部时间\n";
            xrRichText6.Text = two2222;

            string four4444 = String.Empty;
            if (A11 == 2) four4444 += "思考困难:                         小部分时间\n";
            if (A11 == 3) four4444 += "思考困难:                         相当多时间\n";
            if (A11 == 4) four4444 += "思考困难:                         绝大部分或全部时间\n";
            if (A14 == 2) four4444 += "    绝望:                         小部分时间\n";
            if (A14 == 3) four4444 += "    绝望:                         相当多时间\n";
            if (A14 == 4) four4444 += "    绝望:                         绝大部分或全部时间\n";
            if (A15 == 2) four4444 += "  易激惹:                         小部分时间\n";
            if (A15 == 3) four4444 += "  易激惹:                         相当多时间\n";
            if (A15 == 4) four4444 += "  易激惹:                         绝大部分或全部时间\n";
            if (A16 == 2) four4444 += "决断困难:                         小部分时间\n";
            if (A16 == 3) four4444 += "决断困难:                         相当多时间\n";
            if (A16 == 4) four4444 += "决断困难:                         绝大部分或全部时间\n";
            if (A17 == 2) four4444 += "  无用感:                         小部分时间\n";
            if (A17 == 3) four4444 += "  无用感:                         相当多时间\n";
            if (A17 == 4) four4444 += "  无用感:                         绝大部分或全部时间\n";

            if (A18 == 2) four4444 += "生活空虚感:                       小部分时间\n";
            if (A18 == 3) four4444 += "生活空虚感:                       相当多时间\n";
            if (A18 == 4) four4444 += "生活空虚感:                       绝大部分或全部时间\n";
            if (A19 == 2) four4444 += "无价值感:                         小部分时间\n";
            if (A19 == 3) four4444 += "无价值感:                         相当多时间\n";
            if (A19 == 4) four4444 += "无价值感:                         绝大部分或全部时间\n";
            if (A20 == 2) four4444 += "兴趣丧失:                         小部分时间\n";
            if (A20 == 3) four4444 += "兴趣丧失:                         相当多时间\n";
            if (A20 == 4) four4444 += "兴趣丧失:                         绝大部分或全部时间\n";
            xrRichText8.Text = four4444;

            // sumScore is the assessment's own total and is shown as the raw score. totalScore is
            // recomputed here as the sum of all 20 rounded items times 1.25; for example, all
            // items at 2 give 40 and then 50.0.
            double sumScore = assessment.TotalScore.GetTotalScore(); //粗分
            double totalScore = one1 + two2 + three3 + four4;         //lable评分

            // The cast truncates the scaled total before the level lookup, so 62.5 is passed as
            // 62.
            AssessmentInfo.LevelInfo levelData = assessment.GetAssessmentLevel(new double[] { (int)totalScore });

            StringBuilder problemTextBuilder = new StringBuilder();
            var testAnswerItems = assessment.GetTestResult(PatientTest).OrderBy(p => p.QuestionChoseEntity.QuestionEntity.ItemNo).ToList();
            foreach (var answerItem in testAnswerItems)
            {
                // Answers scoring 3 or more have their item number appended, each followed by an
                // enumeration comma, in item-number order.
                if (answerItem.QuestionChoseEntity.Score >= 3)
                {
                    problemTextBuilder.AppendFormat("{0}、", answerItem.QuestionChoseEntity.QuestionEntity.ItemNo);
                }
            }
            String mess = "";
            // The four ranges are below 50, 50 to under 60, 60 to under 70, and 70 or more, so
            // exactly one branch sets the score line and message for any ordinary number. For
            // example, 50.0 falls in the second range and 69.99 in the third.
            if (totalScore < 50)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分      &nbsp;&nbsp;&nbsp;&nbsp;无明显抑郁症状 ", sumScore,totalScore);
                mess = "    根据您对SDS问题的回答，目前没有发现您有抑郁的症状。";
            }
            if (totalScore >= 50 && totalScore < 60)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;轻度抑郁症状", sumScore,totalScore);
                mess = "    根据您对SDS问题的回答，目前您可能存在轻微到轻度的抑郁症状。常见的表现有容易疲劳、注意力不集中、兴趣减退、睡眠质量下降、心情压抑、身体不适、情绪不高、灵活性降低、幽默感减退、容易犹豫不决和不知所措。 ";
            }
            if (totalScore>=60&&totalScore<70)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;中度抑郁症状", sumScore,totalScore);
                mess = "    根据您对SDS问题的回答，目前您可能存在中度的抑郁症状。容易疲劳、工作和学习效率下降、怀疑自己的能力、注意力不集中、反应迟钝、兴趣减退、睡眠质量下降、经常犹豫不决、身体不适、心情压抑、不愉快。也可能出现自责自罪，或自杀的想法和念头。";
            }
            if (totalScore>=70)
            {
                labelTotalScore.Html = string.Format("粗分：<u> {0} </u> 分　　标准分：<u>{1}</u>分       &nbsp;&nbsp;&nbsp;&nbsp;重度抑郁症状", sumScore,totalScore);
                mess = "    根据您对SDS问题的回答，目前您可能存在重度的抑郁症状。情绪非常低落、感觉毫无生气、思维效率降低、兴趣减退、感到无助无望、经常犹豫不决和不知所措、怀疑自己的能力、睡眠不好、难以集中注意力等。或出现便秘、心悸、食欲减退、体重减轻的躯体症状。并经常有自责自罪，或自杀的想法和念头。";
            }
            labelResultDescription.Text = mess;
            // This removes only runs of five spaces; the four-space indent at the start of each
            // message is kept.
            labelResultDescription.Text = labelResultDescription.Text.Replace("     ", "");
            // The font is applied after the Html content has been set.
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 12);
            // The footer is filled from here as part of the body step, so the signature and print
            // date are set before the export below.
            OnSetReportFooter();

            //定制PDF数据
            #region
            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            // These export options take effect at the ExportToPdf call further down, so they must
            // be set before it.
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
            XmlDocument xml = new XmlDocument();
            // The upload host comes from the conn attribute of the sqlconn element named sql in
            // this file; if the element or attribute is missing, dereferencing it throws before
            // anything is exported.
            xml.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode node = xml.SelectSingleNode("//sqlconn[@name='sql']");
            string connStr_11 = node.Attributes["conn"].Value;

            DataAccess sollalix_interface = new DataAccess();
            // The file name joins the patient number, patient name, logged-in user and the current
            // date and time, with ':' replaced by '-' so it forms a valid file name; for example,
            // "14:30" becomes "14-30".
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written locally first, because the upload reads the file from this same
            // path.
            this.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + filename);
            // This is the public address recorded in pdf_lists, and it assumes the server exposes
            // uploaded files under /webdata/.
            string url = @"http://" + connStr_11 + @"/webdata/" + filename;
            // If the upload fails, the method returns before any database work, so no pdf_lists
            // row is written or changed.
            if (!uploadFileByHttp("http://" + connStr_11 + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + filename))
            {
                return;
            }
            // Rows[0] requires the patient number to match at least one Patient row; with none it
            // throws.
            string HosptialMedical = sollalix_interface.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = sollalix_interface.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // Any existing row for this report name, patient and test date has its URL
                // replaced. When no row matches, Rows[0] throws and control falls to the catch
                // block, which inserts a new row instead.
                int icount = Convert.ToInt32(sollalix_interface.tcdataTable("select * from [pdf_lists] where names ='抑郁自评量表结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                sollalix_interface.Update("update [pdf_lists] set urls = '" + SqlText(url) + "' where pid = " + icount);
            }
            catch (Exception ex)
            {
                // The insert stores the same report name and short test date that the lookup above
                // matches on, so the next run for the same test date updates this row instead of
                // adding another.
                sollalix_interface.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('抑郁自评量表结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(url) + "','" + SqlText(HosptialMedical) + "','" + SqlText(ks_num) + "')");
            }
        }
        /// <summary>
        /// Doubles every single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien. A null input returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns true only when the local file exists and WebClient.UploadFile completes an HTTP
        /// POST without throwing. A missing file shows a message box and returns false, and any
        /// exception during the upload also returns false without a message.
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
                client.UploadFile(webUrl, "POST", localFileName);
            }
            catch (WebException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The signature uses the logged-in user's full name, and the date is today's date in long
        /// format, not the test date.
        /// </summary>
        protected override void OnSetReportFooter() {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the report: every visible control sits in ReportHeader at fixed float
        /// coordinates, except the disclaimer label, which is in BottomMargin. The rich text boxes
        /// start from RTF strings stored in the class's resources, and BeginInit/EndInit bracket
        /// the setup so property changes are applied together.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SdsReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText9 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText8 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText7 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText6 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 44.875F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 24.16666F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel6, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrRichText9,
            this.xrRichText8,
            this.xrRichText7,
            this.xrRichText6,
            this.xrRichText3,
            this.xrRichText4,
            this.xrRichText2,
            this.xrRichText1,
            this.xrLabel3,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrTable1,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.xrLabel2,
            this.labelResultDescription,
            this.labelMan,
            this.printDate});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReportHeader.HeightF = 713.0603F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText9
            // 
            this.xrRichText9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrRichText9.LocationFloat = new DevExpress.Utils.PointFloat(114.3077F, 485.4456F);
            this.xrRichText9.Name = "xrRichText9";
            this.xrRichText9.SerializableRtfString = resources.GetString("xrRichText9.SerializableRtfString");
            this.xrRichText9.SizeF = new System.Drawing.SizeF(413.5559F, 23.00006F);
            this.xrRichText9.StylePriority.UseFont = false;
            // 
            // xrRichText8
            // 
            this.xrRichText8.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText8.LocationFloat = new DevExpress.Utils.PointFloat(158.0575F, 547.2604F);
            this.xrRichText8.Name = "xrRichText8";
            this.xrRichText8.SerializableRtfString = resources.GetString("xrRichText8.SerializableRtfString");
            this.xrRichText8.SizeF = new System.Drawing.SizeF(486.4725F, 15.8147F);
            this.xrRichText8.StylePriority.UseFont = false;
            // 
            // xrRichText7
            // 
            this.xrRichText7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrRichText7.LocationFloat = new DevExpress.Utils.PointFloat(158.0575F, 524.2604F);
            this.xrRichText7.Name = "xrRichText7";
            this.xrRichText7.SerializableRtfString = resources.GetString("xrRichText7.SerializableRtfString");
            this.xrRichText7.SizeF = new System.Drawing.SizeF(343.7644F, 23F);
            this.xrRichText7.StylePriority.UseFont = false;
            // 
            // xrRichText6
            // 
            this.xrRichText6.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(158.0576F, 508.4457F);
            this.xrRichText6.Name = "xrRichText6";
            this.xrRichText6.SerializableRtfString = resources.GetString("xrRichText6.SerializableRtfString");
            this.xrRichText6.SizeF = new System.Drawing.SizeF(486.4725F, 15.81476F);
            this.xrRichText6.StylePriority.UseFont = false;
            // 
            // xrRichText3
            // 
            this.xrRichText3.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 469.631F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(486.4725F, 15.81464F);
            this.xrRichText3.StylePriority.UseFont = false;
            // 
            // xrRichText4
            // 
            this.xrRichText4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(158.0576F, 446.631F);
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            this.xrRichText4.SizeF = new System.Drawing.SizeF(343.7643F, 23F);
            this.xrRichText4.StylePriority.UseFont = false;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Font = new System.Drawing.Font("宋体", 11F);
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(162.5F, 423F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(486.4725F, 23.63104F);
            this.xrRichText2.StylePriority.UseFont = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(144.7917F, 399.2022F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(383.0719F, 23F);
            this.xrRichText1.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(175.1207F, 376.2023F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(352.7429F, 22.99997F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = " 症状                       得分频率";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 353.2023F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例学府";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "抑郁自评量表(SDS)结果分析报告单";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 205.8333F);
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
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241D;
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
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 563.0751F);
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
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 586.0751F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 49.66248F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(306.5593F, 646.5705F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(161.9968F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(490.6282F, 646.5704F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(196.3718F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(241.1626F, 25.5F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // SdsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(64, 66, 24, 70);
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
