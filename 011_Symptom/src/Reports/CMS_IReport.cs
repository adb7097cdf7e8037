/*
 * Fills a memory-scale result report from a patient's test record and assessment, exports it as a
 * PDF, uploads it and records its URL in the pdf_lists table. Each override fills one part of the
 * report: the header labels, the patient table and the score and level tables. The body override
 * also calls the footer override and then does the export, the upload and the database work. The
 * upload must succeed before any database statement runs; if it fails, the PDF stays only in the
 * local webdata folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static Symptom.Tests.TestCms_I;
using System.IO;
using SystemKernel.Authorization.Member;
using Data.DataModel;
using Common;
using BrilaTor.Dictionary;

namespace Symptom.Reports
{
    /// <summary>
    /// 报告单
    /// </summary>
    public partial class CMS_IReport : ReportBase
    {
        /// <summary>
        /// 报告单
        /// </summary>
        public CMS_IReport()
        {
            InitializeComponent();
            this.DisplayName = "临床记忆量表-甲套结果分析报告单";
        }

        /// <summary>
        /// 设置结果报告单头部信息
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess bc = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            //若治疗方式为住院，则显示住院号
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                // xrLabel5 is filled only when the dictionary text for the patient's treatment key
                // is 住院; otherwise it keeps its empty designer text.
                this.xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// 设置基本个人信息
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            // Coded fields (sex, ethnicity, marital status, education, profession) are turned into
            // display text by dictionary FindByKey lookups, while name and region are copied as
            // they are.
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text written here is later parsed back with Convert.ToDateTime for
            // the pdf_lists times column, so it must stay parseable under the current culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置结果报告单主体信息
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // The assessment argument must be an Assessment; otherwise result is null and the next
            // line throws.
            Assessment result = assessment as Assessment;
            //设置自填问卷数据
            StringBuilder selfQuestionSb = new StringBuilder();
            Dictionary<string, string> selfQuestionDict = (result.TotalScore as Assessment.SummaryScore).GetSelfQuestion();
            int index = 1;
            foreach (string key in selfQuestionDict.Keys)
            {
                // Entries are laid out three to a line: every third entry ends with a line break
                // and the others end with four ideographic spaces. For example, five entries give
                // "e1 e2 e3" on one line and then "e4 e5".
                if (index % 3 == 0)
                {
                    selfQuestionSb.AppendFormat("{0}:{1}\r\n", key, selfQuestionDict[key]);
                }
                else
                {
                    selfQuestionSb.AppendFormat("{0}:{1}　　　　", key, selfQuestionDict[key]);
                }
                index++;
            }
            this.labelSelfQuestion.Text = selfQuestionSb.ToString();

            // Every education key other than "01" sets this flag, and the flag is passed to every
            // score lookup below.
            bool notEducation = !(data.PatientEntity.Education.Equals("01"));//是否大于高中学历教育程度
            int age = data.PatientEntity.GetTestAge(data.Modified);
            // The average age scaled score is the baseline that GetState compares each subtest
            // against. For example, a total of 50 over 5 subtests gives 10.
            double averageAgeScore = result.GetTotalAgeScore(age, notEducation) / result.Scores.Count;
            //设置表格各项数据
            double common = 0.0;
            for (int i = 0; i < result.Scores.Count; i++)
            {
                Assessment.Score score = result.Scores[i] as Assessment.Score;
                double aageScore = score.GetAgeTScore(age, notEducation);
                double tscore = score.GetTScore(notEducation);
                // The scaled scores are summed unrounded; only the (int) cast below truncates the
                // total, so 9.6 + 10.6 = 20.2 becomes 20 when the memory quotient is looked up.
                common = common + tscore;
                // Each subtest adds one row whose five cells match the header columns: title, raw
                // score, scaled score, age scaled score and strong/weak state. The "N0" format
                // shows whole numbers.
                XRTableRow row = this.tableScore.InsertRowBelow(null);
                row.Cells[0].Text = score.Title;
                row.Cells[1].Text = score.GetScore().ToString("N0");
                row.Cells[2].Text = tscore.ToString("N0");
                row.Cells[3].Text = aageScore.ToString("N0");
                row.Cells[4].Text = score.GetState(aageScore, averageAgeScore);

            }

            // The memory quotient comes from the truncated total, the education flag and the age
            // at test time, and the percentile is then looked up from that quotient.
            int eq = (result.TotalScore as Assessment.SummaryScore).GetEq((int)common, notEducation, age);
            double percent = (result.TotalScore as Assessment.SummaryScore).GetPercent(eq);

            //解释
            StringBuilder desc = new StringBuilder();
            // The summary shows the untruncated total, so it can differ from the value used to
            // compute the quotient.
            desc.AppendFormat("量表总分：{0}　　记忆商数：{1}　　百分位：{2}　　平均年龄量表分：{3}", common, eq, percent, averageAgeScore);
            this.labelResult.Text = desc.ToString();
            // Each level adds a row to tableLevel1 with its percent shown to two decimals. Its
            // children go into tableLevel2 next to it, which has no percent column.
            foreach (Assessment.Level level1 in result.Levels)
            {
                XRTableRow row = this.tableLevel1.InsertRowBelow(null);
                row.Cells[0].Text = level1.Description;
                row.Cells[1].Text = level1.Name;
                row.Cells[2].Text = level1.Percent.ToString("0.00");
                if (level1.Children.Count > 0)
                {
                    foreach (AssessmentInfo.LevelInfo level2 in level1.Children)
                    {
                        XRTableRow row1 = this.tableLevel2.InsertRowBelow(null);
                        row1.Cells[0].Text = level2.Description;
                        row1.Cells[1].Text = level2.Name;
                    }
                }
            }

            // The memory quotient is the only input when choosing the level, and the level's name
            // is shown underlined through the rich-text Html property.
            AssessmentInfo.LevelInfo levelInfo = assessment.GetAssessmentLevel(new double[] { eq });
            this.txtResult.Html = string.Format("受试者的记忆属于：<u> {0} </u>", levelInfo.Name);

            this.labelResult.Font = new Font("宋体", 12F);
            //设置底部
            this.OnSetReportFooter();
            //PDF文件参数设置
            PdfExportOptions options = this.ExportOptions.Pdf;
            // These options shape the exported file: it is compressed, JPEG images use low
            // quality, the listed fonts are not embedded, and an empty PageRange exports every
            // page.
            options.Compressed = true;
            options.ImageQuality = PdfJpegImageQuality.Low;
            options.NeverEmbeddedFonts = "Tahoma;Courier New";
            options.DocumentOptions.Application = "Test Application";
            options.DocumentOptions.Author = "DX Documentation Team";
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            options.DocumentOptions.Subject = "Test Subject";
            options.DocumentOptions.Title = "Test Title";
            options.PageRange = string.Empty;
            //保存到服务器
            //导出到PDF，保存到本地
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            // With the resolver set to null, external entities referenced by the configuration
            // file are not loaded.
            xdoc.XmlResolver = null;
            // The conn attribute of the sqlconn node named "sql" supplies the host for both the
            // upload endpoint and the stored URL. If that node is missing, xnods is null and the
            // next line throws.
            xdoc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            System.Xml.XmlNode xnods = xdoc.SelectSingleNode("//sqlconn[@name='sql']");
            string connstr = xnods.Attributes["conn"].Value;
            Torvivan.DataAccess bc = new Torvivan.DataAccess();

            // Colons are replaced because they cannot appear in Windows file names, so a time of
            // 14:05 becomes 14-05. The date and the time are joined with no separator between
            // them.
            string m = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + m);
            string urls = "http://" + connstr + "/webdata/" + m;

            // On upload failure the method returns before the database is touched, so no pdf_lists
            // row is written or changed.
            if (!uploadFileByHttp("http://" + connstr + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + m))
            {
                return;
            }

            // Both values come from the first Patient row with this number, and Rows[0] throws if
            // there is none. They are copied only into a newly inserted pdf_lists row.
            string jiuzhenkahao = bc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num1 = bc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // An existing row for the same report name, patient and test date only gets its
                // URL replaced. Any exception, including no matching row, falls through to the
                // insert, so exporting again on the same day points the row at the newest PDF.
                int pid = Convert.ToInt32(bc.tcdataTable("select * from [pdf_lists] where names ='临床记忆量表-甲套结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(Convert.ToDateTime(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                bc.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                bc.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('临床记忆量表-甲套结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + SqlText(Convert.ToDateTime(this.cellTestDate.Text).ToShortDateString()) + "','" + SqlText(urls) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num1) + "')");
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Each single quote is doubled, so a'b becomes a''b, and null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 上传文件到WEB服务器
        /// </summary>
        /// <param name="webUrl"></param>
        /// <param name="localFileName"></param>
        /// <returns></returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing local file is reported in a message box and counts as a failed upload.
            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            // Any exception from the POST upload is caught and reported only as false. The
            // response body is not read.
            try
            {
                System.Net.WebClient webClient = new System.Net.WebClient();
                webClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        protected override void OnSetReportFooter()
        {
            // The signer and print date come from the logged-in user and today's date, not from
            // the test record.
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();

        }
    }
}
