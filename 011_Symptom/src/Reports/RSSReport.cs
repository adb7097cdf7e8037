/*
 * Fills the relatives stress questionnaire report for one patient test: header labels, patient
 * details, then three subscale sums taken from fifteen item scores, plus their total.
 * OnSetReportBody reads back the test date that OnSetPatientInfo wrote into cellTestDate, so
 * patient info must be set before the body. After filling the footer, the body step exports the
 * report to a PDF under Resources\webdata. It then posts that PDF to a host read from
 * Resources\DataConn.xml. Only if the upload succeeds does it store the file's URL in pdf_lists,
 * updating the matching row or inserting a new one.
 */
using System.IO;
using System.Net;
using Torvivan;
using SystemKernel.Authorization.Member;
using System.Windows.Forms;
using Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DictionaryPatient = Common.Dictionary;

namespace Symptom.Reports {
    /// <summary>
    /// 亲属应激量表
    /// </summary>
    public partial class RSSReport : ReportBase {
        /// <summary>
        /// InitializeComponent must run first, because it builds every band and label that the
        /// overrides later write into.
        /// </summary>
        public RSSReport() {
            InitializeComponent();
            DisplayName = "亲属应激量表";
        }

        #region Override
        /// <summary>
        /// 设置表头
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            //设置文本
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = String.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess har = new DataAccess();
            this.labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // xrLabel4 gets text only when the patient's treatment key maps to "住院". Otherwise it
            // stays as the designer left it, with no Text set.
            if (DictionaryPatient.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// 设置病人信息
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data) {
            //病人信息
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            // Each of these cells turns a stored key into its display string through a dictionary
            // singleton's FindByKey.
            this.cellSex.Text = (DictionarySex.Instance.FindByKey(data.PatientEntity.Sex)).ValueAsString;
            this.cellPeople.Text = (DictionaryPatient.PeopleKeys.Instance.FindByKey(data.PatientEntity.People)).ValueAsString;
            this.cellMarital.Text = (DictionaryPatient.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital)).ValueAsString;
            this.cellEducation.Text = (DictionaryPatient.EducationKeys.Instance.FindByKey(data.PatientEntity.Education)).ValueAsString;
            this.cellAge.Text =data.PatientEntity.Address+ "岁";
            this.cellProfession.Text = (DictionaryPatient.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession)).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;//病区

