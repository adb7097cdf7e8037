/*
 * Fills the depression questionnaire report from a patient's test data and its assessment, then
 * saves it as a PDF, uploads that file over HTTP and records the file's URL in the database.
 * OnSetReportBody does most of the work: it fills the level table, the score sentence and the
 * interpretation, then calls OnSetReportFooter before exporting, so the signature and print date
 * appear in the PDF. The server host comes from an XML config file and is used for both the upload
 * URL and the stored link. If the upload fails, the method returns before any database write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using Common.Dictionary;
using Common;
using static Symptom.Tests.TestBdi;
using System.Xml;
using System.IO;

namespace Symptom.Reports
{
    /// <summary>
    /// 贝克抑郁问卷报告
    /// </summary>
    public partial class BdiReport : ReportBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BdiReport()
        {
            // The designer code creates every control, so it must run before any override assigns
            // text to them.
            InitializeComponent();

            //窗口名称
            DisplayName = "贝克抑郁问卷结果分析报告单";
        }

        /// <summary>
        /// 设置报告头
        /// </summary>
        /// <param name="data">病人测验数据</param>
        /// <param name="assessment">评估对象</param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            //机构名
            labelAgency.Text = assessment.Agency;
            //测验名称
            labelTitle.Text = assessment.Title;
            //厂商
            labelMake.Text = ReportMaker.getmake();
            //测验号
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            Torvivan.DataAccess hs2= new Torvivan.DataAccess();

            //编号
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);


            // The stored treatment key is turned into its display text. The inpatient number is
            // filled in only when that text is "住院"; otherwise xrLabel4 stays blank.
            string ss = TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString;
            if (ss =="住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// 设置病人信息
        /// </summary>
        /// <param name="data">病人测验数据</param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text            = data.PatientEntity.PatientName;
            // Each dictionary lookup turns a stored key into its display string through
            // ValueAsString.
            cellSex.Text                    = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text                 = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text                = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text              = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text                    = data.PatientEntity.Address+"岁";
            cellProfession.Text             = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text                 = data.PatientEntity.Region;
            cellTestDate.Text               = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置报告主体
        /// </summary>
        /// <param name="data">病人测验数据</param>
        /// <param name="assessment">评估对象</param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            //各抑郁等级
            for (int i = 0; i < assessment.Levels.Count; i++)
            {
                // The header text depends on the level's bounds: MinScore ≤ 0 gives "≤Max",
                // MaxScore at int.MaxValue gives "≥Min", and anything else gives a range. For
                // example, Min 45 and Max 54 give "45~54分". Column i+1 is used because column 0
                // holds the row caption.
                if (assessment.Levels[i].MinScore <= 0)
                {
                    tableScore.Rows[0].Cells[i + 1].Text = string.Format("≤{0}分", assessment.Levels[i].MaxScore);
                }
                else if (assessment.Levels[i].MaxScore >= int.MaxValue)
                {
                    tableScore.Rows[0].Cells[i + 1].Text = string.Format("≥{0}分", assessment.Levels[i].MinScore);
                }
                else
                {
                    tableScore.Rows[0].Cells[i + 1].Text = string.Format("{0:N0}~{1:N0}分",
                                    assessment.Levels[i].MinScore, assessment.Levels[i].MaxScore); 
                }
                // The second row shows each level's name under its score range.
                tableScore.Rows[1].Cells[i + 1].Text = assessment.Levels[i].Name;
            }
            //总分及其级别
            double totalScore = assessment.TotalScore.GetTotalScore();
            // The level found for the total score supplies the name shown here and the Description
            // format string used for the interpretation text below.
            var level = assessment.GetAssessmentLevel(totalScore);
            labelResult.Html = string.Format(@"被试者在“贝克抑郁问卷”上的得分为 <u> {0:N0} </u>分，属于<u> {1} </u>。", totalScore, level.Name);

            //结果解释
            labelResultDescription.Text = string.Format(level.Description, BdiAssessment.GetSymptoms(PatientTest));

            // The font is set after Html has been assigned, so it overrides the font of the rich
            // text.
            labelResult.Font = new Font("宋体", 12);

            //显示报告尾部
            OnSetReportFooter();


            // These settings change the report's own ExportOptions, so they take effect in
            // ExportToPdf a few lines below.
            DevExpress.XtraPrinting.PdfExportOptions opt = ExportOptions.Pdf;
            // 压缩文档。
            opt.Compressed = true;
            // 设置图像质量。
            opt.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            // 指定不嵌入的字体。
            opt.NeverEmbeddedFonts = "Tahoma;Courier New";      
            // 嵌入应用程序名。
            opt.DocumentOptions.Application = "Test Application";      
            // 嵌入作者。
            opt.DocumentOptions.Author = "DX Documentation Team";      
            // 嵌入关键字。
            opt.DocumentOptions.Keywords = "XtraReports, XtraPrinting";      
            // 嵌入主题。
            opt.DocumentOptions.Subject = "Test Subject";      
            // 嵌入标题。
            opt.DocumentOptions.Title = "Test Title";       
            opt.PageRange = "";    


            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");

            XmlNode xn = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");
            string iip = xn.Attributes["conn"].Value;
            Torvivan.DataAccess hs = new Torvivan.DataAccess();
            // The file name joins patient number, patient name, login user, long date and short
            // time, with colons replaced by dashes. FileNameText then turns any remaining invalid
            // character into an underscore.
            string path = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
            // The same full path is passed to the upload below, so the file must be written before
            // that call.
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + path);

            // The stored URL points to the webdata folder on the same host that receives the
            // upload.
            string strurl = "http://" + iip + "/webdata/" + path;
            // On upload failure the local PDF is kept, but no database row is updated or inserted.
            if (!uploadFileByHttp("http://" + iip + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + path))
            {
                return;
            }
            // Rows[0] requires that a Patient row with this number exists. The next line repeats
            // the same query to read ks_num.
            string jzkh = hs.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = hs.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            try
            {
                // Looks up an earlier record for this report name, patient and test date. If none
                // exists, Rows[0] throws and the catch inserts a new row; any other exception in
                // this block also leads to an insert.
                int pid = Convert.ToInt32(hs.tcdataTable("select * from [pdf_lists] where names ='贝克抑郁问卷结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());

                hs.Update("update [pdf_lists] set urls = '" + SqlText(strurl) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                hs.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('贝克抑郁问卷结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(strurl) + "','" + SqlText(jzkh) + "','" + SqlText(ks_num) + "')");
            }               

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Each single quote is doubled so the value stays inside a quoted SQL literal, e.g.
            // a'b becomes a''b; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 替换文件名中的非法字符
        /// </summary>
        private static string FileNameText(string value)
        {
            // Each character the file system rejects, such as '/', is replaced with '_'.
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '_');
            }
            return value;
        }

        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file shows a message box and returns false without trying the upload.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient webClient = new System.Net.WebClient();

                // Sends the file as a POST upload. Any exception is swallowed and reported to the
                // caller only as false.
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
            // The footer shows the logged-in user and today's date, which can differ from the test
            // date in the patient table.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
