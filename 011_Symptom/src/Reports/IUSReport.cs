/*
 * Fills the IUS report: a header with agency, title and identifiers, a patient table whose coded
 * fields are turned into text through dictionary lookups, and a body with the total score and a
 * fixed interpretation. The body step then fills the footer, exports the report to a PDF under
 * Resources\webdata and uploads it by HTTP POST to a host read from DataConn.xml. After a
 * successful upload, it records the PDF's URL in the pdf_lists table, updating a matching row or
 * inserting a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Data.DataModel;
using Common;
using BrilaTor.Dictionary;
using SystemKernel.Authorization;
using Member = SystemKernel.Authorization.Member;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Reports
{
    public partial class IUSReport : ReportBase
    {
        /// <summary>
        /// DisplayName is set after InitializeComponent, so it replaces anything the designer setup
        /// assigns.
        /// </summary>
        public IUSReport()
        {
            InitializeComponent();
            DisplayName = "不能容忍不确定性量表(IUS)";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess code = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital number is written only when the treatment key maps to "住院"; otherwise
            // xrLabel4 keeps its empty designer text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse when the pdf_lists row is
            // matched or inserted, so both use the current culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by Name and the first is taken as the total. An empty Scores list
            // throws here, outside any try block, so the exception reaches the caller.
            var scoresOrderBy = (from p in assessment.Scores orderby p.Name select p).ToArray();
            int Num = int.Parse(scoresOrderBy[0].GetScore().ToString("N0"));
            // "N0" rounds to a whole number, so a score of 87.4 shows as 87.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", scoresOrderBy[0].GetScore().ToString("N0"));
            labelResult.Html = "评定结果：总体上来说，总分在40分以下表示基本能容忍不确定性，总分50分以上表示忍受不确定性有困难，总分70分以上表示掌控不确定性方面有很大的困难。GAD患者的IUS平均总分是87分。既使总分在87分以下，你的不能容忍不确定性能力对你的担忧和焦虑来说，仍然是个脆性因子。";
            
            labelTotalScore.Font = new  System.Drawing.Font ("宋体" , 12);
            labelResult.Font = new  System.Drawing.Font ("宋体" , 12);
            // The footer is filled before export so the signature and print date appear in the
            // PDF.
            OnSetReportFooter();
            PdfExportOptions pdf = ExportOptions.Pdf;
            pdf.Compressed = true;
            pdf.ImageQuality = PdfJpegImageQuality.Low;
            pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdf.DocumentOptions.Application = "Test Application";
            pdf.DocumentOptions.Author = "DX Documentation Team";
            pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdf.DocumentOptions.Subject = "Test Subject";
            pdf.DocumentOptions.Title = "Test Title";
            pdf.PageRange = "";
            // The host is read before the try block, so a missing file or sqlconn node throws to
            // the caller instead of showing a message box.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode xn = xmldoc.SelectSingleNode("//sqlconn[@name='sql']");
            string hosts = xn.Attributes["conn"].Value;
            try
            {
                Torvivan.DataAccess c = new Torvivan.DataAccess();
                // Colons from the time text are replaced with hyphens because Windows file names
                // cannot contain them.
                string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);
                string jiuzhenkahao, ks;
                // Both queries read the first Patient row for this number; if there is no row,
                // Rows[0] throws and the outer catch shows the message.
                jiuzhenkahao = c.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                ks = c.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // The upload returns false on failure; the link below is then not recorded.
                if (!uploadFileByHttp("http://" + hosts + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))
                {
                    // Returning here leaves the exported PDF in Resources\webdata.
                    return;
                }
                string urls = "http://" + hosts + "/webdata/" + filename;
                try
                {
                    // The row is matched on scale name, patient number and short test date. If
                    // there is no match, Rows[0] throws and the catch below inserts a new row with
                    // the same short date.
                    int pids = Convert.ToInt32(c.tcdataTable("select * from [pdf_lists] where names ='不能容忍不确定性量表(IUS)' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    c.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + pids + "");
                }
                catch (Exception ex)
                {
                    c.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('不能容忍不确定性量表(IUS)','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(urls) + "','" + SqlText(jiuzhenkahao) + "','"+SqlText(ks)+"')");
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// Doubles each single quote so a value such as O'Neil becomes O''Neil inside a quoted SQL
        /// literal; null is returned as null and concatenates as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //网络传递
        ///<param name="webUrl">web方法地址</param>
        // <param name="localFileName">本地文件地址</param>
        //<returns>false:上传失败; true:上传成功</returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // Returns false after a message box if the file is missing. Any exception from
            // WebClient is swallowed and also yields false, and the server's response body is
            // ignored.
            if (!System.IO.File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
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
            // The signer is the logged-in user and the print date is today's date, not the test
            // date.
            labelMan.Text = string.Format("签名:{0}", Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base report is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
