/*
 * Fills a DevExpress report for the social avoidance and distress scale (SAD), then publishes it
 * as a PDF. The header, patient table, score table and footer are each set by their own override.
 * OnSetReportBody adds up the 28 item scores into a total and two 14-item subscales, writes a
 * verdict for each, and fills the footer. It then exports the PDF, uploads it to a host read from
 * an XML file, and records the URL in the pdf_lists table. That last step parses the test date
 * back out of cellTestDate, so it relies on OnSetPatientInfo having filled that cell first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Dictionary = Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;

namespace Symptom.Reports
{
    public partial class SADReport : ReportBase
    {
     

        public SADReport()
        {
            InitializeComponent();

            DisplayName = "社交回避及苦恼量表（SAD）";
        }

        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;

            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess jianda = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The treatment key is mapped to its display text, and only the value "住院" (inpatient)
            // fills xrLabel4 with the hospital number; for any other value xrLabel4 keeps its
            // empty designer text.
            if (Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;

            cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;

            // The "D" format is the current culture's long date pattern, and OnSetReportBody later
            // parses this exact text back with DateTime.Parse to key the pdf_lists row.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            // Indexes below refer to positions after an ordinal sort by Name, which need not match
            // item numbers; fewer than 28 scores makes the later indexing throw.
            AssessmentInfo.ScoreInfo[] scores = (from p in assessment.Scores
                                                 orderby p.Name
                                                 select p).ToArray();

            // Formatting with N0 rounds each score to a whole number before parsing, e.g. 1.6
            // becomes "2" and then 2.
            int total1 = int.Parse(scores[0].GetScore().ToString("N0"));
            int total2 = int.Parse(scores[1].GetScore().ToString("N0"));
            int total3 = int.Parse(scores[2].GetScore().ToString("N0"));
            int total4 = int.Parse(scores[3].GetScore().ToString("N0"));
            int total5 = int.Parse(scores[4].GetScore().ToString("N0"));
            int total6 = int.Parse(scores[5].GetScore().ToString("N0"));
            int total7 = int.Parse(scores[6].GetScore().ToString("N0"));
            int total8 = int.Parse(scores[7].GetScore().ToString("N0"));
            int total9 = int.Parse(scores[8].GetScore().ToString("N0"));
            int total10 = int.Parse(scores[9].GetScore().ToString("N0"));
            int total11 = int.Parse(scores[10].GetScore().ToString("N0"));
            int total12 = int.Parse(scores[11].GetScore().ToString("N0"));
            int total13 = int.Parse(scores[12].GetScore().ToString("N0"));
            int total14 = int.Parse(scores[13].GetScore().ToString("N0"));
            int total15 = int.Parse(scores[14].GetScore().ToString("N0"));
            int total16 = int.Parse(scores[15].GetScore().ToString("N0"));
            int total17 = int.Parse(scores[16].GetScore().ToString("N0"));
            int total18 = int.Parse(scores[17].GetScore().ToString("N0"));
            int total19 = int.Parse(scores[18].GetScore().ToString("N0"));
            int total20 = int.Parse(scores[19].GetScore().ToString("N0"));
            int total21 = int.Parse(scores[20].GetScore().ToString("N0"));
            int total22 = int.Parse(scores[21].GetScore().ToString("N0"));
            int total23 = int.Parse(scores[22].GetScore().ToString("N0"));
            int total24 = int.Parse(scores[23].GetScore().ToString("N0"));
            int total25 = int.Parse(scores[24].GetScore().ToString("N0"));
            int total26 = int.Parse(scores[25].GetScore().ToString("N0"));
            int total27 = int.Parse(scores[26].GetScore().ToString("N0"));
            int total28 = int.Parse(scores[27].GetScore().ToString("N0"));

            // All 28 items are summed; the two subscales below split the same 28 items into two
            // groups of 14 with no overlap.
            int sum = total12 + total23 + total27 + total28 + total5 + total9 + total10 +
                total11 + total14 + total15 + total17 + total18 + total19 + total20 + total1 +
                total22 + total24 + total25 + total26 + total2 + total3 + total4 + total6 +
                total7 + total8 + total13 + total16 + total21;


            cellScore1.Text = (sum).ToString();

            // With this test and the one below, a total of exactly 13 matches neither, so
            // cellScore2 keeps its designer text "--".
            if (sum<13)
            {
                cellScore2.Text = "个体不存在社会交往问题";
            }

            if (sum>13)
            {
                cellScore2.Text = "个体存在社交回避或社交苦恼建议及时治疗";
            }


            // This 14-item sum is shown in the row labelled 焦虑 (distress/anxiety), through
            // xrTableCell19 and xrTableCell20.
            int shebi = total12 + total23 + total27 + total28 + total5 + total9 + total10 +
                total11 + total14 + total15 + total17 + total18 + total19 + total20;

            xrTableCell19.Text = shebi.ToString();
            // The three tests (>10, <7, 7–10) cover every integer, so exactly one message is
            // written; e.g. 8 gives the mild message.
            if (shebi>10)
            {
                xrTableCell20.Text = "个体有较严重的社交焦虑，建议及早治疗";
            }

            if (shebi < 7)
            {
                xrTableCell20.Text = "个体无社交焦虑";
            }

            if (shebi >= 7 &&shebi<=10)
            {
                xrTableCell20.Text = "个体轻度社交焦虑，建议进一步筛查";
            }

            //huibi

            int huibi = total1 + total22 + total24 + total25 + total26 + total2 + total3 + total4 + total6 + total7 + total8 + total13 + total16 + total21;

            // The avoidance sum goes into the row labelled 回避, using the same 7 and 10 cut-offs as
            // the distress subscale.
            xrTableCell16.Text = huibi.ToString();
            if (huibi >10)
            {
                xrTableCell17.Text = "个体社交回避严重";
            }

            if (huibi < 7)
            {
                xrTableCell17.Text = "表现正常";
            }

            if (huibi >= 7 && huibi <= 10)
            {
                xrTableCell17.Text = "社交回避，建议进一步筛查";
            }

            // The advice is set as HTML on the rich-text control, and the </br> tags become its
            // line breaks.
            labelResultDescription.Html = "专家建议："
                                   + "</br>社交回避及苦恼分别指回避社会交往的倾向及身临其境时的苦恼感受。回避是一种行为表现，苦恼则为情感反应。"
                                   + "这种情感和行为反应，可能来源于对自己表现的否定性自我评价；过分关注他人对自己言行举止的看法；缺少在某些人际场合中与人交流的愿望。"
                                   + "或者是曾经有过印象深刻的失败经历，或者曾经多次长时都没有得到满意的效果</br></br>"
                                   + "1、不要对自己的表现有太高、太完美的要求；</br>"
                                   + "2、换位思考，尝试用自己看待别人在人际交往中的表现的方式来看待自己的表现；</br>"
                                   + "3、通过与人交流，了解他人对自己表现的真实看法；</br>"
                                   + "4、寻找符合自己兴趣愿望的场合和话题。</br>"
                                   + "";

            labelResultDescription.Font = new System.Drawing.Font("宋体", 12);

            // The footer is filled here, before the export below, so the signature and print date
            // appear in the PDF.
            OnSetReportFooter();

            // These options are set before ExportToPdf runs so that they apply to the exported
            // file.
            ExportOptions.Pdf.Compressed = true;
            ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
            ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
            ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
            ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
            ExportOptions.Pdf.PageRange = "";

            // This runs outside the try, so a missing DataConn.xml or sqlconn node throws out of
            // the method instead of showing a message box.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            System.Xml.XmlNode con = doc.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute is used as the host part of both the upload URL and the stored
            // link.
            string coo = con.Attributes["conn"].Value;



            try
            {
                Torvivan.DataAccess dataAccess = new Torvivan.DataAccess();
                // Colons in the date and time parts are replaced with hyphens because Windows file
                // names cannot contain them.
                string wname = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";

                ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + wname);

                // Rows[0] throws when no Patient row matches; the outer catch then shows the
                // message, after the PDF has been written locally but before any upload.
                string jiudianum = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlQuote(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ksname = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlQuote(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // The link below is recorded only when the upload succeeded.
                if (!uploadFileByHttp("http://" + coo + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + wname))
                {
                    // If the upload fails, no pdf_lists record is written or changed.
                    return;
                }
                string surl = "http://" + coo + "/webdata/" + wname;


                // Any failure here, including the lookup finding no row, falls through to the
                // insert in the catch. A matching scale name, patient number and test date
                // therefore gets its URL replaced, and anything else gets a new row.
                try
                {
                    
                    // cellTestDate still holding "--" would make DateTime.Parse throw, which also
                    // routes to the insert, where the same parse throws again into the outer
                    // catch.
                    int i = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='社交回避及苦恼量表（SAD）' and user_id ='" + SqlQuote(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    dataAccess.Update("update [pdf_lists] set urls = '" + SqlQuote(surl) + "' where pid = " + i + "");

                }
                catch (Exception ex)
                {

                    dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('社交回避及苦恼量表（SAD）','" + SqlQuote(data.PatientEntity.PatientNumber) + "','"
                + SqlQuote(data.PatientEntity.PatientName) + "','" + SqlQuote(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlQuote(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlQuote(surl) + "','" + SqlQuote(jiudianum) + "','" + SqlQuote(ksname) + "')");


                }
            }
            catch (Exception ex)
            {

                // Any error from export, lookup, upload or recording is shown to the user, and the
                // report itself is left as filled above.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and string concatenation then adds nothing for it.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 通过HTTP协议上传文件
        /// </summary>
        /// <param name="webUrl">网址，如：http://127.0.0.1/Default.aspx</param>
        /// <param name="localFileName">要上传的完整本地路径和文件名</param>
        /// <returns></returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file is reported in a message box and counts as a failed upload.
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            // WebClient.UploadFile sends the file as a multipart POST to webUrl.
            try
            {
                //实例化WebClient类对象
                System.Net.WebClient myWebClient = new System.Net.WebClient();

                //调用WebClient的UploadFile方法上传文件
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                // Any exception from the upload is swallowed and reported only through the false
                // return, which makes the caller skip recording the link.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Signs the report with the logged-in user's full name and today's long date;
        /// OnSetReportBody calls this before exporting.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
