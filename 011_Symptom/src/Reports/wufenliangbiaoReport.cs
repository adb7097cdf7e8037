/*
 * Fills a DevExpress report for the 五分量表 scale from a patient's test record and its assessment
 * scores, then exports it to PDF and publishes it. The header, patient-info and body overrides
 * each fill their own labels and cells. The body override also calls the footer override, so the
 * signature and date are set before the export. It then writes a PDF under Resources\webdata,
 * uploads it over HTTP to the host read from DataConn.xml, and records the file's URL in the
 * pdf_lists table, either updating an existing row or inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


using BrilaTor.Dictionary;
using Data.DataModel;

using Common;
using Common.Dictionary;
using SystemKernel.Authorization.Member;
using System.Xml;
using System.Net;

namespace Symptom.Reports
{
	public partial class wufenliangbiaoReport : ReportBase
	{
		/// <summary>
		/// The designer layout must be built before DisplayName is set or any override writes into
		/// the labels and cells.
		/// </summary>
		public wufenliangbiaoReport()
		{
			InitializeComponent();
			DisplayName = "五分量表";
		}

		/// <summary>
		/// The hospital-number label xrLabel4 is only written for the 住院 treatment type; for every
		/// other type it keeps the empty text it has from the designer.
		/// </summary>
		protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
		{
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
			labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess hs = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }

		}

		/// <summary>
		/// Each coded field is turned into display text through its dictionary's
		/// FindByKey(...).ValueAsString.
		/// </summary>
		protected override void OnSetPatientInfo(TestOfPatient data)
		{
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
			cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern. This text is parsed back with
            // DateTime.Parse when the pdf_lists row is matched, so both steps must run under the
            // same culture.
            cellTestDate.Text = data.Modified.ToString("D");
		}

		protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
		{
			// Sorting by Name gives a fixed order: index 0 is the total, and indices 1 to 10 are
			// the ten item scores. At least eleven scores are needed, or the indexing throws.
			var scores = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // N0 rounds to a whole number before parsing. For example, 2.6 becomes "3" and then 3,
            // which then reaches the >= 3 threshold below; 2.4 becomes 2 and does not.
            int score_0 = int.Parse(scores[0].GetScore().ToString("N0"));//总分
            int score_1 = int.Parse(scores[1].GetScore().ToString("N0"));
            int score_2 = int.Parse(scores[2].GetScore().ToString("N0"));
            int score_3 = int.Parse(scores[3].GetScore().ToString("N0"));
            int score_4 = int.Parse(scores[4].GetScore().ToString("N0"));
            int score_5 = int.Parse(scores[5].GetScore().ToString("N0"));
            int score_6 = int.Parse(scores[6].GetScore().ToString("N0"));
            int score_7 = int.Parse(scores[7].GetScore().ToString("N0"));
            int score_8 = int.Parse(scores[8].GetScore().ToString("N0"));
            int score_9 = int.Parse(scores[9].GetScore().ToString("N0"));
            int score_10 = int.Parse(scores[10].GetScore().ToString("N0"));
            // Items 1 to 5 fill the cells under the first label row (抑郁 … 精神运动性迟缓). This
            // overwrites the designer text "得分" in xrTableCell11. Items 6 to 10 fill the row under
            // the second label row (妄想 … 言语贫乏).
            xrTableCell11.Text = score_1.ToString();
            cellScore1.Text = score_2.ToString();
            cellScore2.Text = score_3.ToString();
            cellScore3.Text = score_4.ToString();
            cellScore4.Text = score_5.ToString();
            xrTableCell20.Text = score_6.ToString();
            xrTableCell21.Text = score_7.ToString();
            xrTableCell22.Text = score_8.ToString();
            xrTableCell23.Text = score_9.ToString();
            xrTableCell24.Text = score_10.ToString();

            // The list starts with a fixed heading. Every item whose rounded score is 3 or more
            // adds its name, in the table's order. If no item reaches 3, only the heading is
            // shown.
            string csss = "\n\n程度较重项目有（显著项目）：\n\n";

            if (score_1 >= 3)
            {
                csss += "抑郁\n\n";
            }
            if (score_2 >= 3)
            {
                csss += "焦虑\n\n";
            }
            if (score_3 >= 3)
            {
                csss += "情感平淡\n\n";
            }
            if (score_4 >= 3)
            {
                csss += "情感不协调\n\n";
            }
            if (score_5 >= 3)
            {
                csss += "精神运动性迟缓\n\n";
            }
            if (score_6 >= 3)
            {
                csss += "妄想\n\n";
            }
            if (score_7 >= 3)
            {
                csss += "幻觉\n\n";
            }
            if (score_8 >= 3)
            {
                csss += "言语散漫\n\n";
            }
            if (score_9 >= 3)
            {
                csss += "缄默\n\n";
            }
            if (score_10 >= 3)
            {
                csss += "言语贫乏\n\n";
            }


            labelTotalScore.Html=string.Format("总分：<u> {0} </u> 分",scores[0].GetScore().ToString("N0"));
                // The total uses the rounded value. For example, 34 prints "34 分未超过35分", while 35
                // or more prints "严重".
                if (score_0 < 35)
                {
                    labelResult.Html = "\n\n" + score_0.ToString() + " 分未超过35分";
                }
                else
                {
                    labelResult.Html = "\n\n"+"严重";
                } 

                labelResultDescription.Text = csss;

                labelTotalScore.Font=new Font ("宋体",12); 
                labelResult.Font = new Font("宋体", 12); 
 
			// The footer labels must hold the signer and the date before ExportToPdf renders the
			// document.
			OnSetReportFooter();

			PdfExportOptions pdfOptions = ExportOptions.Pdf;
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";

            // The sqlconn node named 'sql' must exist with a conn attribute. Its value is used as
            // the HTTP host. This read happens outside the try, so a failure here propagates to
            // the caller instead of showing a message box.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode xn = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");
            string pcurls = xn.Attributes["conn"].Value;

            try
            {
                Torvivan.DataAccess csharp = new Torvivan.DataAccess();

                // Colons are replaced with "-" because the name is used as both a file name and a
                // URL path segment.
                string s = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + s); 

                // Rows[0] throws when no Patient row matches. The outer catch turns that into a
                // message box, and the upload and the pdf_lists write are then skipped.
                string jzkh = csharp.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                string pts = csharp.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // When the upload fails, no link is stored.
                if (!uploadFileByHttp("http://" + pcurls + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + s))
                {
                    return;
                }

                string curls = "http://" + pcurls + "/webdata/" + s;
                // An existing pdf_lists row is matched by scale name, patient number and short
                // test date. Only its URL is updated. When the lookup finds no row, Rows[0] throws
                // and the catch below inserts a new row instead.
                try
                {
                    int pid = Convert.ToInt32(csharp.tcdataTable("select * from [pdf_lists] where names ='五分量表' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                    csharp.Update("update [pdf_lists] set urls = '" + SqlText(curls) + "' where pid = " + pid);
                }
                catch (Exception ex)
                {

                    // The new row stores the patient, the logged-in user, the test date, the
                    // uploaded URL and the two Patient columns read earlier.
                    csharp.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('五分量表','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + SqlText(curls) + "','" + SqlText(jzkh) + "','" + SqlText(pts) + "')");


                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Every single quote is doubled so the value can sit inside a quoted SQL literal. For
		/// example, O'Neil becomes O''Neil. A null value stays null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}


		/// <summary>  
		/// 采用http协议上传文件  
		/// </summary>  
		/// <param name="webUrl">接受文件服务器地址</param>  
		/// <param name="localFileName">本地文件路径</param>  
		/// <returns>true：上传成功;false：文件不存在或上传失败.</returns>  
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            // A missing file is reported and counted as a failed upload, so the caller stores no
            // link.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));

                return false;
            }

            else
            {
                // WebClient.UploadFile posts the file as multipart form data. Any exception from
                // the request is swallowed and reported only as false.
                try
                {
                    WebClient client = new WebClient();
                    client.UploadFile(webUrl, "POST", localFileName);

                }
                catch
                {
                    return false;
                }
                return true;

            }

        }

        /// <summary>
        /// The signature shows the logged-in user's full name, and the date is today's date in the
        /// long date format, not the test date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        
    }
}
