/*
 * Builds the printed report for the 30-item metacognition questionnaire (MCQ-30) and publishes it
 * as a PDF. The base report's hooks fill the header, the patient table and the body. The body hook
 * reads thirty item scores, sums them into five six-item subscales and a total, and lists every
 * item scored 3 or more. It then fills the footer and exports a PDF under the startup folder. A
 * host read from an XML settings file receives the PDF over HTTP, and the resulting link is stored
 * in the pdf_lists table, either by updating a matching row or by inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Native;
using System.Data.SqlClient;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Symptom;

namespace Symptom.Reports
{
    /// <summary>
    /// 元认知问卷(MCQ-30)
    /// </summary>
    public partial class MCQ30Report : ReportBase
    {
        /// <summary>
        /// The constructor builds every designer control first, so the hook methods below can
        /// assume all labels and cells exist.
        /// </summary>
        public MCQ30Report()
        {
            InitializeComponent();

            DisplayName = "元认知问卷(MCQ-30)";
        }

        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            // Only the label text is set here; the scored content is filled later by
            // OnSetReportBody.
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess sj = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The patient's treatment key is turned into its display string, and the hospital
            // number line is shown only for the inpatient value; otherwise xrLabel4 keeps its
            // empty designer text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            // Each coded patient field is turned into display text through its dictionary's
            // FindByKey, so the cells show readable words rather than stored keys.
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text written here is parsed back by OnSetReportBody to match and
            // store pdf_lists rows, so this cell must be filled before the body runs and must stay
            // parseable by DateTime.Parse in the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            // Scores are sorted by Name, and that order alone maps index k to item k+1. Renaming
            // scores changes which item each index holds. Fewer than 30 scores throws
            // IndexOutOfRangeException before the try block, and a score whose text is not an
            // integer makes int.Parse throw FormatException.
            Common.AssessmentInfo.ScoreInfo[] scoreInfos = assessment.Scores.OrderBy(p => p.Name).ToArray();
            //原始数据
            int pointonetotal = int.Parse(scoreInfos[0].GetScore().ToString());
            // Items are kept as separate locals because the subscale sums and the threshold list
            // below pick them by item number, not in sequence.
            int pointtwototal = int.Parse(scoreInfos[1].GetScore().ToString());
            int pointthreetotal = int.Parse(scoreInfos[2].GetScore().ToString());
            int pointfourtotal = int.Parse(scoreInfos[3].GetScore().ToString());
            int pointfivetotal = int.Parse(scoreInfos[4].GetScore().ToString());
            int point6total = int.Parse(scoreInfos[5].GetScore().ToString());
            int point7total = int.Parse(scoreInfos[6].GetScore().ToString());
            int point8total = int.Parse(scoreInfos[7].GetScore().ToString());
            int point9total = int.Parse(scoreInfos[8].GetScore().ToString());
            int point10total = int.Parse(scoreInfos[9].GetScore().ToString());
            int point11total = int.Parse(scoreInfos[10].GetScore().ToString());
            int point12total = int.Parse(scoreInfos[11].GetScore().ToString());
            int point13total = int.Parse(scoreInfos[12].GetScore().ToString());
            int point14total = int.Parse(scoreInfos[13].GetScore().ToString());
            int point15total = int.Parse(scoreInfos[14].GetScore().ToString());
            int point16total = int.Parse(scoreInfos[15].GetScore().ToString());
            int point17total = int.Parse(scoreInfos[16].GetScore().ToString());
            int point18total = int.Parse(scoreInfos[17].GetScore().ToString());
            int point19total = int.Parse(scoreInfos[18].GetScore().ToString());
            int point20total = int.Parse(scoreInfos[19].GetScore().ToString());
            int point21total = int.Parse(scoreInfos[20].GetScore().ToString());
            int point22total = int.Parse(scoreInfos[21].GetScore().ToString());
            int point23total = int.Parse(scoreInfos[22].GetScore().ToString());
            int point24total = int.Parse(scoreInfos[23].GetScore().ToString());
            int point25total = int.Parse(scoreInfos[24].GetScore().ToString());
            int point26total = int.Parse(scoreInfos[25].GetScore().ToString());
            int point27total = int.Parse(scoreInfos[26].GetScore().ToString());
            int point28total = int.Parse(scoreInfos[27].GetScore().ToString());
            int point29total = int.Parse(scoreInfos[28].GetScore().ToString());
            int point30total = int.Parse(scoreInfos[29].GetScore().ToString());

            //积极担忧信念
            xrTableCell11.Text = (pointonetotal + point28total + pointtwototal + point11total + point16total + point21total).ToString();
            //失控状态和危险
            cellScore1.Text = (point12total + point25total + point30total + pointthreetotal + point7total + point14total).ToString();
            //认知性信心
            cellScore2.Text = (point29total + point6total + point9total + point17total + point19total + point22total).ToString();
            //控制需求
            cellScore3.Text = (point27total + pointfivetotal + point13total + point15total + point18total + point20total).ToString();
            //认知性自我意识
            cellScore4.Text = (point23total + point26total + pointfourtotal + point8total + point10total + point24total).ToString();

            //总分
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", (pointonetotal + point28total + pointtwototal + point11total + point16total + point21total +
                       point12total + point25total + point30total + pointthreetotal + point7total + point14total +
                       point29total + point6total + point9total + point17total + point19total + point22total +
                       point27total + pointfivetotal + point13total + point15total + point18total + point20total +
                       point23total + point26total + pointfourtotal + point8total + point10total + point24total).ToString());
            // The list is built by plain concatenation in a fixed order that is not item order (1,
            // 12, 23, 25 … 24). Each item appears at most once, and an empty list still prints the
            // heading.
            string result;
            result = string.Empty;
            // Inclusion uses >= 3, so an item scored exactly 3 is listed. With item 1 = 3 and item
            // 12 = 2, only the first sentence is appended.
            if (pointonetotal >= 3)
            {
                result += "担忧有助于我回避将来的问题</br>";
            }
            if (point12total >= 3)
            {
                result += "我的担忧对于我来说是个危险。</br>";
            }
            if (point23total >= 3)
            {
                result += "关于我的想法我想得太多。</br>";
            }
            if (point25total >= 3)
            {
                result += "我有可能让我自己患上担忧的病。</br>";
            }
            if (point26total >= 3)
            {
                result += "当我思考一个问题的时候，我能意识到我的思维方式。</br>";
            }
            if (point27total >= 3)
            {
                result += "如果我不能控制住担忧的想法，一旦担忧的事情发生了，那就是我的错误。</br>";
            }
            if (point28total >= 3)
            {
                result += "为了维持我的条理性，我必须担忧。</br>";
            }
            if (point29total >= 3)
            {
                result += "我对记住某些单词和名字的信心不够。</br>";
            }
            if (point30total >= 3)
            {
                result += "不管我如何努力阻止，我的担忧想法仍然会持续不断。</br>";
            }
            if (pointtwototal >= 3)
            {
                result += "担忧可能帮助我把头脑中的事情理清楚。</br>";
            }
            if (pointthreetotal >= 3)
            {
                result += "我不能忽视我的担忧想法。</br>";
            }
            if (pointfourtotal >= 3)
            {
                result += "我监控我的担忧想法。</br>";
            }
            if (pointfivetotal >= 3)
            {
                result += "我应该时刻控制住我的想法。</br>";
            }
            if (point6total >= 3)
            {
                result += "我的记忆有时候会误导我。</br>";
            }
            if (point7total >= 3)
            {
                result += "我的担忧可能使我发疯。</br>";
            }
            if (point8total >= 3)
            {
                result += "我时刻能意识到我的思维。</br>";
            }
            if (point9total >= 3)
            {
                result += "我的记忆力很差。</br>";
            }
            if (point10total >= 3)
            {
                result += "我密切关注着我头脑工作的方式。</br>";
            }
            if (point11total >= 3)
            {
                result += "担忧帮助我应对。</br>";
            }
            if (point13total >= 3)
            {
                result += "我控制不住想法意味着我是软弱的。</br>";
            }
            if (point14total >= 3)
            {
                result += "一旦我开始担忧，我就控制不住它。</br>";
            }
            if (point15total >= 3)
            {
                result += "我将会因为控制不住某一想法而受到惩罚。</br>";
            }
            if (point16total >= 3)
            {
                result += "担忧可以帮助我解决问题。</br>";
            }
            if (point17total >= 3)
            {
                result += "我对记住某些地方的信心不够。</br>";
            }
            if (point18total >= 3)
            {
                result += "思考某些想法是坏事情。</br>";
            }
            if (point19total >= 3)
            {
                result += "我不相信我的记忆。</br>";
            }
            if (point20total >= 3)
            {
                result += "假如我不能控制我的想法，我将无所作为。</br>";
            }
            if (point21total >= 3)
            {
                result += "为了把工作做好,我必须担忧.</br>";
            }
            if (point22total >= 3)
            {
                result += "我对记住某些活动的信心不够。</br>";
            }
            if (point24total >= 3)
            {
                result += "我持续不断地检查我的想法。</br>";
            }
            // The Html property is used so the </br> tags embedded in each sentence become line
            // breaks in the rich-text control.
            labelResult.Html = "得分超过3分的项目:</br>" +result;
            // Fonts are reset after Html is assigned, which sets 12-point text where the designer
            // set 11-point.
            labelTotalScore.Font = new System.Drawing.Font("宋体", 12);
            labelResult.Font = new System.Drawing.Font("宋体", 12);
            // The footer is filled here, before export, so the exported PDF carries the signer and
            // print date.
            OnSetReportFooter();
            PdfExportOptions pdfOp = this.ExportOptions.Pdf;//PDF文档质量

            pdfOp.Compressed = true;
            // Compression and low JPEG quality keep the uploaded file small.
            pdfOp.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            // The fonts listed here are referenced by name in the PDF instead of being embedded.
            pdfOp.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOp.DocumentOptions.Application = "Test Application";
            pdfOp.DocumentOptions.Author = "DX Documentation Team";
            pdfOp.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOp.DocumentOptions.Subject = "Test Subject";
            pdfOp.DocumentOptions.Title = "Test Title";

            // An empty page range exports every page.
            pdfOp.PageRange = "";

            XmlDocument xmldoc = new XmlDocument();
            // A null resolver stops XmlDocument from fetching external DTDs or entities while the
            // settings file loads.
            xmldoc.XmlResolver = null;
            xmldoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            //选择单个节点
            XmlNode xn = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");

            // The conn attribute is used as the host part of both the upload address and the
            // stored link. If the node or attribute is missing, this throws outside the try block.
            string conn = xn.Attributes["conn"].Value;

            try
            {
                Torvivan.DataAccess ds = new Torvivan.DataAccess();
                // Colons from the date and time strings are replaced with hyphens because Windows
                // file names cannot contain ':'. The same name is used for the local file, the
                // upload and the stored link.
                String file_name = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\"+ file_name);
                String jiuzhenkahao, ks_num;

                // Both lookups read the first row of the same patient query; if no row matches,
                // Rows[0] throws and the outer catch shows the message. By then the PDF has
                // already been exported.
                jiuzhenkahao = ds.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                ks_num = ds.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // If the upload fails, no link is built or stored.
                if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + file_name))
                {
                    return;
                }
                // The link assumes the server places uploaded files under /webdata/ under the same
                // name.
                String url = "http://" + conn + "/webdata/" + file_name;

                try
                {
                    // The catch below acts as the insert path. When no row matches this name,
                    // patient and test date, Rows[0] throws and a new row is inserted instead. The
                    // same happens if this lookup or the update fails for any other reason.
                    int id = Convert.ToInt32(ds.tcdataTable("select * from [pdf_lists] where names ='元认知问卷(MCQ-30)' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    ds.Update("update [pdf_lists] set urls = '" + SqlText(url) + "' where pid = " + id);
                }
                catch (Exception ex)
                {
                    // The test date is normalised to the short date pattern so later runs for the
                    // same day find this row through the query above.
                    ds.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('元认知问卷(MCQ-30)','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(url) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
                }
            }
            catch (Exception ex)
            {
                // Any failure in export, lookup or the final insert ends here as a message box,
                // and the method returns normally.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the local file exists and WebClient.UploadFile completes. A
        /// missing file shows a message box and returns false, while any upload exception is
        /// swallowed and also returns false.
        /// </summary>
        public bool uploadFileByHttp(String webUrl, String localFileName)
        {

            //检测本地文件是否存在
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            //WebClient
            try
            {
                WebClient mywebclient = new WebClient();

                // UploadFile sends the file as a multipart POST body and waits for the server's
                // reply before returning.
                mywebclient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal: a'b
        /// becomes a''b. Null is returned unchanged, which concatenation then writes as an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnSetReportFooter()
        {
            // Both footer labels use the current login and today's date, not the test date, so
            // reprinting later shows the later day.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
