/*
 * Builds the printed screening-scale report for one patient test. It fills the header, patient
 * table and score text, then exports a PDF, uploads it, and records its link in the database. The
 * base class drives filling through three override hooks. OnSetReportBody also sets the footer,
 * because the PDF is written inside that method. It then reads the host from DataConn.xml, exports
 * the PDF under Resources\webdata, and posts the file with uploadFileByHttp. Only after a
 * successful upload does it update or insert the pdf_lists row that holds the public URL.
 */
using System;
using System.Linq;
using SystemKernel.Authorization.Member;
using Common;
using DevExpress.XtraReports.Parameters;
using System.Drawing;
using System.Collections.Generic;
using Torvivan;
using System.Xml;

namespace Symptom.Reports
{
    public partial class SRRSReport : ReportBase
    {
        public SRRSReport()
        {
            InitializeComponent();
            this.DisplayName = "精神病筛选量表";
        }

        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;

            DataAccess dataAccess = new DataAccess();
            this.labelMake.Text = ReportMaker.getmake();

            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital-number label is set only when the treatment key's dictionary text
            // equals "住院". Otherwise xrLabel4 keeps the empty text it has in the designer.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse later in OnSetReportBody
            // to key pdf_lists. That parse works only if this cell holds a date and not the
            // designer default "--".
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, AssessmentInfo assessment)
        {
            // Items are indexed in Name order, but all 43 are summed, so the order does not change
            // the total. The array must hold at least 43 scores; with fewer, the indexing throws
            // IndexOutOfRangeException.
            var acis = assessment.Scores.OrderBy(p => p.Name).ToArray();
           
            //SRRS量表
            int score1 = int.Parse(acis[0].GetScore().ToString("N0"));
            int score2 = int.Parse(acis[1].GetScore().ToString("N0"));
            int score3 = int.Parse(acis[2].GetScore().ToString("N0"));
            int score4 = int.Parse(acis[3].GetScore().ToString("N0"));
            int score5 = int.Parse(acis[4].GetScore().ToString("N0"));
            int score6 = int.Parse(acis[5].GetScore().ToString("N0"));
            int score7 = int.Parse(acis[6].GetScore().ToString("N0"));
            int score8 = int.Parse(acis[7].GetScore().ToString("N0"));
            int score9 = int.Parse(acis[8].GetScore().ToString("N0"));
            int score10 = int.Parse(acis[9].GetScore().ToString("N0"));

            int score11 = int.Parse(acis[10].GetScore().ToString("N0"));
            int score12 = int.Parse(acis[11].GetScore().ToString("N0"));
            int score13 = int.Parse(acis[12].GetScore().ToString("N0"));
            int score14 = int.Parse(acis[13].GetScore().ToString("N0"));
            int score15 = int.Parse(acis[14].GetScore().ToString("N0"));
            int score16 = int.Parse(acis[15].GetScore().ToString("N0"));
            int score17 = int.Parse(acis[16].GetScore().ToString("N0"));
            int score18 = int.Parse(acis[17].GetScore().ToString("N0"));
            int score19 = int.Parse(acis[18].GetScore().ToString("N0"));
            int score20 = int.Parse(acis[19].GetScore().ToString("N0"));

            int score21 = int.Parse(acis[20].GetScore().ToString("N0"));
            int score22 = int.Parse(acis[21].GetScore().ToString("N0"));
            int score23 = int.Parse(acis[22].GetScore().ToString("N0"));
            int score24 = int.Parse(acis[23].GetScore().ToString("N0"));
            int score25 = int.Parse(acis[24].GetScore().ToString("N0"));
            int score26 = int.Parse(acis[25].GetScore().ToString("N0"));
            int score27 = int.Parse(acis[26].GetScore().ToString("N0"));
            int score28 = int.Parse(acis[27].GetScore().ToString("N0"));
            int score29 = int.Parse(acis[28].GetScore().ToString("N0"));
            int score30 = int.Parse(acis[29].GetScore().ToString("N0"));

            int score31 = int.Parse(acis[30].GetScore().ToString("N0"));
            int score32 = int.Parse(acis[31].GetScore().ToString("N0"));
            int score33 = int.Parse(acis[32].GetScore().ToString("N0"));
            int score34 = int.Parse(acis[33].GetScore().ToString("N0"));
            int score35 = int.Parse(acis[34].GetScore().ToString("N0"));
            int score36 = int.Parse(acis[35].GetScore().ToString("N0"));
            int score37 = int.Parse(acis[36].GetScore().ToString("N0"));
            int score38 = int.Parse(acis[37].GetScore().ToString("N0"));
            int score39 = int.Parse(acis[38].GetScore().ToString("N0"));
            int score40 = int.Parse(acis[39].GetScore().ToString("N0"));

            int score41 = int.Parse(acis[40].GetScore().ToString("N0"));
            int score42 = int.Parse(acis[41].GetScore().ToString("N0"));
            int score43 = int.Parse(acis[42].GetScore().ToString("N0"));

            // The terms are listed out of order, but each of score1 through score43 appears
            // exactly once. The result is the plain sum of all rounded item scores.
            int checkScore = score1 + score12 + score23 + score34 + score39 + score40 + score41 + score42 + score43 + score2 +
                             score3 + score4 + score5 + score6 + score7 + score8 + score9 + score10 + score11 + score13 + score14 +
                             score15 + score16 + score17 + score18 + score19 + score20 + score21 + score22 + score24 + score25 + score26 +
                             score27 + score28 + score29 + score30 + score31 + score32 + score33 + score35 + score36 + score37 + score38;


            // The total is written into rich-text HTML followed by the fixed cut-off bands, so the
            // bands shown are text only and are not derived from the score.
            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分 </br></br>分数参考指标</br>0~149分=没有重大问题</br>150~199分=轻微的健康风险（1/3的可能性患病）</br>200~299分=中度的健康风险（1/2的可能性患病）</br>300分以上=严重的健康风险（80%的可能性患病）",checkScore);
            this.labelTotalScore.Font = new Font("宋体", 12f);

            // The footer must be filled here, before ExportToPdf below, so that the exported file
            // carries the signer name and the date.
            OnSetReportFooter();

            this.ExportOptions.Pdf.Compressed = true;
            this.ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            this.ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            this.ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
            this.ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
            this.ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            this.ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
            this.ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
            this.ExportOptions.Pdf.PageRange = "";

            XmlDocument xmlDoc = new XmlDocument();
            // Setting a null resolver stops the XML loader from fetching external DTDs or entities
            // while it reads DataConn.xml.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode node = xmlDoc.SelectSingleNode(@"//sqlconn[@name='sql']");
            // Although the attribute is named conn, its value is used only as the host part of the
            // upload URL and the stored public URL.
            string strConn = node.Attributes["conn"].Value;
            DataAccess dataAccess = new DataAccess();

            // Colons are replaced first, and then every invalid file-name character becomes '_'.
            // For example, the time "14:30" becomes "14-30".
            string nameurl = ToFileName(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":","-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + nameurl);
            // Rows[0] throws when no Patient row matches. This happens after the PDF is written
            // but before the upload, so no pdf_lists record is made in that case.
            string jiuzhen = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            string url = @"http://" + strConn + "/webdata/" + nameurl;
            // A failed upload ends the method quietly, leaving the local PDF but no database link.
            if (!this.uploadFileByHttp(@"http://" + strConn + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + nameurl))
            {
                return;
            }
            try
            {
                // When no matching row exists, Rows[0] throws and control falls into the catch,
                // which inserts a new row. A match updates only the URL of the existing row. The
                // date key is the test date re-parsed from cellTestDate.
                var pid = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='精神病筛选量表' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                dataAccess.Update("update [pdf_lists] set urls = '" + EscapeSql(url) + "' where pid = " + pid + "");
            }
            catch(Exception)
            {
                // Every text field goes through EscapeSql. A second DateTime.Parse here throws out
                // of the method if cellTestDate is not a parsable date.
                dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('精神病筛选量表','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "','" + EscapeSql(url) + "','" + EscapeSql(jiuzhen) + "','" + EscapeSql(ks_num) + "')");

            }
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside a quoted SQL
        /// literal. A null input returns null, which then concatenates into the query as empty
        /// text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string ToFileName(string value)
        {
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '_');
            }
            return value;
        }

        /// <summary>
        /// Returns false without throwing in two cases: when the local file is missing, after
        /// showing a message box, or when WebClient.UploadFile throws any exception for the POST.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!System.IO.File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            // The footer date is the day of printing, not the test date shown in the patient
            // table.
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
