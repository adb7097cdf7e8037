/*
 * Builds the result sheet for the 婴儿～初中学生社会生活能力量表 and publishes it as a PDF. The OnSet* overrides
 * fill designer-laid labels and tables from a TestOfPatient and its AssessmentInfo. The body
 * override takes the assessment's total, maps it through an age band to a standard score and a
 * rating, and exports the report to a PDF under the startup folder. It then posts the PDF to a
 * host read from DataConn.xml. Only after a successful upload does it update or insert a pdf_lists
 * row holding the file's URL. The test date that the patient-info override writes into
 * cellTestDate is read back later as the date of that row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data.DataModel;
using Common.Dictionary;
using SystemKernel.Authorization.Member;
using BrilaTor.Dictionary;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Net;
using Torvivan;


namespace Symptom.Reports
{
    public class BmReport : ReportBase
    {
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
        /// <summary>
        /// Two-row score grid: row 0 holds subscale titles and row 1 their scores. Each row has a
        /// caption cell at index 0, so the six designer score columns sit at indexes 1 to 6.
        /// </summary>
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
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRTableCell xrTableCell22;
        private XRTableCell cellScore6;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text controls filled through Html in OnSetReportBody, so the total and the standard
        /// score can be shown underlined.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRRichText labelResult;
        private XRLabel xrLabel3;
        /// <summary>
        /// Holds the hospital number line; the designer leaves it without text, and
        /// OnSetReportHeader writes it only when the treatment key maps to 住院.
        /// </summary>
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
        /// <summary>
        /// Filled with the long date form of data.Modified. OnSetReportBody later parses this text
        /// back into a date for the pdf_lists lookup and insert, so its format must stay readable
        /// by DateTime.Parse.
        /// </summary>
        private XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the designer layout first so every control field exists, then sets the name under
        /// which the report is shown.
        /// </summary>
        public BmReport()
            : base()
        {
            InitializeComponent();
            DisplayName = "婴儿～初中学生社会生活能力量表结果报告单";


        }

        /// <summary>
        /// Writes the agency, title and identifiers into the header band, replacing the designer
        /// placeholder text of labelPatientNumber and labelHeardTest.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {

            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            // The text in labelMake comes from ReportMaker.getmake() and replaces the designer default.
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hala = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The treatment key is translated through TreatmentModelKeys and compared with the
            // literal 住院. For any other value xrLabel4 keeps its empty designer text, so no
            // hospital number line appears.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// Translates each coded patient attribute to display text through its dictionary singleton
        /// and fills the info table; region is copied as stored.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;

            // Whatever text Address holds, numeric or not, is shown with 岁 appended.
            cellAge.Text = data.PatientEntity.Address + "岁";

            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" format gives the current culture's long date pattern; OnSetReportBody parses
            // this text back later.
            cellTestDate.Text = data.Modified.ToString("D");


        }
        /// <summary>
        /// Fills the score grid, rates the total by age band, and writes the result labels and
        /// footer. It then exports, uploads and records the PDF. Each later step depends on the one
        /// before: a failed upload returns early, so no database row points at a file that was not
        /// posted.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {

            // Score i goes to column i + 1 because column 0 of each row holds the 领域 or 得分
            // caption; the designer rows have six score columns after it.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                tableScore.Rows[0].Cells[i + 1].Text = assessment.Scores[i].Title;
                // N0 rounds to a whole number with group separators; for example, a score of 12.6
                // prints as 13.
                tableScore.Rows[1].Cells[i + 1].Text = assessment.Scores[i].GetScore().ToString("N0");
            }
            // The rating below uses the assessment's own total, not the cell values written above.
            double totalScore = assessment.TotalScore.GetTotalScore();


            // result and values stay empty when no band test below matches. The report then prints
            // an empty underline and a bare 评定结果 label.
            int ageYears = 0;
            string result = "";
            string values = "";
            // The age is parsed from the Address field, the same field shown in the age cell with
            // "岁" appended; a value that is not an integer matches no band. Because ageYears is an
            // int, an age under one year is stored as 0 and uses the first band.
            if (!int.TryParse(data.PatientEntity.Address, out ageYears))
            {
                ageYears = -1;
            }

            // The four age bands are 0, 1–2, 3–5, and 6 and over. Within a band each test is a
            // separate if, so when two tests match, the later assignment wins.
            if (ageYears >= 0 && ageYears < 1)
            {

                // Under one year, a total of exactly 4 satisfies both this test and the next, so
                // it ends as 标准分 10, 正常. A non-integer total between two ranges, such as 10.5,
                // matches none and leaves both strings empty.
                if (totalScore <= 4)
                {
                    result = "标准分 : 9分 ";
                    values = "边缘";

                }
                if (totalScore >= 4 & totalScore <= 10)
                {
                    result = "标准分 : 10分 ";
                    values = "正常";

                }

                if (totalScore >= 11 & totalScore <= 14)
                {
                    result = "标准分 : 11分 ";
                    values = "高常";

                }
                if (totalScore >= 15 & totalScore <= 18)
                {
                    result = "标准分 : 12分 ";
                    values = "优秀";

                }
                if (totalScore > 18)
                {
                    result = "标准分 : 13分 ";
                    values = "极优秀";

                }
            }
            // Ages 1 and 2: for example, a total of 40 falls in 33–53 and gives 标准分 10, 正常.
            if (ageYears >= 1 && ageYears < 3)
            {
                if (totalScore <= 23)
                {

                    result = "标准分 : 8分 ";
                    values = "轻度";

                }
                if (totalScore >= 24 & totalScore <= 32)
                {
                    result = "标准分 : 9分 ";

                    values = "边缘";

                }
                if (totalScore >= 33 & totalScore <= 53)
                {
                    result = "标准分 : 10分 ";
                    values = "正常";

                }
                if (totalScore >= 54 & totalScore <= 63)
                {
                    result = "标准分 : 11分 ";
                    values = "高常";

                }

                if (totalScore >= 64 & totalScore <= 73)
                {
                    result = "标准分 : 12分 ";
                    values = "优秀";

                }
                if (totalScore > 73)
                {
                    result = "标准分 : 13分 ";
                    values = "极优秀";

                }
            }
            // Ages 3 to 5 use eight ranges, from 标准分 6 (重度) at 22 or less up to 13 (极优秀) above
            // 123.
            if (ageYears >= 3 && ageYears < 6)
            {
                if (totalScore <= 22)
                {
                    result = "标准分 : 6分 ";
                    values = "重度";


                }
                if (totalScore >= 23 & totalScore <= 37)
                {
                    result = "标准分 : 7分 ";
                    values = "中度";


                }
                if (totalScore >= 38 & totalScore <= 51)
                {
                    result = "标准分 : 8分 ";
                    values = "轻度";


                }
                if (totalScore >= 52 & totalScore <= 65)
                {
                    result = "标准分 : 9分 ";
                    values = "边缘";


                }
                if (totalScore >= 66 & totalScore <= 95)
                {
                    result = "标准分 : 10分 ";
                    values = "正常";


                }
                if (totalScore >= 96 & totalScore <= 109)
                {
                    result = "标准分 : 11分 ";
                    values = "高常";


                }
                if (totalScore >= 110 & totalScore <= 123)
                {
                    result = "标准分 : 12分 ";
                    values = "优秀";


                }
                if (totalScore > 123)
                {
                    result = "标准分 : 13分 ";
                    values = "极优秀";


                }

            }
            // Six and over has no upper age bound; for example, a total of 126 lies in 125–127 and
            // gives 标准分 11, 高常.
            if (ageYears >= 6)
            {

                if (totalScore <= 52)
                {
                    result = "标准分 : 6分 ";
                    values = "重度";


                }
                if (totalScore >= 53 & totalScore <= 66)
                {
                    result = "标准分 : 7分 ";
                    values = "中度";


                }
                if (totalScore >= 67 & totalScore <= 80)
                {
                    result = "标准分 : 8分 ";
                    values = "轻度";


                }
                if (totalScore >= 81 & totalScore <= 95)
                {
                    result = "标准分 : 9分 ";
                    values = "边缘";


                }
                if (totalScore >= 96 & totalScore <= 124)
                {
                    result = "标准分 : 10分 ";
                    values = "正常";


                }
                if (totalScore >= 125 & totalScore <= 127)
                {
                    result = "标准分 : 11分 ";
                    values = "高常";


                }
                if (totalScore >= 128 & totalScore <= 130)
                {
                    result = "标准分 : 12分 ";
                    values = "优秀";


                }
                if (totalScore > 130)
                {
                    result = "标准分 : 13分 ";
                    values = "极优秀";


                }

            }



            // totalScore uses default double formatting, so 57 prints as 57 and 57.5 as 57.5.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分　", totalScore);
            labelResult.Html = string.Format("<u> {0} </u>", result);
            labelResultDescription.Text = string.Format("评定结果: {0} ", values);

            // Fonts are set after the Html content, which puts both rich-text controls in 12 pt 宋体
            // instead of the designer's 11 pt.
            labelTotalScore.Font = new Font("宋体", (float)12);
            labelResult.Font = new Font("宋体", (float)12);


            // The footer is filled here so the signature and print date are in place before the
            // PDF is exported below.
            OnSetReportFooter();

            #region PDF 导出

            // These options belong to the report's own export settings, so they take effect on the
            // ExportToPdf call further down.
            DevExpress.XtraPrinting.PdfExportOptions opt = base.ExportOptions.Pdf;

            // Enable compression of the created document.
            opt.Compressed = true;

            // Setting the JPEG image compression quality.
            opt.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;

            // Specify that Tahoma and Courier New fonts shouldn't be embedded to a created document.
            opt.NeverEmbeddedFonts = "Tahoma;Courier New";

            // Specify document information.
            opt.DocumentOptions.Application = "Test Application";
            opt.DocumentOptions.Author = "DX Documentation Team";
            opt.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            opt.DocumentOptions.Subject = "Test Subject";
            opt.DocumentOptions.Title = "Test Title";

            opt.PageRange = "";
            // The server host comes from the conn attribute of the sqlconn element named sql in
            // Resources\DataConn.xml. It becomes the host part of both the PDF URL and the upload
            // URL. A missing file or node throws here, before any export.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xmlnode = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");
            string DataBase = xmlnode.Attributes["conn"].Value;
            DataAccess hala = new DataAccess();

            // The file name joins patient number, patient name, signing user, and the current long
            // date plus short time. Colons are replaced by hyphens so the name is valid on
            // Windows; for example, a short time of 14:05 becomes 14-05.
            string pdffile = data.PatientEntity.PatientNumber
                                                  + "_" + data.PatientEntity.PatientName
                                                  + "_" + LoginUserInfo.LoginUser.FullName
                                                  + "_" + DateTime.Today.ToLongDateString().Replace(":", "-")
                                                  + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written into Resources\webdata under the startup folder, and pactiial is
            // the URL expected for it under /webdata/ on the host once uploaded.
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + pdffile);
            string pactiial = "http://" + DataBase + "/webdata/" + pdffile;

            // Upload files from the local disk to the server.
            if (!uploadFileByHttp("http://" + DataBase + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + pdffile))
            {
                // Returning here skips all pdf_lists work: after a failed upload the local file
                // remains but no row refers to it.
                return;
            }
            // Both Patient queries take the first row for this patient number. Rows[0] throws if
            // there is none, and since this is outside the try, the method ends before any
            // pdf_lists write. The jiuzhenkahao and ks_num values are copied into a new pdf_lists
            // row in the catch below.
            string changhaokouhao = hala.tcdataTable("select * from [Patient] where PatientNumber = '"
                                                  + ToSqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();

            string kesheid = hala.tcdataTable("select * from [Patient] where PatientNumber = '"
                                                  + ToSqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // Lookup then update: a pdf_lists row with the same report name, patient number and
            // test date has its URL replaced. This way, regenerating the report for one test keeps
            // a single row.
            try
            {



                // times holds the test date in short date form, parsed from cellTestDate. Rows[0]
                // throws when no row matches, which sends control to the catch.
                int phid = Convert.ToInt32(hala.tcdataTable("select * from [pdf_lists] where names ='婴儿～初中学生社会生活能力量表结果报告单' and user_id ='"
                                            + ToSqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hala.Update("update [pdf_lists] set urls = '" + ToSqlText(pactiial) + "' where pid = " + phid + "");

            }
            catch (Exception e)
            {
                // Any exception from the try, including the case of no matching row, inserts a new
                // row. It carries the patient, the logged-in user as ys_id and ys_names, the test
                // date, the URL, and the two Patient values read above.
                hala.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('婴儿～初中学生社会生活能力量表结果报告单','"
                                                       + ToSqlText(data.PatientEntity.PatientNumber) + "','" + ToSqlText(data.PatientEntity.PatientName) + "','"
                                                       + ToSqlText(LoginUserInfo.LoginUser.UserId) + "','" + ToSqlText(LoginUserInfo.LoginUser.FullName) + "','"
                                                       + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + ToSqlText(pactiial) + "','" + ToSqlText(changhaokouhao) + "','" + ToSqlText(kesheid) + "')");


            }

            #endregion

        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// a'b becomes a''b. null is passed through, and concatenating it adds nothing to the
        /// statement.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Posts the file to webUrl with WebClient.UploadFile and returns whether it succeeded. A
        /// missing file is reported in a message box and returns false, as does any exception
        /// during the upload.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // Verify that the file exists.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                // Create a WebClient instance.
                WebClient webClientObj = new WebClient();
                // Upload the file to the URL.
                webClientObj.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {

                return false;
            }
            return true;
        }
        /// <summary>
        /// Signs the report with the logged-in user's full name and stamps today's long date;
        /// OnSetReportBody calls this before the export.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary>
        /// Disposes the designer component container when one was created, then lets the base
        /// report release its own resources.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BmReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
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
            this.titleScore6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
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
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例诊疗中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.labelResult,
            this.labelTotalScore,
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
            this.labelResultDescription,
            this.xrLabel4});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 885.4354F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(275.3633F, 433.0356F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(411.6367F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 433.0356F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(252.5F, 23F);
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例学院";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "婴儿～初中学生社会生活能力量表结果报告单";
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
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 421.6606F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(696.9999F, 7.375F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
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
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 63.69382F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5,
            this.titleScore6});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "领域";
            this.xrTableCell2.Weight = 0.31395353324483233D;
            // 
            // titleScore1
            // 
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.Text = "独立生活能力";
            this.titleScore1.Weight = 0.40479660537066986D;
            // 
            // titleScore2
            // 
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.Text = "运动能力";
            this.titleScore2.Weight = 0.4731235214716079D;
            // 
            // titleScore3
            // 
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.Text = "作业";
            this.titleScore3.Weight = 0.4125348736105097D;
            // 
            // titleScore4
            // 
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.Text = "交往";
            this.titleScore4.Weight = 0.40374591913869046D;
            // 
            // titleScore5
            // 
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.Text = "参加集体活动";
            this.titleScore5.Weight = 0.4150370562123323D;
            // 
            // titleScore6
            // 
            this.titleScore6.Name = "titleScore6";
            this.titleScore6.Text = "自我管理";
            this.titleScore6.Weight = 0.45180849095135744D;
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
            this.cellScore6});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.31395353324483233D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.40479660537066986D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.4731235214716079D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.4125348736105097D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.40374591913869046D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.4150370562123323D;
            // 
            // cellScore6
            // 
            this.cellScore6.Name = "cellScore6";
            this.cellScore6.Text = "--";
            this.cellScore6.Weight = 0.45180849095135744D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 467.69F);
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
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", (float)12);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 501.3979F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 384.0375F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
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
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", (float)12);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(451.0449F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", (float)12);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(451.0449F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(235.9551F, 23F);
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
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　  名: ";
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
            this.xrTableCell13.Text = "年　龄: ";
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
            this.xrTableCell14.Text = "婚　姻:";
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
            // BmReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion


    }
}
