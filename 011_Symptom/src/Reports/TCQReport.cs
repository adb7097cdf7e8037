/*
 * Builds a printable report for a 30-answer questionnaire on a DevExpress XtraReport, then exports
 * it to PDF, uploads the file over HTTP and records its URL in a database table. The ReportBase
 * overrides fill the header, the patient table, the body and the footer. OnSetReportBody does the
 * scoring, calls OnSetReportFooter itself, and then runs the export and upload. Scores are taken
 * from the assessment in Name order, and three of them are reversed. Five sums of six go to a
 * hidden table, while the total and lists of answers scored 3 or 4 go into rich-text labels. The
 * export reads the server host from Resources\DataConn.xml and reuses the date text that
 * OnSetPatientInfo wrote into cellTestDate, so that hook must run before the body.
 */
using System;
using System.Linq;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using Torvivan;
using SystemKernel.Authorization.Member;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Reports
{
    /// <summary>
    /// 	思维控制问卷报告
    /// </summary>
    public class TCQReport : ReportBase
    {
        #region Variables

        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        /// <summary>
        /// Shows the test record id with the 心测号 prefix, set in OnSetReportHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Five-column subscale table; OnSetReportBody fills its cells but then hides the table, so
        /// the sums are never printed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableCell titleScore5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRTableCell cellScore4;
        /// <summary>
        /// Fifth subscale cell (column 社会控制); it holds the only sum that contains all three
        /// reverse-scored answers.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text control; OnSetReportBody replaces its designer RTF by assigning Html that
        /// carries the total.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        /// <summary>
        /// Rich-text control that receives the two lists of statements as Html in OnSetReportBody.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelResult;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Hospital number line; it is written only when the treatment text is 住院, and otherwise it
        /// keeps the empty text it has in the designer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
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
        /// <summary>
        /// Besides being shown, its text is parsed back with DateTime.Parse to fill the times
        /// column of pdf_lists, so it must stay parseable in the current culture.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;

        /// <summary>
        /// Designer container; it stays null unless components are added, which is why Dispose
        /// checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        public TCQReport()
        {
            InitializeComponent();
            // DisplayName also fills and matches the names column of pdf_lists, so changing it
            // breaks the link to records saved under the old name.
            DisplayName = "思维控制问卷（TCQ）";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the title block; the inpatient check compares the dictionary's display text for
        /// the treatment key, not the key itself.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess gfdg=new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Turns stored keys into display text through the shared dictionary singletons, one value
        /// per cell.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // Long date pattern "D" of the current culture; OnSetReportBody parses this text back,
            // so both steps must run under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Needs at least 30 entries in assessment.Scores; with fewer, indexing throws before any
        /// label is filled.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Sorting by Name decides which answer lands at each index, and every variable below
            // depends on that order, so renaming score entries reassigns them.
            AssessmentInfo.ScoreInfo[] info = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // N0 formatting rounds the score to a whole number before parsing; for example, 2.6
            // becomes "3" and then 3.
            int b1=int.Parse(info[0].GetScore().ToString("N0"));//1
            int d1 = int.Parse(info[1].GetScore().ToString("N0"));//2
            int e1 = int.Parse(info[2].GetScore().ToString("N0"));//3
            // Reverse-scored: the stored value is subtracted from 5, so 1 becomes 4 and 4 becomes
            // 1; info[25] and info[28] are treated the same way.
            int f1 = 5 - int.Parse(info[3].GetScore().ToString("N0"));//4
            int g1 = int.Parse(info[4].GetScore().ToString("N0"));//5
            int i1 = int.Parse(info[5].GetScore().ToString("N0"));//6
            int j1 = int.Parse(info[6].GetScore().ToString("N0"));//7
            int k1 = int.Parse(info[7].GetScore().ToString("N0"));//8
            int l1 = int.Parse(info[8].GetScore().ToString("N0"));//9
            int o1 = int.Parse(info[9].GetScore().ToString("N0"));//10
            int q1 = int.Parse(info[10].GetScore().ToString("N0"));//11
            int s1 = int.Parse(info[11].GetScore().ToString("N0"));//12
            int t1 = int.Parse(info[12].GetScore().ToString("N0"));//13
            int w1 = int.Parse(info[13].GetScore().ToString("N0"));//14
            int x1 = int.Parse(info[14].GetScore().ToString("N0"));//15
            int y1 = int.Parse(info[15].GetScore().ToString("N0"));//16
            int as1 = int.Parse(info[16].GetScore().ToString("N0"));//17
            int by1 = int.Parse(info[17].GetScore().ToString("N0"));//18
            int do1 = int.Parse(info[18].GetScore().ToString("N0"));//19
            int ds1 = int.Parse(info[19].GetScore().ToString("N0"));//20
            int ed1 = int.Parse(info[20].GetScore().ToString("N0"));//21
            int eq1 = int.Parse(info[21].GetScore().ToString("N0"));//22
            int hs1 = int.Parse(info[22].GetScore().ToString("N0"));//23
            int hy1 = int.Parse(info[23].GetScore().ToString("N0"));//24
            int id1 = int.Parse(info[24].GetScore().ToString("N0"));//25
            int if1 = 5 - int.Parse(info[25].GetScore().ToString("N0"));//26
            int in1 = int.Parse(info[26].GetScore().ToString("N0"));//27
            int is1 = int.Parse(info[27].GetScore().ToString("N0"));//28
            int ma1 = 5 - int.Parse(info[28].GetScore().ToString("N0"));//29
            int mf1 = int.Parse(info[29].GetScore().ToString("N0"));//30
            // The five sums each add six answers and together use every one of the 30 variables
            // exactly once, so they add up to the total written below.
            cellScore1.Text = (b1 + mf1 + k1 + q1 + w1 + hy1).ToString();
            cellScore2.Text = (s1 + in1 + e1 + g1 + j1 + ed1).ToString();
            cellScore3.Text = (hs1 + d1 + i1 + t1 + y1 + ds1).ToString();
            cellScore4.Text = (id1 + is1 + o1 + x1 + as1 + do1).ToString();
            xrTableCell22.Text = (if1 + ma1 + f1 + l1 + by1 + eq1).ToString();
            // The sums are still computed, but hiding the table leaves the total and the statement
            // lists as the only printed results.
            tableScore.Visible = false;
            // Example: if every raw answer is 1, the 27 plain items give 27 and the three reversed
            // items give 4 each, so the total is 39.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", b1 + mf1 + k1 + q1 + w1 + hy1 + s1 + in1 + e1 + g1 + j1 + ed1 + hs1 + d1 + i1 + t1 + y1 + ds1 + id1 + is1 + o1 + x1 + as1 + do1 + if1 + ma1 + f1 + l1 + by1 + eq1);


            // html collects statements whose answer equals 3 and html2 those equal to 4; other
            // values add nothing, and reversed items are tested on their reversed value.
            string html = string.Empty;
            string html2 = string.Empty;
            if (b1.Equals(3)) { html += "我用正面想法代替负面思维" + "</br>"; }
            if (b1.Equals(4)) { html2 += "我用正面想法代替负面思维" + "</br>"; }
            if (s1.Equals(3)) { html += "我告诉自己不要如此愚蠢" + "</br>"; }
            if (s1.Equals(4)) { html2 += "我告诉自己不要如此愚蠢" + "</br>"; }
            if (hs1.Equals(3)) { html += "我专注于这些不好的想法" + "</br>"; }
            if (hs1.Equals(4)) { html2 += "我专注于这些不好的想法" + "</br>"; }
            if (id1.Equals(3)) { html += "我用其他影响更小的想法代替影响更大的想法" + "</br>"; }
            if (id1.Equals(4)) { html2 += "我用其他影响更小的想法代替影响更大的想法" + "</br>"; }
            if (if1.Equals(3)) { html += "我不与任何人谈起这些想法" + "</br>"; }
            if (if1.Equals(4)) { html2 += "我不与任何人谈起这些想法" + "</br>"; }
            if (in1.Equals(3)) { html += "当我浮现出这些念头时我惩罚自己" + "</br>"; }
            if (in1.Equals(4)) { html2 += "当我浮现出这些念头时我惩罚自己" + "</br>"; }
            if (is1.Equals(3)) { html += "我想起其他担忧的事情" + "</br>"; }
            if (is1.Equals(4)) { html2 += "我想起其他担忧的事情" + "</br>"; }
            if (ma1.Equals(3)) { html += "我一个人思考这个问题" + "</br>"; }
            if (ma1.Equals(4)) { html2 += "我一个人思考这个问题" + "</br>"; }
            if (mf1.Equals(3)) { html += "我强迫自己工作来避免思考" + "</br>"; }
            if (mf1.Equals(4)) { html2 += "我强迫自己工作来避免思考" + "</br>"; }
            if (d1.Equals(3)) { html += "我质疑这些念头的正确性" + "</br>"; }
            if (d1.Equals(4)) { html2 += "我质疑这些念头的正确性" + "</br>"; }
            if (e1.Equals(3)) { html += "我为自己有这些念头感到气愤" + "</br>"; }
            if (e1.Equals(4)) { html2 += "我为自己有这些念头感到气愤" + "</br>"; }
            if (f1.Equals(3)) { html += "我避免去讨论这些想法" + "</br>"; }
            if (f1.Equals(4)) { html2 += "我避免去讨论这些想法" + "</br>"; }
            if (g1.Equals(3)) { html += "我大声呵斥我自己" + "</br>"; }
            if (g1.Equals(4)) { html2 += "我大声呵斥我自己" + "</br>"; }
            if (i1.Equals(3)) { html += "我理性的分析这些想法" + "</br>"; }
            if (i1.Equals(4)) { html2 += "我理性的分析这些想法" + "</br>"; }
            if (j1.Equals(3)) { html += "我打或者捏一下自己来打断这种想法" + "</br>"; }
            if (j1.Equals(4)) { html2 += "我打或者捏一下自己来打断这种想法" + "</br>"; }
            if (k1.Equals(3)) { html += "我用一些开心的想法代替" + "</br>"; }
            if (k1.Equals(4)) { html2 += "我用一些开心的想法代替" + "</br>"; }
            if (l1.Equals(3)) { html += "我观察我朋友碰到类似的情况是怎么做的" + "</br>"; }
            if (l1.Equals(4)) { html2 += "我观察我朋友碰到类似的情况是怎么做的" + "</br>"; }
            if (o1.Equals(3)) { html += "我想一些小事情来代替" + "</br>"; }
            if (o1.Equals(4)) { html2 += "我想一些小事情来代替" + "</br>"; }
            if (q1.Equals(3)) { html += "我做一些喜欢的事情" + "</br>"; }
            if (q1.Equals(4)) { html2 += "我做一些喜欢的事情" + "</br>"; }
            if (t1.Equals(3)) { html += "我尝试重新诠释这些想法" + "</br>"; }
            if (t1.Equals(4)) { html2 += "我尝试重新诠释这些想法" + "</br>"; }
            if (w1.Equals(3)) { html += "我想一些别的事情" + "</br>"; }
            if (w1.Equals(4)) { html2 += "我想一些别的事情" + "</br>"; }
            if (x1.Equals(3)) { html += "我想很多我的小问题来代替" + "</br>"; }
            if (x1.Equals(4)) { html2 += "我想很多我的小问题来代替" + "</br>"; }
            if (y1.Equals(3)) { html += "我尝试换一个角度看这个问题" + "</br>"; }
            if (y1.Equals(4)) { html2 += "我尝试换一个角度看这个问题" + "</br>"; }
            if (as1.Equals(3)) { html += "我思考一些过去担忧的问题代替" + "</br>"; }
            if (as1.Equals(4)) { html2 += "我思考一些过去担忧的问题代替" + "</br>"; }
            if (by1.Equals(3)) { html += "我向我有过相关经验的朋友寻求帮助" + "</br>"; }
            if (by1.Equals(4)) { html2 += "我向我有过相关经验的朋友寻求帮助" + "</br>"; }
            if (do1.Equals(3)) { html += "我关注其他消极想法" + "</br>"; }
            if (do1.Equals(4)) { html2 += "我关注其他消极想法" + "</br>"; }
            if (ds1.Equals(3)) { html += "我探寻我产生这些想法的原因" + "</br>"; }
            if (ds1.Equals(4)) { html2 += "我探寻我产生这些想法的原因" + "</br>"; }
            if (ed1.Equals(3)) { html += "我告诉自己继续想下去问题会更糟" + "</br>"; }
            if (ed1.Equals(4)) { html2 += "我告诉自己继续想下去问题会更糟" + "</br>"; }
            if (eq1.Equals(3)) { html += "我把我的这些想法告诉我的朋友" + "</br>"; }
            if (eq1.Equals(4)) { html2 += "我把我的这些想法告诉我的朋友" + "</br>"; }
            if (hy1.Equals(3)) { html += "我让自己忙起来" + "</br>"; }
            if (hy1.Equals(4)) { html2 += "我让自己忙起来" + "</br>"; }
             // Joins both lists under their headings with </br> breaks; a heading is printed even
             // when its list is empty.
             labelResult.Html = "</br>量表得分超过3分的题目为："+"</br>" + html+ "</br>量表得分超过4分的题目为："+ "</br>" + html2 +"</br>";
             // The fonts are set after Html is assigned, so both labels end up in 12-point 宋体.
             labelTotalScore.Font = new System.Drawing.Font("宋体",12f);
             labelResult.Font = new System.Drawing.Font("宋体", 12f);
             // Filling the footer here, before the export below, puts the signer and print date
             // into the exported PDF.
             OnSetReportFooter();
 
            #region export options
            // These settings change the report's own PDF options. An empty PageRange exports
            // every page of the report.
            PdfExportOptions pdfexportoption = ExportOptions.Pdf;
            pdfexportoption.Compressed = true;
            pdfexportoption.ImageQuality = PdfJpegImageQuality.Low;
            // Semicolon-separated names of fonts that are not embedded in the PDF.
            pdfexportoption.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfexportoption.DocumentOptions.Application = "Test Application";
            pdfexportoption.DocumentOptions.Author = "DX Documentation Team";
            pdfexportoption.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfexportoption.DocumentOptions.Subject = "Test Subject";
            pdfexportoption.DocumentOptions.Title = "Test Title";
            pdfexportoption.PageRange = "";
            XmlDocument xml = new XmlDocument();
            // With no resolver, Load fetches no external DTDs or entities that the file refers to.
            xml.XmlResolver = null;
            xml.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            // The conn attribute of the sqlconn element named sql serves below as the host in the
            // upload and download URLs. These steps run outside the try, so a missing file, node
            // or attribute throws out of this method instead of showing a message.
            XmlNode xmlnode1 = xml.SelectSingleNode("//sqlconn[@name='sql']");
            string faf2 = xmlnode1.Attributes["conn"].Value;//获取属性值 
            
            try
            {
                DataAccess haraoodaiko = new DataAccess();
                // Joins the patient number, patient name, the logged-in user's full name, the long
                // date and the short time, replacing colons with hyphens so the result is a valid
                // Windows file name.
                string fileName = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";

                // The PDF is written under Resources\webdata beside the executable and stays there
                // whether or not the upload succeeds.
                ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + fileName);
                // Both lookups read the first Patient row for this number; if there is no row,
                // Rows[0] throws and the outer catch shows the message after the PDF has been
                // exported but before the upload.
                string jiuzhenkahao = haraoodaiko.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string ks_num = haraoodaiko.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // A failed upload returns without touching pdf_lists; uploadFileByHttp shows a
                // message only when the file is missing.
                if (!uploadFileByHttp("http://" + faf2  + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + fileName))
                {
                    return;
                }
                // Download URL stored in pdf_lists, built from the same host, the webdata folder
                // and the file name.
                string url1 = "http://" + faf2  + "/webdata/" + fileName;

                try
                {
                   
                    // Looks for a record with the same report name, patient number and test date;
                    // when none exists, Rows[0] throws and control passes to the catch below.
                    int ids = Convert.ToInt32(haraoodaiko.tcdataTable("select * from [pdf_lists] where names ='" + EscapeSql(DisplayName) + "' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    
                    // An existing record keeps its row and only gets the new URL, so exporting the
                    // same test date again replaces the link.
                    haraoodaiko.Update("update [pdf_lists] set urls = '" + EscapeSql(url1) + "' where pid = " + ids + "");
                }
                catch (Exception ex)
                {
                    // Runs on any exception from the lookup or the update, not only on a missing
                    // row, and stores the patient, the signing user, the date, the URL and the two
                    // Patient fields read above.
                    haraoodaiko.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('" + EscapeSql(DisplayName) + "','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(url1) + "','"+EscapeSql(jiuzhenkahao)+"','"+EscapeSql(ks_num)+"')");
                    
                }
            }
            catch (Exception ex)
            {
                // Errors from the export, the Patient lookups or the insert end here as a message
                // box; the report content has already been filled by then.
                MessageBox.Show(ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Posts the file as a multipart upload with WebClient and returns success as a bool; a
        /// missing file shows a message and returns false, while any upload exception returns false
        /// without a message.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            else
            {
                try
                {
                    WebClient webClient = new WebClient();
                    webClient.UploadFile(webUrl, "POST", localFileName);
                }
                catch
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Writes the signer from the logged-in user and today's long date; OnSetReportBody calls
        /// this directly before exporting.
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
            // Releases designer components only when managed resources are being disposed, then
            // lets the base report dispose its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCQReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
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
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.PageInfo.SizeF = new System.Drawing.SizeF(696F, 23F);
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
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 535.4355F;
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
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 417.8692F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(7.500029F, 394.8687F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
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
            this.labelMake.SizeF = new System.Drawing.SizeF(696F, 23F);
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
            this.labelTitle.SizeF = new System.Drawing.SizeF(696F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "思维控制问卷(TCQ)";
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
            // tableScore
            // 
            this.tableScore.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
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
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "分散注意力";
            this.titleScore1.Weight = 0.60633080458847544D;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "惩罚";
            this.titleScore2.Weight = 0.57317949313168016D;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "重新评价";
            this.titleScore3.Weight = 0.54352486084732725D;
            // 
            // titleScore4
            // 
            this.titleScore4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseBorders = false;
            this.titleScore4.Text = "担忧";
            this.titleScore4.Weight = 0.51714044475510354D;
            // 
            // titleScore5
            // 
            this.titleScore5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.StylePriority.UseBorders = false;
            this.titleScore5.Text = "社会控制";
            this.titleScore5.Weight = 0.634824175387487D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellScore1,
            this.cellScore2,
            this.cellScore3,
            this.cellScore4,
            this.xrTableCell22});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.60633080458847544D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.57317949313168016D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.54352486084732725D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.51714044475510354D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.634824175387487D;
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
            this.xrTableCell1.Text = "姓  名: ";
            this.xrTableCell1.Weight = 0.40655317736872996D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.42678064037088358D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.31426903963741613D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.52997630817307746D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年  龄: ";
            this.xrTableCell13.Weight = 0.41331099057791026D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.42101424939211821D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.37347835780472158D;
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
            this.xrTableCell7.Weight = 0.40655317736872996D;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.42678064037088358D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.31426903963741613D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.52997630817307746D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚  姻:";
            this.xrTableCell14.Weight = 0.41331099057791026D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.42101424939211805D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "地  区:";
            this.xrTableCell6.Weight = 0.37347835780472158D;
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
            this.xrTableCell15.Weight = 0.406553188403256D;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.9054511549772408D;
            // 
            // TCQReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion

        #region Properties

        #endregion
    }
}
