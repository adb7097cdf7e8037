/*
 * Builds a printable report for a 30-item questionnaire and then publishes it as a PDF. The header
 * and patient table are filled from the patient record and lookup dictionaries. OnSetReportBody
 * turns the assessment's item scores into three subscale cells, a total and an HTML list of the
 * items scored 1, and then fills the footer itself. It then exports the report to a PDF under
 * Resources\webdata and posts that file to a web host read from Resources\DataConn.xml. Finally it
 * updates or inserts a pdf_lists row with the file's URL. The body reads the test date back from
 * cellTestDate, so patient info must be set before the body runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
namespace Symptom.Reports
{
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using BrilaTor.Dictionary;
    using Data.DataModel;
    using Common;
    using Common.Dictionary;
    using SystemKernel.Authorization.Member;
    using DevExpress.XtraPrinting;
    using Torvivan;
    using Symptom;
    using System.Xml;
    public partial class MOCIReport : ReportBase
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The layout is built first by InitializeComponent; DisplayName holds the same text that
        /// OnSetReportBody uses as the names value in pdf_lists.
        /// </summary>
        public MOCIReport()
        {
            InitializeComponent();
            DisplayName = "Maudsley强迫问卷（MOCI）";
        }

        /// <summary>
        /// Fills the header labels from the assessment, the report maker and the patient record.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hs = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital number label is written only when the treatment lookup's text is "住院";
            // otherwise it keeps the designer's value, which sets no text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
                
            }
        }

        /// <summary>
        /// Fills the patient table by turning stored keys into display text through the lookup
        /// dictionaries.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            // basic info.
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date pattern of the current culture is parsed back with DateTime.Parse
            // in OnSetReportBody, so both steps must run under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Computes item, subscale and total scores, writes them into the report, then exports,
        /// uploads and records the PDF.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by Name, and the sorted index alone decides which variable each
            // score feeds: index 0 feeds ScoreMQ11 and index 29 feeds ScoreMQ130. At least 30
            // scores are needed, or indexing throws.
            var scores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Each raw score is rounded to a whole number by the "N0" format and parsed back to an
            // int.
            int ScoreMQ11 = int.Parse(scores[0].GetScore().ToString("N0"));
            int ScoreMQ12 = int.Parse(scores[1].GetScore().ToString("N0"));
            // Reverse-keyed items are stored as 1 minus the answer, so a raw 0 counts as 1 and a
            // raw 1 counts as 0; the positive-item checks below see these adjusted values.
            int ScoreMQ13 = (1 - int.Parse(scores[2].GetScore().ToString("N0")));
            int ScoreMQ14 = int.Parse(scores[3].GetScore().ToString("N0"));
            int ScoreMQ15 = (1 - int.Parse(scores[4].GetScore().ToString("N0")));
            int ScoreMQ16 = int.Parse(scores[5].GetScore().ToString("N0"));
            int ScoreMQ17 = (1 - int.Parse(scores[6].GetScore().ToString("N0")));
            int ScoreMQ18 = (1 - int.Parse(scores[7].GetScore().ToString("N0")));
            int ScoreMQ19 = (1 - int.Parse(scores[8].GetScore().ToString("N0")));
            int ScoreMQ110 = int.Parse(scores[9].GetScore().ToString("N0"));
            int ScoreMQ111 = (1 - int.Parse(scores[10].GetScore().ToString("N0")));
            int ScoreMQ112 = int.Parse(scores[11].GetScore().ToString("N0"));
            int ScoreMQ113 = int.Parse(scores[12].GetScore().ToString("N0"));
            int ScoreMQ114 = (1 - int.Parse(scores[13].GetScore().ToString("N0")));
            int ScoreMQ115 = (1 - int.Parse(scores[14].GetScore().ToString("N0")));
            int ScoreMQ116 = (1 - int.Parse(scores[15].GetScore().ToString("N0")));
            int ScoreMQ117 = (1 - int.Parse(scores[16].GetScore().ToString("N0")));
            int ScoreMQ118 = (1 - int.Parse(scores[17].GetScore().ToString("N0")));
            int ScoreMQ119 = int.Parse(scores[18].GetScore().ToString("N0"));
            int ScoreMQ120 = (1 - int.Parse(scores[19].GetScore().ToString("N0")));
            int ScoreMQ121 = int.Parse(scores[20].GetScore().ToString("N0"));
            int ScoreMQ122 = (1 - int.Parse(scores[21].GetScore().ToString("N0")));
            int ScoreMQ123 = int.Parse(scores[22].GetScore().ToString("N0"));
            int ScoreMQ124 = int.Parse(scores[23].GetScore().ToString("N0"));
            int ScoreMQ125 = int.Parse(scores[24].GetScore().ToString("N0"));
            int ScoreMQ126 = (1 - int.Parse(scores[25].GetScore().ToString("N0")));
            int ScoreMQ127 = int.Parse(scores[26].GetScore().ToString("N0"));
            int ScoreMQ128 = int.Parse(scores[27].GetScore().ToString("N0"));
            int ScoreMQ129 = int.Parse(scores[28].GetScore().ToString("N0"));
            int ScoreMQ130 = (1 - int.Parse(scores[29].GetScore().ToString("N0")));
            // Sum shown under the 检查 heading: nine items, e.g. if only items 27 and 21 are 1 the
            // cell shows 2.
            xrTableCell11.Text = (ScoreMQ127 + ScoreMQ115 + ScoreMQ17 + ScoreMQ121 + ScoreMQ113 + ScoreMQ119 + ScoreMQ16 + ScoreMQ129 + ScoreMQ112).ToString();
            // Sum shown under the 清洁 heading: eleven items, with item 19 also counted in the 检查
            // cell.
            cellScore1.Text = (ScoreMQ19 + ScoreMQ114 + ScoreMQ117 + ScoreMQ11 + ScoreMQ111 + ScoreMQ130 + ScoreMQ126 + ScoreMQ15 + ScoreMQ120 + ScoreMQ125 + ScoreMQ119).ToString();
            // Evaluated left to right, so items 12 and 29 add their complement: with MQ112=1,
            // MQ129=0 and the rest 0 the result is 0+0+1-0 = 1.
            cellScore2.Text = (1 - ScoreMQ112 + ScoreMQ18 + 1 - ScoreMQ129 + ScoreMQ116 + ScoreMQ122 + ScoreMQ125 + ScoreMQ118).ToString();
            // Sum shown under the 怀疑 heading: seven items.
            cellScore3.Text = (ScoreMQ128 + ScoreMQ123 + ScoreMQ124 + ScoreMQ14 + ScoreMQ13 + ScoreMQ12 + ScoreMQ110).ToString();
             //总评
            int sumqq = ScoreMQ127 + ScoreMQ115 + ScoreMQ17 + ScoreMQ121 + ScoreMQ113 + ScoreMQ119 + ScoreMQ16 + ScoreMQ129 + ScoreMQ112 + ScoreMQ19 + ScoreMQ114 + ScoreMQ117 + ScoreMQ11 + ScoreMQ111 + ScoreMQ130 + ScoreMQ126 + ScoreMQ15 + ScoreMQ120 + ScoreMQ125 + ScoreMQ18 + ScoreMQ116 + ScoreMQ122 + ScoreMQ118 + ScoreMQ128 + ScoreMQ123 + ScoreMQ124 + ScoreMQ14 + ScoreMQ13 + ScoreMQ12 + ScoreMQ110;
            // Collects one HTML line per item whose adjusted value is exactly 1, in the fixed
            // order of the checks below; each of the 30 items is checked once.
            string qq = string.Empty;//返回内容
            if (ScoreMQ11.Equals(1))
            {
                qq+="我回避使用公共电话因为可能会被污染</br></br>";
            }
            if (ScoreMQ112.Equals(1))
            {
                qq+="我经常产生肮脏的想法并且消除它们有困难</br></br>";
            }
            if (ScoreMQ123.Equals(1))
            {
                qq+="我比大多数人更注重诚实</br></br>";
            }
            if (ScoreMQ125.Equals(1))
            {
                qq+="我经常迟到因为我好像不能按时完成任何事</br></br>";
            }
            if (ScoreMQ126.Equals(1))
            {
                qq += "如果我摸了动物，我不会过分地担心被污染。</br></br>";
            }
            if (ScoreMQ127.Equals(1))
            {
                qq += "我经常不得不反复多次检查（如煤气开关或水龙头、门等）</br></br>";
            }
            if (ScoreMQ128.Equals(1))
            {
                qq += "我的道德要求是非常严格的</br></br>";
            }
            if (ScoreMQ129.Equals(1))
            {
                qq += "我发现几乎每一天我都会被一些我控制不住的进入头脑的不愉快想法所困恼。</br></br>";
            }
            if (ScoreMQ130.Equals(1))
            {
                qq += "如果我偶然撞到了某人，我不会过度地担心。</br></br>";
            }
            if (ScoreMQ12.Equals(1))
            {
                qq += "我常常对我做的日常琐事严重地怀疑</br></br>";
            }
            if (ScoreMQ13.Equals(1))
            {
                qq += "在我的童年我的父母对我都不是很严厉</br></br>";
            }
            if (ScoreMQ14.Equals(1))
            {
                qq += "因为我做事情重复再重复，所以我的工作倾向于拖后完成。</br></br>";
            }
            if (ScoreMQ15.Equals(1))
            {
                qq += "我用肥皂的速度和大多数人一样</br></br>";
            }
            if (ScoreMQ16.Equals(1))
            {
                qq += "某些数字是极端不吉利的</br></br>";
            }
            if (ScoreMQ17.Equals(1))
            {
                qq += "我在投寄信之前不会一遍遍地检查它</br></br>";
            }
            if (ScoreMQ18.Equals(1))
            {
                qq += "我早晨穿衣度不会花很长时间</br></br>";
            }
            if (ScoreMQ19.Equals(1))
            {
                qq += "我不会过分地关心干净</br></br>";
            }
            if (ScoreMQ110.Equals(1))
            {
                qq += "我的一个主要问题是我太过关注细节</br></br>";
            }
            if (ScoreMQ111.Equals(1))
            {
                qq += "我可以不带任何犹豫地使用维护得很好的卫生间</br></br>";
            }
            if (ScoreMQ113.Equals(1))
            {
                qq += "我的主要问题是重复检查</br></br>";
            }
            if (ScoreMQ114.Equals(1))
            {
                qq += "我对于细菌和疾病并没有过度关注</br></br>";
            }
            if (ScoreMQ115.Equals(1))
            {
                qq += "我没有不止一次地检查事物的倾向</br></br>";
            }
            if (ScoreMQ116.Equals(1))
            {
                qq += "我不会坚持用非常严格的常规做日常事务</br></br>";
            }
            if (ScoreMQ117.Equals(1))
            {
                qq += "摸过钱之后我不会感到手肮脏</br></br>";
            }
            if (ScoreMQ118.Equals(1))
            {
                qq += "我通常不会靠数数完成一项任务</br></br>";
            }
            if (ScoreMQ119.Equals(1))
            {
                qq += "我会花很长时间才完成我清晨的洗漱</br></br>";
            }
            if (ScoreMQ120.Equals(1))
            {
                qq += "我使用杀菌剂的数量并不大</br></br>";
            }
            if (ScoreMQ121.Equals(1))
            {
                qq += "我每天要花大量的时间一遍遍地检查</br></br>";
            }
            if (ScoreMQ122.Equals(1))
            {
                qq += "晚上折叠和悬挂我的衣服并不会占用大量时间</br></br>";
            }
            if (ScoreMQ124.Equals(1))
            {
                qq += "即使我非常仔细地做事，我仍然经常感觉不够好。</br></br>";
            }
            // XRRichText.Html receives the total, a heading and the item list; with no item equal
            // to 1 the list after the heading is empty.
            labelTotalScore.Html =string.Format("总分：<u> {0} </u> 分</br></br>", sumqq)+"</br></br>阳性条目:</br></br>" +qq;
            labelTotalScore.Font = new Font("宋体", 12);
            // base Foot.
            OnSetReportFooter();
            
            // These options are set before ExportToPdf further down, so they shape that exported
            // file.
            PdfExportOptions pdfExportOptions = this.ExportOptions.Pdf;
            // Provide some property values in order to hardcode some options. 
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Low;

            // Provide the option to always substitute a font.         
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";

            // Provide options for the document information.
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";

            // Hardcode the PDF export options.
            // Specify which pages to export.
            pdfExportOptions.PageRange = "";

            // This config read sits outside the try, so a missing file, element or attribute
            // throws out of OnSetReportBody instead of reaching the message box.
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute is used as the host part of the upload and download URLs.
            string conn = (node.Attributes["conn"].Value);
            try
            {
                DataAccess harfgyit = new DataAccess();
                // File name is patient number, name, signing user and date and time joined by
                // underscores; colons become hyphens, e.g. a short time of 14:05 becomes 14-05.
                // Date and time have no separator between them.
                string pdflujing = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                // The PDF is written before the patient lookup and upload, so it stays on disk
                // even if a later step fails.
                ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + pdflujing);
                // Rows[0] throws when no Patient row matches, which the outer catch shows as a
                // message.
                string jiuzhenkahao = harfgyit.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = harfgyit.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // When the upload fails the method returns quietly, with no pdf_lists row written.
                if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + pdflujing))//上传到网站
                {
                    return;
                }
                string urls = "http://" + conn + "/webdata/" + pdflujing;//网站网址
                try
                {
                    // Looks for an existing row with the same questionnaire name, patient number
                    // and short test date; when found, only its URL is replaced.
                    int pid = System.Convert.ToInt32(harfgyit.tcdataTable("select * from [pdf_lists] where names ='Maudsley强迫问卷（MOCI）' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    harfgyit.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + pid);//写入数据库
                }
                catch (Exception ex)
                {
                    // Any failure in the lookup or update, including no matching row, leads here
                    // to a new row holding the patient, the signing user, the date and the URL.
                    harfgyit.insertdata(@"insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('Maudsley强迫问卷（MOCI）','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(urls) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");//写入数据库
                }
            }
            catch (Exception ex)
            {
                // Failures from the patient lookup, export, upload or database insert end here and
                // are shown to the user; nothing is rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote, e.g. O'Neil becomes O''Neil; null stays null and so adds
            // nothing when concatenated.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 上传文件到WEB服务器上
        /// </summary>
        /// <param name="webUrl"></param>
        /// <param name="localFileName"></param>
        /// <returns></returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing local file is reported in a message box and returns false before any
            // network call.
            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                
                // Sends the file in a POST request; any exception from the request returns false,
                // and true means the request finished without one.
                WebClient myWebClient = new WebClient();
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called from OnSetReportBody after the scores are written; signs with the logged-in user
        /// and stamps today's date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then runs its own cleanup.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MOCIReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();

            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();

            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();


            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();

            //个人信息初始化
            this.xrTable1 = new XRTable();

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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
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
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11.75F);
            this.ReportHeader.HeightF = 657.3105F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11.25F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 370.7606F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = ((string)(resources.GetObject("labelTotalScore.SerializableRtfString")));
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 238.2749F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F);
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "MOT总表";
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
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 12F);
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
            this.tableScore.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Top));
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 350.5917F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "检查";
            this.xrTableCell2.Weight = 0.7223414388331492D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "清洁";
            this.titleScore1.Weight = 0.7317996627552857D;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "缓慢";
            this.titleScore2.Weight = 0.7232006049140369D;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "怀疑";
            this.titleScore3.Weight = 0.6976582934975281D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1,
            this.cellScore2,
            this.cellScore3});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.7223414388331492D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.7317996627552857D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.7232006049140369D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.6976582934975281D;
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
            this.printDate.Text = "2011 - 11 - 11";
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
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableRow1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓  名: ";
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
            this.xrTableCell13.Text = "年  龄: ";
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
            xrTableRow3.Weight = 1;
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
            this.xrTableCell9.Text = "职  业:";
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
            this.xrTableCell14.Text = "婚  姻:";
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
            xrTableRow2.Weight = 1;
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
            // MOCIReport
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();        
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text control despite its label name; it receives the HTML total and the list of
        /// items scored 1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        private DevExpress.XtraReports.UI.XRLabel xrLabel4;//住院号

        private DevExpress.XtraReports.UI.XRTable xrTable1;//个人信息
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellPatientName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell cellSex;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell cellAge;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell cellPeople;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell cellEducation;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell cellProfession;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell cellMarital;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell cellRegion;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
    }
}
