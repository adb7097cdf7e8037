/*
 * Builds, fills and publishes a DevExpress report for the 耶鲁－布朗强迫症严重程度量表 scale. The ReportBase
 * overrides fill the agency header, the patient table, the score and result text and the signer
 * footer. OnSetReportBody also turns the two subscale scores into a severity text and exports the
 * report to a local PDF. It then uploads the PDF over HTTP to a host read from
 * Resources\DataConn.xml and stores the resulting URL in the pdf_lists table, updating a matching
 * row or inserting a new one. OnSetReportBody parses cellTestDate, so OnSetPatientInfo must fill
 * it first; OnSetReportBody calls OnSetReportFooter itself before the export.
 */
namespace Symptom.Reports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Common;
    using Common.Dictionary;
    using Data.DataModel;
    using BrilaTor.Dictionary;
    using SystemKernel.Authorization.Member;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Xml;
    using Torvivan;
    
    /// <summary>
    /// 强迫症评定量表报表
    /// </summary>
    public class QPZReport : ReportBase {
        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        /// <summary>
        /// Despite the generic name, this label shows the inpatient hospital number; its designer
        /// text is empty, so it stays blank unless OnSetReportHeader sets it.
        /// </summary>
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text control, so OnSetReportBody can set its Html and underline the total score.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRLabel labelResult;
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
        /// <summary>
        /// Holds the test date as a long-date string, which OnSetReportBody parses back into a date
        /// for the pdf_lists lookup and insert.
        /// </summary>
        private XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化 QPZReport 类的新实例
        /// </summary>
        public QPZReport() {
            InitializeComponent();
            // The same scale name is also the fixed value written to and matched in the pdf_lists
            // names column.
            this.DisplayName = "耶鲁－布朗强迫症严重程度量表";
        }

        /// <summary>
        /// 设置报表页眉
        /// </summary>
        /// <param name="data">原始数据</param>
        /// <param name="assessment">测试数据</param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {

                labelAgency.Text = assessment.Agency;
                labelTitle.Text = assessment.Title;
                labelMake.Text = ReportMaker.getmake();
                // The 心测号 is the test record's own Id, not the patient number on the next label.
                labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
                DataAccess fx = new DataAccess();
                labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
                // Only when the treatment key maps to the text 住院 is the hospital number shown;
                // for any other treatment xrLabel4 keeps its empty designer text.
                if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
                {
                    xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
                }
            
        }

        /// <summary>
        /// 设置病人信息
        /// </summary>
        /// <param name="data">原始数据</param>
        protected override void OnSetPatientInfo(TestOfPatient data) {
            cellPatientName.Text = data.PatientEntity.PatientName;
            // Each dictionary lookup turns a stored key into its display text, here and in the
            // lookups below.
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // The age cell is built from PatientEntity.Address with 岁 appended.
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern; OnSetReportBody later runs
            // DateTime.Parse on this text, so both must use the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置报表正文
        /// </summary>
        /// <param name="data">原始数据</param>
        /// <param name="assessment">测试数据</param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {

                // Sorting by Name gives the scores a fixed order: index 0 is shown as 强迫思维 and
                // index 1 as 强迫行为. At least two scores are required, or the indexing below throws.
                AssessmentInfo.ScoreInfo[] scoreInfoS = assessment.Scores.OrderBy(p => p.Name).ToArray();
                double totalScoreDou = assessment.TotalScore.GetTotalScore();

                AssessmentInfo.LevelInfo levelInfo = assessment.GetAssessmentLevel(totalScoreDou);

                labelTotalScore.Html = string.Format("总得分：<u> {0} </u> 分    强迫思维: {1}分    强迫行为: {2}分",
                    totalScoreDou,
                    scoreInfoS[0].GetScore().ToString("N0"),
                    scoreInfoS[1].GetScore().ToString("N0")
                   );

                // 计算强迫症状
                int num1 = Convert.ToInt32(scoreInfoS[0].GetScore().ToString("N0"));
                int num2 = Convert.ToInt32(scoreInfoS[1].GetScore().ToString("N0"));

                //评定结果

                string s = string.Empty;


                //1.
                if (num1 <= 5 && num2 > 5)
                {
                    if (num2 >= 6 && num2 <= 9) { s = "轻度强迫：脑子常出现某一念头，持续时间常在1个小时以内，偶发强迫动作，心理纠结，对工作生活影响小，需要心理治疗。"; }
                    if (num2 >= 10 && num2 <= 14) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                    if (num2 >= 15) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                }

                //2.
                if (num1 > 5 && num2 <= 5)
                {
                    if (num1 >= 6 && num1 <= 9) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                    if (num1 >= 10 && num1 <= 14) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                    if (num1 >= 15) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                }

                //3.
                if (num1 >= 5 && num2 >= 5)
                {
                    // 3.1
                    if (num1.Equals(num2))
                    {
                        if (num1 >= 6 && num1 <= 9) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                        if (num1 >= 10 && num1 <= 14) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                        if (num1 >= 15) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                    }

                    // 3.2
                    if (num1 > num2)
                    {
                        if (num1 >= 6 && num1 <= 9) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                        if (num1 >= 10 && num1 <= 14) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                        if (num1 >= 15) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                    }

                    // 3.3
                    if (num2 > num1)
                    {
                        if (num2 >= 6 && num2 <= 9) { s = "轻度强迫：脑子常出现某一念头，持续时间常在1个小时以内，偶发强迫动作，心理纠结，对工作生活影响小，需要心理治疗。"; }
                        if (num2 >= 10 && num2 <= 14) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                        if (num2 >= 15) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                    }
                }

                //4.
                if (num1 <= 5 && num2 <= 5)
                {
                    if ((num1 + num2) <= 5) { s = "无强迫症状"; }
                    if (((num1 + num2) >= 6) && ((num1 + num2) <= 15)) { s = "轻度强迫：脑子常出现某一念头，持续时间常在1个小时以内，偶发强迫动作，心理纠结，对工作生活影响小，需要心理治疗。"; }
                    if (((num1 + num2) >= 16) && ((num1 + num2) <= 25)) { s = "中度强迫：脑子反复出现没有必要的想法和重复动作，常常因为反强迫而纠结，翻来覆去，通常持续3-6小时，往往伴随抑郁和焦虑，明显影响工作和生活。需要心理治疗结合药物治疗。"; }
                    if (((num1 + num2) > 25)) { s = "重度强迫：脑子常常有不必要的想法明显干扰了工作生活，强迫行为明显和持续，持续时间常在6-8小时甚至更长。并且伴随心理生理症状，需要药物治疗或住院治疗。"; }
                }

                StringBuilder sb = new StringBuilder();
                Question[] tempQuestions = assessment.Result
                    .Where(p => p.QuestionChoseEntity.Score >= 3)
                    .Select(p => p.QuestionChoseEntity.QuestionEntity)
                    .ToArray();
                foreach (Question q in tempQuestions) {
                    int num = q.QuestionName.IndexOf("\\t");
                    sb.AppendFormat("{0}、{1}，", q.InternalId, q.QuestionName.Substring(num + 2));
                }
                // s stays empty if no block matched, and the result label then shows only its
                // prefix.
                this.labelResult.Text = string.Format("评定结果：{0}\r    ", s.ToString());
                // These 12-point fonts replace the 11-point fonts set in the designer.
                labelTotalScore.Font = new Font("宋体", 12f);
                labelResult.Font = new Font("宋体", 12f);
                // The footer is filled here so the PDF exported below already shows the signer and
                // the print date.
                OnSetReportFooter();


                DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions;
                // These options change the report's shared ExportOptions.Pdf, so they also apply
                // to any later PDF export of this instance. An empty PageRange exports every
                // page.
                pdfExportOptions = this.ExportOptions.Pdf;
                // Compression and low JPEG quality make the uploaded file smaller; Tahoma and
                // Courier New are not embedded in the PDF.
                pdfExportOptions.Compressed = true;
                pdfExportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
                pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
                pdfExportOptions.DocumentOptions.Application = "Test Application";
                pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
                pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
                pdfExportOptions.DocumentOptions.Subject = "Test Subject";
                pdfExportOptions.DocumentOptions.Title = "Test Title";
                pdfExportOptions.PageRange = string.Empty;


                // The XML node sqlconn with name 'sql' supplies, in its conn attribute, the host
                // used in both the upload URL and the stored PDF link. If the node is missing,
                // reading its attribute throws.
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(Application.StartupPath + @"\Resources\DataConn.xml");
                XmlNode node = xdoc.SelectSingleNode("//sqlconn[@name='sql']");

                string text = node.Attributes["conn"].Value;

                DataAccess dx = new DataAccess();
                // The file name has the form <PatientNumber>_<PatientName>_<user FullName>_<long
                // date><short time>.pdf. Colons become '-' because Windows file names cannot
                // contain ':'.
                string fname = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName +"_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":","-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                // The export uses the ExportOptions.Pdf values set above and writes into
                // Resources\webdata under the application folder.
                this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + fname);

                // Both values come from the first Patient row with this patient number, so a
                // missing row makes Rows[0] throw.
                string jiuzhenkahao = dx.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = dx.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // The link uses the same webdata folder and file name as the local export, so the
                // upload target must serve the file under that path.
                string pdfurl = "http://" + text + "/webdata/" + fname;
                // The link is stored in the database only if the upload succeeded.
                if (!this.uploadFileByHttp("http://"+ text + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + fname))
                {
                    return;
                }
                try
                {
                    // The lookup matches the fixed scale name, the patient number and the test
                    // date reduced to a short date. If no row is found, Rows[0] throws and control
                    // passes to the catch, which inserts a new row instead. Any other exception in
                    // this block, including from the update, also leads to an insert.
                    int pid = Convert.ToInt32(dx.tcdataTable("select * from [pdf_lists] where names ='" + "耶鲁－布朗强迫症严重程度量表" + "' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    dx.Update("update [pdf_lists] set urls = '" + EscapeSql(pdfurl) + "' where pid = " + pid);
                }
                catch (Exception)
                {
                    // The new row records the scale name, the patient, the logged-in user as
                    // ys_id/ys_names, the test date, the link and the two Patient columns read
                    // above.
                    dx.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('" + "耶鲁－布朗强迫症严重程度量表"
                        + "','" + EscapeSql(data.PatientEntity.PatientNumber)
                         + "','" + EscapeSql(data.PatientEntity.PatientName)
                          + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)
                           + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName)
                   + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() 
                   + "','" + EscapeSql(pdfurl)
                   + "','" + EscapeSql(jiuzhenkahao)
                   + "','" + EscapeSql(ks_num)
                   + "')");
                }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, for example
            // a'b becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// HTTP上传文件
        /// </summary>
        /// <param name="webUrl">上传到的地方</param>
        /// <param name="localFileName">本地文件的路径</param>
        /// <returns>是否上传成功</returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            // A missing file is reported to the user in a message box and counts as a failed
            // upload.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            WebClient wc = new WebClient();

            try
            {
                // The file is sent as a multipart POST. Any exception from the request is
                // swallowed and reported only as false.
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 设置报表页脚
        /// </summary>
        protected override void OnSetReportFooter() {
            // The signature and print date come from the logged-in user and the current day, not
            // from the test record.
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否为托管资源</param>
        protected override void Dispose(bool disposing) {
            // components owns the designer container, so it is disposed only on an explicit
            // Dispose call and never from a finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The patient table, the score and result labels and the section
        /// titles all sit in the ReportHeader band, which is 508 units tall. The signer and print
        /// date sit in ReportFooter, and the disclaimer label sits in BottomMargin next to
        /// PageInfo. The BeginInit/EndInit pairs hold back layout until every property is set.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Symptom.Reports.QPZReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResult = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.xrLabel2});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 508.4167F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 429.1483F);
            this.labelResult.Multiline = true;
            this.labelResult.Name = "labelResult";
            this.labelResult.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelResult.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.labelResult.StylePriority.UseFont = false;
            this.labelResult.StylePriority.UseTextAlignment = false;
            this.labelResult.Text = "评测结果:";
            this.labelResult.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1606F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(696.0002F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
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
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.labelTitle.Text = "耶鲁－布朗强迫症严重程度量表";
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
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 398.94F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(204.8332F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(482.1668F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(204.8332F, 23F);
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
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.xrTableCell1.Text = "姓　  名: ";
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
            this.xrTableCell13.Text = "年　龄: ";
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
            this.xrTableCell9.Text = "职 业:";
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
            // QPZReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