            //测试信息
            this.cellTestDate.Text = data.Modified.ToString("D");
        }
        /// <summary>
        /// 设置身体
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            // Sorting by Name fixes which score lands at each index 0 to 14. The sort compares the
            // Name strings, and fewer than fifteen scores makes the indexing below throw.
            AssessmentInfo.ScoreInfo[] score = (from p in assessment.Scores
                                                orderby p.Name
                                                select p).ToArray();

            // ToString("N0") rounds to a whole number before parsing, so a score of 2.6 becomes
            // "3" and then 3.
            int item1 = int.Parse(score[0].GetScore().ToString("N0"));

            int item2 = int.Parse(score[1].GetScore().ToString("N0"));
            int item3 = int.Parse(score[2].GetScore().ToString("N0"));
            int item4 = int.Parse(score[3].GetScore().ToString("N0"));
            int item5 = int.Parse(score[4].GetScore().ToString("N0"));
            int item6 = int.Parse(score[5].GetScore().ToString("N0"));
            int item7 = int.Parse(score[6].GetScore().ToString("N0"));
            int item8 = int.Parse(score[7].GetScore().ToString("N0"));
            int item9 = int.Parse(score[8].GetScore().ToString("N0"));
            int item10 = int.Parse(score[9].GetScore().ToString("N0"));
            int item11 = int.Parse(score[10].GetScore().ToString("N0"));
            int item12 = int.Parse(score[11].GetScore().ToString("N0"));
            int item13 = int.Parse(score[12].GetScore().ToString("N0"));
            int item14 = int.Parse(score[13].GetScore().ToString("N0"));
            int item15 = int.Parse(score[14].GetScore().ToString("N0"));
            // The fifteen items split into three disjoint groups of six, five and four items. For
            // example, with every item at 1, distress is 6, disruption is 5 and negativeAffect is
            // 4, for a total of 15.
            int distress = item1 + item8 + item9 + item10 + item11 + item12;
            int disruption = item13 + item14 + item15 + item2 + item3;
            int negativeAffect = item4 + item5 + item6 + item7;
            this.xrTableCell12.Text = distress.ToString() ; // 心理痛苦
            this.xrTableCell16.Text = disruption.ToString() ; // 生活扰乱程度
            this.xrTableCell26.Text = negativeAffect.ToString() ; // 负性情感程度

            // The total is written as HTML into the rich text control so the number appears
            // underlined. The designer's per-scale maxima of 12, 10 and 8 add up to the 30 quoted
            // here.
            this.labelTotalScore.Html = String.Format("总分：<u> {0} </u> 分  最高分30分，分数越高应激水平越高",distress+disruption+negativeAffect);
            this.labelTotalScore.Font = new Font("宋体", 12);


            // The footer is filled here because the PDF is exported later in this same method, and
            // the signature and print date must already be in place.
            this.OnSetReportFooter();

            // These options are set on the report's own ExportOptions, so they apply to the
            // ExportToPdf call below.
            PdfExportOptions op = ExportOptions.Pdf;
            op.Compressed = true;
            op.ImageQuality = PdfJpegImageQuality.Low;
            op.NeverEmbeddedFonts = "Tahoma;Courier New";
            op.DocumentOptions.Application = "Test Application";
            op.DocumentOptions.Author = "DX Documentation Team";
            op.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            op.DocumentOptions.Subject = "Test Subject";
            op.DocumentOptions.Title = "Test Title";
            op.PageRange = "";

            // With XmlResolver set to null, no external entities or DTDs are fetched while the
            // file is read. If the sqlconn node named 'sql' is missing, node is null and reading
            // its attribute throws.
            System.Xml.XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            System.Xml.XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string service = node.Attributes["conn"].Value;

            Torvivan.DataAccess ss = new DataAccess();
            // The name joins patient number, patient name, operator name, today's long date and
            // the short time. Colons are replaced with hyphens because Windows file names cannot
            // contain them.
            string xin_url = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            base.ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + xin_url);

            // Both lookups read the first Patient row for this patient number and throw if there
            // is none.
            string jiuzhenkahao = ss.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = ss.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // The URL mirrors the local webdata folder name, so it points at the copy uploaded
            // below.
            string urls = "http://" + service + "/webdata/" + xin_url;

            // The link below is saved only when the upload succeeded.
            if (!uploadFileByHttp("http://" + service + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + xin_url))
            {
                // A failed upload leaves the local PDF in place and writes nothing to pdf_lists.
                return;
            }

            try
            {
                // The row is matched by questionnaire name, patient number and the short-date form
                // of the test date parsed back from cellTestDate. Any exception here, including
                // having no matching row, falls through to the insert.
                int id = Convert.ToInt32(ss.tcdataTable("select * from [pdf_lists] where names ='亲属应激量表' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());

                ss.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + id + "");
            }
            catch (Exception ex)
            {
                ss.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('亲属应激量表','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(urls) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
            }
        }

        /// <summary>
        /// SQL 文本转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; null is
            // returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the file exists and WebClient.UploadFile completes without
        /// throwing. The server's response bytes are not examined.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                // A missing file is reported to the user in a dialog, and the method returns false
                // without trying the upload.
                MessageBox.Show(String.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                // 为提供给定 URI 的资源创建 WebClient。
                WebClient myWebClient = new WebClient();

                // 上载本地文件，将做为附件发送


                byte[] responseArray = myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置结尾
        /// </summary>
        protected override void OnSetReportFooter() {
            // Uses the currently logged-in user's full name as the signature, and today's date
            // rather than the test date.
            this.labelMan.Text = String.Format("签名:{0}",LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }
        #endregion
    }
}
