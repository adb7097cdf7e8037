/*
 * Builds the internet-addiction scale report: it fills the header, patient table and footer from
 * the test record and the logged-in user, and turns thirteen item scores into three factor sums, a
 * total, a verdict and a list of positive items. OnSetReportBody then exports the report as a PDF
 * into Resources\webdata and uploads it over HTTP to the host named in Resources\DataConn.xml. It
 * records the file's URL in the pdf_lists table, updating the row for this scale, patient and test
 * date or inserting one if none exists. escapeSql, toFileName and uploadFileByHttp are the helpers
 * for that last step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Common;
using Dictionary = Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using Torvivan;
using SystemKernel;
using SystemKernel.Authorization;
using Member = SystemKernel.Authorization.Member;
using System.Net;
using System.Windows.Forms;
namespace Symptom.Reports
{
    /// <summary>
    /// 查询报告
    /// </summary>
    public partial class wangyinReport : ReportBase
    {
        /// <summary>
        /// 构造新实例【用于设计】
        /// </summary>
        public wangyinReport()
            : base()
        {
            InitializeComponent();
            // Set after InitializeComponent so the designer's setup cannot overwrite it.
            this.DisplayName = "中学生网络成瘾诊断量表";
        }

        /// <summary>
        /// 设置顶部信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hc = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            var treat = Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString;
            // xrLabel4 is only rewritten for the 住院 treatment value; otherwise it keeps its
            // designer text "住院号:" with no number.
            if (treat == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// 设置病人信息
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse in OnSetReportBody, so
            // both must run under the same culture.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置主体信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="assessment"></param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {

            // Sorting by Name fixes which score lands at each index. The code needs at least 13
            // scores, and index 0 to 12 must match the items named in the trailing comments. Each
            // score is rounded to a whole number through the "N0" format, e.g. 0.6 gives "1" and
            // then 1.
            var score = assessment.Scores.OrderBy(p => p.Name).ToArray();
            int score1 = Convert.ToInt32(score[0].GetScore().ToString("N0"));//1号问题
            int score4 = Convert.ToInt32(score[1].GetScore().ToString("N0"));//4号问题
            int score5 = Convert.ToInt32(score[2].GetScore().ToString("N0"));//5号问题
            int score6 = Convert.ToInt32(score[3].GetScore().ToString("N0"));//6号问题
            int score7 = Convert.ToInt32(score[4].GetScore().ToString("N0"));//7好问题
            int score9 = Convert.ToInt32(score[5].GetScore().ToString("N0"));//9号问题
            int score10 = Convert.ToInt32(score[6].GetScore().ToString("N0"));//10号问题
            int score11 = Convert.ToInt32(score[7].GetScore().ToString("N0"));//11号问题
            int score12 = Convert.ToInt32(score[8].GetScore().ToString("N0"));//12号问题
            int score15 = Convert.ToInt32(score[9].GetScore().ToString("N0"));//15号问题
            int score17 = Convert.ToInt32(score[10].GetScore().ToString("N0"));//17号问题
            int score19 = Convert.ToInt32(score[11].GetScore().ToString("N0"));//19号问题
            int score20 = Convert.ToInt32(score[12].GetScore().ToString("N0"));//20号问题

            // Factor 1 sums items 1, 9, 20, 4 and 7, factor 2 sums items 10, 11 and 15, and factor
            // 3 sums items 12, 17, 19, 5 and 6. Together they cover all thirteen items once, so
            // the total below equals the sum of the three factors.
            this.xrTableCell16.Text = (score1 + score9 + score20 + score4 + score7).ToString();
            this.xrTableCell17.Text = "反映个体上网渴求、冲动及耐受等问题。";
            this.xrTableCell19.Text = (score10 + score11 + score15).ToString();
            this.xrTableCell20.Text = "反映个体不能上网时的情绪改变。";
            this.xrTableCell22.Text = (score12 + score17 + score19 + score5 + score6).ToString();
            this.xrTableCell23.Text = "反映长期上网对个体学习、交往、健康等的负面影响。";


            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", score1 + score9 + score20 + score4 + score7 + score10 + score11 + score15 + score12 + score17 + score19 + score5 + score6);
            // The cut-off is strictly greater than 5: a total of 6 reads as addicted and a total
            // of 5 as not addicted.
            if (score1 + score9 + score20 + score4 + score7 + score10 + score11 + score15 + score12 + score17 + score19 + score5 + score6 > 5)
            {
                this.labelResult.Html = "评定结果：上网已经成瘾";
            }
            else
            {
                this.labelResult.Html = "评定结果：上网未成瘾";
            }
            // An item is listed as positive only when its score is exactly 1. Each match adds one
            // line, so an all-zero test leaves only the fixed heading text.
            string strs = string.Empty;
            if (score1.Equals(1))
            {
                strs += "我要花更多的时间上网，才会觉得过瘾\n";
            }
            if (score9.Equals(1))
            {
                strs += "我每次醒来，想到的第一件事就是上网\n";
            }
            if (score10.Equals(1))
            {
                strs += "我下了网就会感到无聊\n";
            }
            if (score11.Equals(1))
            {
                strs += "不能上网时，我就会坐立不安\n";
            }
            if (score12.Equals(1))
            {
                strs += "我经常请假或逃课去上网\n";
            }
            if (score15.Equals(1))
            {
                strs += "为了上网，我经常和家里人吵架\n";
            }
            if (score17.Equals(1))
            {
                strs += "因为上网，我和大家的来往少了\n";
            }
            if (score19.Equals(1))
            {
                strs += "上网使我的学习成绩下滑\n";
            }
            if (score20.Equals(1))
            {
                strs += "为了上网，我经常不按时吃饭\n";
            }
            if (score4.Equals(1))
            {
                strs += "我经常熬夜上网\n";
            }
            if (score5.Equals(1))
            {
                strs += "上网使我平时好走神\n";
            }
            if (score6.Equals(1))
            {
                strs += "上网使我记性变差了\n";
            }
            if (score7.Equals(1))
            {
                strs += "我的零用钱差不多都用来上网了\n";
            }
            this.labelResultDescription.Text = "分数的高低反映了成瘾的严重程度\n\n阳性条目显示：\n\n" + strs;
            // Fonts are applied after the rich-text content has been set.
            this.labelTotalScore.Font = new Font("宋体", 12);
            this.labelResult.Font = new Font("宋体", 12);



            //设置现实报告底部
            this.OnSetReportFooter();
            //设置pdf格式
            var options = this.ExportOptions.Pdf;
            // These export options must be set before ExportToPdf below to affect the file. An
            // empty PageRange exports every page.
            options.Compressed = true;
            options.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            options.NeverEmbeddedFonts = "Tahoma;Courier New";
            options.DocumentOptions.Application = "Test Application";
            options.DocumentOptions.Author = "DX Documentation Team";
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            options.DocumentOptions.Subject = "Test Subject";
            options.DocumentOptions.Title = "Test Title";
            options.PageRange = string.Empty;
            #region 保存报告为pdf存储在服务器中
            //加载配置文件
            System.Xml.XmlDocument xmdoc = new System.Xml.XmlDocument();
            // With no resolver, loading the XML does not fetch external resources.
            xmdoc.XmlResolver = null;
            // Loading the config and reading the conn attribute happen outside the try, so a
            // missing file or node propagates out of this method. No message box is shown for it.
            xmdoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            //获取节点
            System.Xml.XmlNode cc = xmdoc.SelectSingleNode("//sqlconn[@name='sql']");
            //获取sql string
            string conn = cc.Attributes["conn"].Value;

            try
            {
                DataAccess ha = new DataAccess();
                // The name joins patient number, patient name, user full name, long date and short
                // time, e.g. "P1_Name_User_<date>10-30.pdf". Colons become '-', and toFileName
                // then replaces any remaining invalid path characters.
                string filename = toFileName(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-")) + ".pdf";
                //在本地保存pdf
                this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);

                //取得就诊卡号，和陪伴者号
                DataTable dt_select = ha.tcdataTable("select * from [Patient] where PatientNumber = '" + escapeSql(data.PatientEntity.PatientNumber) + "'");
                // Rows[0] throws if no Patient row matches. The outer catch then shows the
                // message, and the PDF stays saved locally without being uploaded.
                string jiuzhenkahao = dt_select.Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = dt_select.Rows[0]["ks_num"].ToString();
                // A failed upload ends the method silently, with no pdf_lists change. A message is
                // shown only if the local file is missing.
                if (!this.uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))
                {
                    return;
                }
                string url = "http://" + conn + "/webdata/" + filename;

                #region 保存完成后 将连接地址保存到服务器上
                try
                {

                    // This works as an upsert. If no pdf_lists row matches the scale name, patient
                    // number and test date, Rows[0] throws and the catch inserts a new row
                    // instead.
                    int p_id = Convert.ToInt32(ha.tcdataTable("select * from [pdf_lists] where names ='中学生网络成瘾诊断量表' and user_id ='" + escapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    ha.Update("update [pdf_lists] set urls = '" + escapeSql(url) + "' where pid = " + p_id);
                }
                catch (Exception ex)
                {
                    ha.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('中学生网络成瘾诊断量表','" + escapeSql(data.PatientEntity.PatientNumber) + "','" + escapeSql(data.PatientEntity.PatientName) + "','" + escapeSql(Member.LoginUserInfo.LoginUser.UserId) + "','" + escapeSql(Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + escapeSql(url) + "','" + escapeSql(jiuzhenkahao) + "','" + escapeSql(ks_num) + "')");
                }
                #endregion

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string escapeSql(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 将文件名中不允许的字符替换为"-"
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string toFileName(string value)
        {
            // Every character the platform forbids in file names is replaced with '-', e.g. "a/b"
            // becomes "a-b".
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '-');
            }
            return value;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="webUrl"></param>
        /// <param name="localFileName"></param>
        /// <returns></returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // Returns false, after a message box, if the file does not exist.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient myWebClient = new WebClient();

                // Sends the file as a multipart POST. Any exception from the request is swallowed
                // and reported only as false.
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// 设置底部信息
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // The signer is the logged-in user. The print date is taken when this runs, not the
            // test date.
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
