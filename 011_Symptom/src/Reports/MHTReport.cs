/*
 * Fills a printed report for a child and adolescent mental health scale, exports it to PDF,
 * uploads the PDF over HTTP and records where it was stored. The header and patient-info overrides
 * copy patient fields and dictionary lookups into the designer's labels and cells. OnSetReportBody
 * writes eight factor scores into two tables. It reads the score cells back to choose
 * interpretation text, fills the footer, and then exports and uploads the PDF. Finally it updates
 * or inserts a pdf_lists row holding the resulting URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using Common;
using Common.Dictionary;
using Common;
using Torvivan;


namespace Symptom.Reports
{
    /// <summary>
    /// 儿童青少年心理健康量表(MHT)
    /// </summary>
    public partial class MHTReport : ReportBase
    {
        
        /// <summary>
        /// One interpretation sentence per factor, assigned only for scores of 3 or less or 8 or
        /// more; scores from 4 to 7 leave the field as it was, and a null field prints as nothing
        /// in string.Format.
        /// </summary>
        public string a1, a2, a3, a4, a5, a6, a7, a8;

        public MHTReport()
        {
            InitializeComponent();
            this.DisplayName = "心理健康诊断测验(MHT)";
        }

        /// <summary>
        /// Agency and title come from the assessment and replace the designer placeholders.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            DataAccess dataAccess = new DataAccess();
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The treatment key is turned into its display string; only the inpatient value fills
            // xrLabel4 with the hospital number, otherwise that label stays blank.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Each coded field is looked up in its dictionary singleton and shown as its display
        /// string.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text uses the current culture, and OnSetReportBody later parses
            // this same text with DateTime.Parse, so both steps must run under the same culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Scores are sorted by Name, so a factor's column depends on that sort. The first seven
        /// fill tableScore cells 1 to 7 (cell 0 holds the row label) and the eighth fills xrTable2.
        /// At least eight scores are required, or the indexing throws.
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            //设置titleScore/cellScore对应关系
            AssessmentInfo.ScoreInfo[] scores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            for (int i = 0; i < 7; i++)
            {
                this.tableScore.Rows[0].Cells[i + 1].Text = scores[i].Title;
                // "N0" rounds to a whole number, for example 7.6 becomes "8". The checks below
                // parse this text with Convert.ToInt32, so they must run after this loop.
                this.tableScore.Rows[1].Cells[i + 1].Text = scores[i].GetScore().ToString("N0");
            }
            this.xrTable2.Rows[0].Cells[1].Text = scores[7].Title;
            this.xrTable2.Rows[1].Cells[1].Text = scores[7].GetScore().ToString("N0");
           
            //分值

            if (Convert.ToInt32(this.cellScore1.Text) <= 3)
            { a1 = "学习焦虑：学习焦虑，学习不会受到困扰，能正确对待考试成绩."; }
            else if (Convert.ToInt32(this.cellScore1.Text) >= 8)
            { a1 = "学习焦虑：对考试怀有恐惧心理，无法安心学习，十分关心考试分数。这类人必须接受为他制订的有针对性的特别指导计划。"; }
            
            // Each later check follows the same rule on the next column: for example, 2 picks the
            // first sentence, 9 picks the second and 5 picks neither.
            if (Convert.ToInt32(this.cellScore2.Text) <= 3)
            { a2 = "对人焦虑：热情，大方，容易结交朋友。"; }
            else if (Convert.ToInt32(this.cellScore2.Text) >= 8)
            { a2 = "对人焦虑：过分注重自己的形象，害怕与人交往，退缩。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            if (Convert.ToInt32(this.cellScore3.Text) <= 3)
            { a3 = "孤独倾向：爱好社交，喜欢寻求刺激，喜欢与他人在一起。"; }
            else if (Convert.ToInt32(this.cellScore3.Text) >= 8)
            { a3 = "孤独倾向：孤独.抑郁，不善于与人交往，自我封闭。这类人必须接受为他制订的有针对性的特别指导计划。"; }
         
            if (Convert.ToInt32(this.cellScore4.Text) <= 3)
            { a4 = "自责倾向：自信，能正确看待失败。"; }
            else if (Convert.ToInt32(this.cellScore4.Text) >= 8)
            { a4 = "自责倾向：自卑，常怀疑自己的能力，常将失败.过失归咎于自己。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            // xrTableCell22 and xrTableCell17 are columns 5 and 7 of the score row, and
            // xrTableCell25 is the score cell of xrTable2.
            if (Convert.ToInt32(this.xrTableCell22.Text) <= 3)
            { a5 = "过敏倾向：敏感性较低，能较好地处理日常事物。"; }
            else if (Convert.ToInt32(this.xrTableCell22.Text) >= 8)
            { a5 = "过敏倾向：过于敏感，容易为一些小事而烦恼。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            if (Convert.ToInt32(this.cellScore6.Text) <= 3)
            { a6 = "身体症状：基本没有身体异常表现。"; }
            else if (Convert.ToInt32(this.cellScore6.Text) >= 8)
            { a6 = "身体症状：在极度焦虑的时候，会出现呕吐失眠.小便失禁等明显症状。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            if (Convert.ToInt32(this.xrTableCell17.Text) <= 3)
            { a7 = "恐怖倾向：基本没有恐怖感。"; }
            else if (Convert.ToInt32(this.xrTableCell17.Text) >= 8)
            { a7 = "恐怖倾向：对某些日常事物，如黑暗等，有较严重的恐怖感。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            if (Convert.ToInt32(this.xrTableCell25.Text) <= 3)
            { a8 = "冲动倾向：基本没有冲动。"; }
            else if (Convert.ToInt32(this.xrTableCell25.Text) >= 8)
            { a8 = "冲动倾向：十分冲动，自制力较差。这类人必须接受为他制订的有针对性的特别指导计划。"; }

            
            double total = assessment.TotalScore.GetTotalScore();//获取得分
            AssessmentInfo.LevelInfo level = assessment.GetAssessmentLevel(total);//获取结果等级

            // The eight sentences are joined into one HTML block, one per line, so a factor left
            // unset gives an empty line.
            this.labelResult.Html = string.Format("评定结果：<u></br>"
                                                                        + "{0}" + " </br> " + "{1}" + "</br>" + "{2}" + "</br>" + "{3}" + "</br>"
                                                                        + "{4}" + "</br>" + "{5}" + "</br>" + "{6}" + "</br>" + "{7}" + "</br>" + " </u>"
                , a1, a2, a3, a4, a5, a6, a7, a8);
            this.labelResult.Font = new System.Drawing.Font("宋体", 12);
            // The footer is filled here, before the export below, so the signature and print date
            // appear in the PDF.
            this.OnSetReportFooter();
           
            // These options belong to this report's ExportOptions and take effect in the
            // ExportToPdf call below: the PDF is compressed and images are saved at low JPEG
            // quality.
            DevExpress.XtraPrinting.PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";

            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";

            //配置文件抓取数据
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The conn attribute of the sqlconn node named sql is used below as the host part of
            // the upload and download URLs; if the node is absent, xn is null and reading its
            // attributes throws.
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            System.Xml.XmlNode xn = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string sqlconn = xn.Attributes["conn"].Value;//sqlsever
            
            DataAccess dataAccess = new DataAccess();
            // The file name joins patient number, patient name, logged-in user, date and time,
            // with colons turned into dashes; for example, a time of 14:05 becomes 14-05.
            string b = FileNamePart(data.PatientEntity.PatientNumber) + "_" + FileNamePart(data.PatientEntity.PatientName) + "_" +
                FileNamePart(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "_" + DateTime.Today.ToLongDateString().Replace(":", "-")
                + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            base.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + b);
            string url = "http://" + sqlconn + "/webdata/" + b;
            // If the upload fails, the method returns before any pdf_lists row is written.
            if (!this.uploadFileByHttp("http://" + sqlconn + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + b))
            {
                return;
            }
            
            // Both lookups read the first matching Patient row and throw if the patient number has
            // no row.
            string zcsj = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // An existing row for the same test name, patient and test date gets its URL
                // updated. Any exception here, including a missing row when Rows[0] is read, falls
                // through to the insert instead.
                int id = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='心理健康诊断测验(MHT)' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" +
                        DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                dataAccess.Update("update [pdf_lists] set urls = '" + SqlText(url) + "' where pid = " + id);
            }
            catch (Exception ex)
            {
                dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('心理健康诊断测验(MHT)','" +
                                SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" +
                                SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" +
                                SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" +
                                DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" +
                        SqlText(url) +
                                "','" + SqlText(zcsj) + "','" + SqlText(ks_num) + "')"); 
            }                                       
        }

        /// <summary>
        /// Doubling single quotes lets the value sit inside a quoted SQL literal, for example a'b
        /// becomes a''b; null passes through and concatenates as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each character that Path.GetInvalidFileNameChars reports is replaced with an underscore,
        /// so "a:b" becomes "a_b"; null returns null.
        /// </summary>
        private static string FileNamePart(string value)
        {
            if (value == null)
            {
                return null;
            }
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '_');
            }
            return value;
        }


        //该方法是通过Http上传方式来上传文件到指定的URl 地址。
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            //如果指定的文件不存在返回False
            if (!System.IO.File.Exists(localFileName))
            {
                // A missing local file is reported in a message box, and returning false makes
                // OnSetReportBody stop.
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            // WebClient.UploadFile sends the file in a POST request; any exception is swallowed
            // and reported only as false.
            try
            {
                System.Net.WebClient myWebClient = new System.Net.WebClient();
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                // Connection failed
                return false;
            }
            return true;
        }
        protected override void OnSetReportFooter()
        {
            // The signature uses the logged-in user's full name, and the date is the day the
            // report is built, not the test date.
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        private void xrLabel4_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }
    }
}
