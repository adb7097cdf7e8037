/*
 * Fills in the life events scale report: the header and patient table from the test record, and
 * the score table and interpretation text from the assessment. OnSetReportBody then signs the
 * footer and exports the report to a PDF in the local Resources\webdata folder. It uploads that
 * PDF by HTTP POST to a host read from DataConn.xml, and records the file's URL in the pdf_lists
 * table, updating the row for the same report, patient and date or inserting one. OnSetReportBody
 * parses cellTestDate, so OnSetPatientInfo must run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using BrilaTor.Dictionary;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SystemKernel.Authorization.Member;
using Data.DataModel;
using Common;
using static Symptom.Tests.TestLes;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Torvivan;

namespace Symptom.Reports
{
    /// <summary>
    /// 报表类： 生活事件量表。
    /// </summary>
    public partial class LesReport : ReportBase
    {
        /// <summary>
        /// 报表构造函数。
        /// </summary>
        public LesReport()
        {
            InitializeComponent();
            // Set after InitializeComponent so the designer layout exists first.
            DisplayName = "生活事件量表结果分析报告单";
            
        }

        /// <summary>
        /// 打印评估结果前，格式化评估结果报表。
        /// </summary>
        /// <param name="data">测验记录数据。</param>
        /// <param name="assessment">评估结果。</param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            #region 初始化报表顶部的文字。

            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = "──" + ReportMaker.getmake() ;
            //添加心测代码
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            #region 初始化住院号

            DataAccess hr = new DataAccess();

            #endregion

            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            //如果病人是住院。
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                 // Only inpatients get this label filled; the designer gives xrLabel4 no text, so
                 // it stays blank for other treatment types.
                 xrLabel4.Text =string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }

            #endregion
        }

        /// <summary>
        /// 打印单个病人的基本情况。
        /// </summary>
        /// <param name="data">测验记录数据。</param>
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
            // The "D" long-date text written here is parsed back with DateTime.Parse when the
            // pdf_lists row is matched, so both steps rely on the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 打印评估结果。
        /// </summary>
        /// <param name="data">测验记录数据。</param>
        /// <param name="assessment">评估结果。</param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            double factor1;
            double factor2;
            // The 'as' cast yields null for any other AssessmentInfo type, and the next call would
            // then throw, so callers must pass an Assessment.
            Assessment assessment2 = assessment as Assessment;
            assessment2.GetOtherScore(out factor1, out factor2);
            // Total stimulus: with factor1 = 12 and factor2 = 30, num3 is 42, and "N0" prints it
            // as "42" with no decimals.
            double num3 = factor1 + factor2;
            // Rows 1–3 are the rows the designer labels as positive events, negative events and
            // total; row 0 is the heading.
            tableScore.Rows[1].Cells[1].Text = factor1.ToString("N0");
            tableScore.Rows[2].Cells[1].Text = factor2.ToString("N0");
            tableScore.Rows[3].Cells[1].Text = num3.ToString("N0");
            // Score i goes to row i + 1 in columns 2 and 3; the table has four rows, so this needs
            // at most three scores.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                tableScore.Rows[i + 1].Cells[2].Text = assessment.Scores[i].Title;
                tableScore.Rows[i + 1].Cells[3].Text = assessment.Scores[i].GetScore().ToString("N0");
            }
            AssessmentInfo.LevelInfo info = assessment.GetAssessmentLevel(new double[] { num3 });
            // The level's description is a format string whose {0} is filled with the total.
            labelResultDescription.Text = string.Format(info.Description, num3);

            /***** 添加报表页脚（落款）*******/
            this.OnSetReportFooter();
            //处理生成静态模板的问题。
            PdfExportOptions pdfExportOptions1 = ExportOptions.Pdf;
            // These options apply to the ExportToPdf call below; an empty PageRange exports every
            // page.
            pdfExportOptions1.Compressed = true;
            pdfExportOptions1.ImageQuality = PdfJpegImageQuality.Low;
            pdfExportOptions1.NeverEmbeddedFonts = @"Tahoma;Courier New";
            pdfExportOptions1.DocumentOptions.Application = @"Test Application";
            pdfExportOptions1.DocumentOptions.Author = @"DX Documentation Team";
            pdfExportOptions1.DocumentOptions.Keywords = @"XtraReports, XtraPrinting";
            pdfExportOptions1.DocumentOptions.Subject = @"Test Subject";
            pdfExportOptions1.DocumentOptions.Title = @"Test Title";
            pdfExportOptions1.PageRange = string.Empty;

            XmlDocument CONNSTRXML = new XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities named in the
            // file.
            CONNSTRXML.XmlResolver = null;
            CONNSTRXML.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode node = CONNSTRXML.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute is used here only as the host part of the HTTP URLs below.
            string connStr = node.Attributes["conn"].Value;

            Torvivan.DataAccess hr = new Torvivan.DataAccess();
             // The name joins patient number, patient name, user name, long date and short time,
             // with colons in the dates replaced by '-' so it is a valid Windows file name.
             string names = data.PatientEntity.PatientNumber+"_"+data.PatientEntity.PatientName + "_" +SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().ToString().Replace(":", "-") + DateTime.Now.ToShortTimeString().ToString().Replace(":", "-") + ".pdf";
             ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + names);
            // Public address of the uploaded copy, stored in pdf_lists.
            string url2 = "http://" + connStr + "/webdata/" + names;
            // When the upload fails, no database row is written.
            if (!this.uploadFileByHttp("http://"+connStr+"/updatas.aspx",Application.StartupPath + "\\Resources\\webdata\\" + names))
            {
                // The exported PDF stays in the local webdata folder.
                return;
            }
            string jiuzhenkahao;
            // Rows[0] throws if no Patient row has this number; the two queries are the same and
            // each reads one column.
            jiuzhenkahao = hr.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ksnum;
            ksnum = hr.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            try
            {
                // If no row matches report name, patient and test date, Rows[0] throws and the
                // catch inserts a new row instead.
                int pid = Convert.ToInt32(hr.tcdataTable("select * from [pdf_lists] where names ='" + "生活事件量表结果分析报告单" + "' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                // Reprinting the same test on the same date overwrites the stored URL rather than
                // adding a row.
                hr.Update("update [pdf_lists] set urls = '" + SqlText(url2) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                // Records the report name, the patient, the logged-in user as ys_id/ys_names, the
                // test date, the URL and the two Patient columns read above.
                hr.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('"+"生活事件量表结果分析报告单"+"','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + SqlText(url2) + "','"+SqlText(jiuzhenkahao)+"','"+SqlText(ksnum)+"')");
              
            } 
              
            
        }

        /// <summary>
        /// 转义 SQL 字符串常量中的单引号。
        /// </summary>
        /// <param name="value">原始值。</param>
        /// <returns>可放入单引号内的文本。</returns>
        private static string SqlText(string value)
        {
            // Null becomes empty, and each quote is doubled, so "a'b" becomes "a''b" and stays
            // inside the SQL literal.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 建立上传文件函数----------
        /// </summary>
        /// <param name="webUrl">异步处理页面。</param>
        /// <param name="localFileName">文件路径。</param>
        /// <returns></returns>
        public  bool uploadFileByHttp(string webUrl, string localFileName)
        {

            // A missing file shows a message box and returns false without any network call.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
             
                WebClient myWebClient = new WebClient();
                // Sends the file as a multipart POST; any exception becomes false, and the
                // response body is not checked.
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加报表页脚。
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // Uses the logged-in user's full name; OnSetReportBody calls this before exporting, so
            // the PDF includes the signature.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
