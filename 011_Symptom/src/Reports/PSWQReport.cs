/*
 * Builds the printed result sheet for a 16-item worry questionnaire on a DevExpress report, then
 * exports it as a PDF, uploads the file over HTTP and records its link in a database table. The
 * overridden hooks fill the header, the patient table and the body. OnSetReportBody scores the
 * answers, picks one of four result bands, lists the items counted at 3, 4 or 5, fills the footer
 * itself and only then exports. The stored date is parsed back from cellTestDate, so the body step
 * depends on that cell already holding the text the patient-info hook wrote. All layout comes from
 * InitializeComponent, which must run before any hook touches a label.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using BrilaTor.Dictionary;
using Common;
using Common.Dictionary;

namespace Symptom.Reports
{
    using System.Net;
    using System.Text;
    using System.IO;

    public class PSWQReport : ReportBase
    {
        public PSWQReport()
        {
            // Creates every label and cell that the hooks below write to, so it has to run before
            // any other member touches them.
            InitializeComponent();
            this.DisplayName = "状态担忧问卷";
        }

        /// <summary>
        /// Fills the header labels from the assessment and the test record. The inpatient-number
        /// label is written only when the patient's treatment code looks up to "住院"; otherwise it
        /// keeps the empty text the designer left it.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
			Torvivan.DataAccess h = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (TreatmentModelKeys.Instance[data.PatientEntity.Treatment].ValueAsString == "住院")
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
        }

        /// <summary>
        /// Copies patient fields into the table cells, turning coded fields into display text
        /// through the dictionary singletons. The test date is written with the long date pattern
        /// "D", and OnSetReportBody later reads this same text back with DateTime.Parse, so both
        /// must agree under the current culture.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance[data.PatientEntity.Sex].ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance[data.PatientEntity.People].ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance[data.PatientEntity.Marital].ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance[data.PatientEntity.Education].ValueAsString;

            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = ProfessionKeys.Instance[data.PatientEntity.Profession].ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c. Null stays null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name fixes which answer lands in each slot a[0] to a[15]. The code reads
            // sixteen entries, so fewer scores throw IndexOutOfRangeException before anything is
            // drawn.
            var a = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Each score is rounded to a whole number by formatting it with "N0" and parsing it
            // back. Slots 0, 1, 2, 9 and 14 are reverse-keyed as 6 minus the score, so an answer
            // of 2 counts as 4 and an answer of 5 counts as 1; the other slots count as given.
            int a1 = 6-int.Parse(a[0].GetScore().ToString("N0"));
            int a2 =6-int.Parse(a[1].GetScore().ToString("N0"));
            int a3 = 6-int.Parse(a[2].GetScore().ToString("N0"));

            int a4 = int.Parse(a[3].GetScore().ToString("N0"));
            int a5 = int.Parse(a[4].GetScore().ToString("N0"));
            int a6 = int.Parse(a[5].GetScore().ToString("N0"));
            int a7 = int.Parse(a[6].GetScore().ToString("N0"));
            int a8 = int.Parse(a[7].GetScore().ToString("N0"));
            int a9 = int.Parse(a[8].GetScore().ToString("N0"));

            int a10 = 6 - int.Parse(a[9].GetScore().ToString("N0"));
            int a11 = int.Parse(a[10].GetScore().ToString("N0"));
            int a12 = int.Parse(a[11].GetScore().ToString("N0"));
            int a13 = int.Parse(a[12].GetScore().ToString("N0"));
            int a14 = int.Parse(a[13].GetScore().ToString("N0"));
            int a15 = 6 - int.Parse(a[14].GetScore().ToString("N0"));
            int a16 = int.Parse(a[15].GetScore().ToString("N0"));

            int  total = 0;

            // Sums all sixteen counted values. If every count lies between 1 and 5, the total lies
            // between 16 and 80.
            total = a1 + a9 + a10 + a11 + a12 + a13 + a14 + a15 + a16 + a2 + a3 + a4 + a5 + a6 + a7 + a8;
            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", total);//*****总分*****
            // The four ranges (below 30, 30 to 51, 52 to 64, 65 and up) do not overlap and cover
            // every integer, so exactly one message is set whatever the order of the blocks. For
            // example, 51 gives 轻度忧虑, while 52 falls into the next band.
            if (total >= 52 && total < 65)
            {
                this.labelResult.Html = string.Format("评定结果：有一些担忧问题的人");
            }
            if (total >= 65)
            {
                this.labelResult.Html = string.Format("评定结果：真正的慢性担忧者");
            }
            if (total >= 30 && total < 52)
            {
                this.labelResult.Html = string.Format("评定结果：轻度忧虑");
            }
            if (total < 30)
            {
                this.labelResult.Html = string.Format("评定结果：没有焦虑");
            }
            // Groups item texts by their counted, already reversed value of 3, 4 or 5; items
            // counting 1 or 2 appear in no list. A reversed item is filed by its counted value, so
            // an answer of 1 in slot 0 puts its text under the 5-point heading.
            string result3 = string.Empty;
            string result4 = string.Empty;
            string result5 = string.Empty;
            if (a1 == 3)
            {
                result3 += "如果我没有足够的时间做事情，我就不会担忧它。\n";
            }
            if (a1 == 4)
            {
                result4 += "如果我没有足够的时间做事情，我就不会担忧它。\n";
            }
            if (a1 == 5)
            {
                result5 += "如果我没有足够的时间做事情，我就不会担忧它。\n";
            }
            if (a9 == 3)
            {
                result3 += "担忧淹没了我。\n";
            }
            if (a9 == 4)
            {
                result4 += "担忧淹没了我。\n";
            }
            if (a9 == 5)
            {
                result5 += "担忧淹没了我。\n";
            }
            if (a10 == 3)
            {
                result3 += "我没有担忧的倾向。\n";
            }
            if (a10 == 4)
            {
                result4 += "我没有担忧的倾向。\n";
            }
            if (a10 == 5)
            {
                result5 += "我没有担忧的倾向。\n";
            }
            if (a11 == 3)
            {
                result3 += "许多事情让我担忧.\n";
            }
            if (a11 == 4)
            {
                result4 += "许多事情让我担忧.\n";
            }
            if (a11 == 5)
            {
                result5 += "许多事情让我担忧.\n";
            }
            if (a12 == 3)
            {
                result3 += "我知道我没有必要担忧，可是我控制不了它。\n";
            }
            if (a12 == 4)
            {
                result4 += "我知道我没有必要担忧，可是我控制不了它。\n";
            }
            if (a12 == 5)
            {
                result5 += "我知道我没有必要担忧，可是我控制不了它。\n";
            }
            if (a13 == 3)
            {
                result3 += "当我遇到压力的时候,我就会有很多担忧。\n";
            }
            if (a13 == 4)
            {
                result4 += "当我遇到压力的时候,我就会有很多担忧。\n";
            }
            if (a13 == 5)
            {
                result5 += "当我遇到压力的时候,我就会有很多担忧。\n";
            }
            if (a14 == 3)
            {
                result3 += "我总是担忧一些事情。\n";
            }
            if (a14 == 4)
            {
                result4 += "我总是担忧一些事情。\n";
            }
            if (a14 == 5)
            {
                result5 += "我总是担忧一些事情。\n";
            }
            if (a15 == 3)
            {
                result3 += "我很容易消除那些令人不安的想法.\n";
            }
            if (a15 == 4)
            {
                result4 += "我很容易消除那些令人不安的想法.\n";
            }
            if (a15 == 5)
            {
                result5 += "我很容易消除那些令人不安的想法.\n";
            }
            if (a16 == 3)
            {
                result3 += "一旦我做完了一件事情，我就开始担忧需要我做的其他事情。\n";
            }
            if (a16 == 4)
            {
                result4 += "一旦我做完了一件事情，我就开始担忧需要我做的其他事情。\n";
            }
            if (a16 == 5)
            {
                result5 += "一旦我做完了一件事情，我就开始担忧需要我做的其他事情。\n";
            }
            if (a2 == 3)
            {
                result3 += "我从来不担忧任何事。\n";
            }
            if (a2 == 4)
            {
                result4 += "我从来不担忧任何事。\n";
            }
            if (a2 == 5)
            {
                result5 += "我从来不担忧任何事。\n";
            }
            if (a3 == 3)
            {
                result3 += "当不再有任何让我能关心的问题的时候，我就一点也不担忧了。\n";
            }
            if (a3 == 4)
            {
                result4 += "当不再有任何让我能关心的问题的时候，我就一点也不担忧了。\n";
            }
            if (a3 == 5)
            {
                result5 += "当不再有任何让我能关心的问题的时候，我就一点也不担忧了。\n";
            }
            if (a4 == 3)
            {
                result3 += "我这一辈子就是一个担忧的人。\n";
            }
            if (a4 == 4)
            {
                result4 += "我这一辈子就是一个担忧的人。\n";
            }
            if (a4 == 5)
            {
                result5 += "我这一辈子就是一个担忧的人。\n";
            }
            if (a5 == 3)
            {
                result3 += "我感觉到我一直在担忧着。\n";
            }
            if (a5 == 4)
            {
                result4 += "我感觉到我一直在担忧着。\n";
            }
            if (a5 == 5)
            {
                result5 += "我感觉到我一直在担忧着。\n";
            }
            if (a6 == 3)
            {
                result3 += "一旦我开始担忧，我就停不下来。\n";
            }
            if (a6 == 4)
            {
                result4 += "一旦我开始担忧，我就停不下来。\n";
            }
            if (a6 == 5)
            {
                result5 += "一旦我开始担忧，我就停不下来。\n";
            }
            if (a7 == 3)
            {
                result3 += "我每时每刻都在担忧。\n";
            }
            if (a7 == 4)
            {
                result4 += "我每时每刻都在担忧。\n";
            }
            if (a7 == 5)
            {
                result5 += "我每时每刻都在担忧。\n";
            }
            if (a8 == 3)
            {
                result3 += "在一件事情完成之前，我会一直担忧着。\n";
            }
            if (a8 == 4)
            {
                result4 += "在一件事情完成之前，我会一直担忧着。\n";
            }
            if (a8 == 5)
            {
                result5 += "在一件事情完成之前，我会一直担忧着。\n";
            }
            // All three headings are always written, even when a list under them is empty. The two
            // fonts are set after the rich-text content has been assigned.
            this.labelResultDescription.Text = "\n得分3分的项目：\n" + result3+"\n得分4分的项目：\n"+result4+"\n得分5分的项目：\n"+result5;
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 12F);
            this.labelResult.Font = new System.Drawing.Font("宋体", 12F);
            // Fills the footer here, before ExportToPdf, so the exported file already carries the
            // signer and the print date.
            OnSetReportFooter();
            // These PDF options are set on the report itself and take effect for the ExportToPdf
            // call below: compressed output, low JPEG quality, two fonts never embedded and fixed
            // document properties.
            PdfExportOptions pdfExportOptions = this.ExportOptions.Pdf;

            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Low; 

            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New"; 

            pdfExportOptions.DocumentOptions.Application = "Test Application"; 
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title"; 
            pdfExportOptions.PageRange = "";

            // Reads the host from the "sql" node's conn attribute in DataConn.xml. This runs
            // outside the try, so a missing file, node or attribute throws out of this method
            // instead of ending in the message box.
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");

			System.Xml.XmlNode node = xml.SelectSingleNode("//sqlconn[@name='sql']");

			String hosts = node.Attributes["conn"].Value;

            try
            {
                Torvivan.DataAccess hh = new Torvivan.DataAccess();
                // Joins patient number, patient name and the user's full name with underscores,
                // then appends the long date and the short time with colons replaced by hyphens.
                // The same name is used for the local file, the upload and the stored link.
                string names = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" +
                               SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + names);
                // Looks up the patient row by number twice, once for each column. If no row
                // exists, Rows[0] throws and the outer catch shows the message, after the PDF has
                // already been written to disk.
                string pp_ip = hh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_nums = hh.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // The link below is recorded only when the upload returned true.
                if (!this.uploadFileByHttp("http://" + hosts + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + names))
                    return;
                // Points at the uploaded copy, using the same host and file name as the upload.
                string urls = "http://" + hosts + "/webdata/" + names;
                try
                {
                    // Works as update-or-insert. If a row with this report name, patient number
                    // and date exists, its urls is replaced. When none matches, Rows[0] throws and
                    // the catch inserts a new row; any other failure in the query or the update
                    // also falls through to the insert.
                    DataTable dt = hh.tcdataTable(
                        "select * from [pdf_lists] where names ='状态担忧问卷结果分析报告单' and user_id ='" +
                        SqlText(data.PatientEntity.PatientNumber) + "' and times='" +
                        DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'");
                    int pid = Convert.ToInt32(dt.Rows[0]["pid"].ToString());
                    hh.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + pid);
                }
                catch (Exception ex)
                {
                    hh.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('状态担忧问卷结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(urls) + "','" + SqlText(pp_ip) + "','" + SqlText(ks_nums) + "')");

                }
            }
            catch (Exception ex)
            {
                // Any exception from the export, the lookups or the insert ends here as a message
                // box, and the method then returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when UploadFile finishes without an exception. A missing file shows a
        /// message and returns false, while any upload error is swallowed into false with no
        /// message, so the caller cannot tell these two cases apart.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)//这里的URL指的是处理文件上传的服务端  
        {
            //检查文件是否存在  
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient wc = new WebClient();//实例化 webClient类  
                wc.UploadFile(webUrl, "POST", localFileName);//上传文件,客户端的src    
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The signer is the logged-in user's full name, and the date is today's long date rather
        /// than the test date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = string.Format("{0}", DateTime.Today.ToLongDateString());
        }

        #region 设计器组件

        /// <summary>
        /// Releases the designer container when called with disposing true, then lets the base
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

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        private ReportFooterBand ReportFooter;
        private XRLabel labelMan;
        private XRLabel printDate;
        /// <summary>
        /// The three result fields are rich-text controls; the body fills the total and the result
        /// through Html and the item lists through Text.
        /// </summary>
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
        /// The header band holds the title block, the patient table and every result control, the
        /// footer holds the signer and the date, and the bottom margin holds the disclaimer beside
        /// the page info. The BeginInit/EndInit pairs bracket the setup so that the rich-text
        /// controls and the table apply their settings together. The rich-text controls start from
        /// RTF stored in the resource file and are overwritten at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSWQReport));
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
            this.labelAgency.Text = "演示诊疗中心";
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
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(16.00002F, 408.1606F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(16.00002F, 385.1606F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(13.50002F, 362.1606F);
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
            this.labelMake.Text = "演示单位";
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
            this.labelTitle.Text = "Penn状态担忧问卷(PSWQ)";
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            // PSWQReport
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

        #endregion
    }
}
