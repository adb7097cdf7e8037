/*
 * Fills a child behaviour checklist report from a patient test record and its assessment, then
 * exports it to PDF, uploads the file over HTTP and records its URL in the pdf_lists table. The
 * header and patient-info overrides copy patient fields into designer controls, mostly by mapping
 * stored keys through dictionary singletons. OnSetReportBody fills the two score tables, builds
 * the interpretation text, sets the footer, and then runs the export and database steps. The
 * footer must be set before the database step, because that step parses printDate's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using BrilaTor.Dictionary;
using Torvivan;
using System.IO;
using System.Net;
using System.Xml;

namespace Symptom.Reports
{
    public partial class CbclReport : ReportBase
    {
        public CbclReport()
        {
            InitializeComponent();

            this.DisplayName = "儿童行为量表结果分析报告";
        }

        /// <summary>
        /// The inpatient-number label is filled only when the patient's treatment key maps to the
        /// inpatient value; otherwise xrLabel5 keeps its empty designer text.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess hc = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel5.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Coded fields such as sex, ethnicity, education and profession are turned into display
        /// strings through FindByKey(...).ValueAsString before being placed in their cells.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellSchoolName.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellInputMan.Text = data.PatientEntity.Region;
            // This second assignment replaces the text set on the line above, so the cell shows
            // FillMan.
            cellInputMan.Text = data.PatientEntity.FillMan;

            // This replaces the education text assigned to the same cell earlier, so the cell ends
            // up showing the school name.
            cellSchoolName.Text = data.PatientEntity.SchoolName;
            cellSchoolProperty.Text = Common.Dictionary.SchoolNatureKeys.Instance.FindByKey(data.PatientEntity.SchoolNature).ValueAsString;
            cellDiagnosis.Text = Common.Dictionary.DiagnosisKeys.Instance.FindByKey(data.PatientEntity.Diagnosis).ValueAsString;

            cellFatherName.Text = data.PatientEntity.FatherName;
            cellFatherAge.Text = "";
            cellFatherEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.FatherEducation).ValueAsString;
            cellFatherPos.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.FatherProfession).ValueAsString;

            cellMotherName.Text = data.PatientEntity.MatherName;
            cellMotherAge.Text = data.PatientEntity.MatherAge.ToString();
            cellMotherEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.MatherEducation).ValueAsString;
            cellMotherPos.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.MatherProfession).ValueAsString;

            cellAdress.Text = "";
            cellPostCode.Text = data.PatientEntity.PostCode;
        }

        protected override void OnSetReportBody(TestOfPatient data, Common.AssessmentInfo assessment)
        {
            // Type "I" scores fill row 1 of tableScore in pairs: the title goes in the even cell
            // and the score in the odd cell. The row has six cells, so the loop stops at index 3.
            // For example, i = 1 writes cells 2 and 3.
            var ss = assessment.Scores.Where(p => (p as Tests.TestCBCL.CBCLAssessment.CBCLScore).Type.Equals("I")).ToArray();
            for (int i = 0; i < ss.Length; i++)
            {
                if (i == tableScore.Rows[1].Cells.Count / 2)
                {
                    break;
                }
                tableScore.Rows[1].Cells[i * 2].Text = ss[i].Title;
                // The N0 format rounds to a whole number with group separators, so a score of 7.6
                // prints as 8.
                tableScore.Rows[1].Cells[i * 2 + 1].Text = string.Format("{0:N0}", ss[i].GetScore());
            }

            // This test age is used twice: to pick the norm rows below and to filter the
            // description texts.
            int age = data.PatientEntity.GetTestAge(data.Modified);

            // Type "II" scores are kept only when their Sex equals the patient's sex display
            // string and their inclusive MinAge–MaxAge range contains the test age.
            var items = assessment.Scores.Where(p => (p as Tests.TestCBCL.CBCLAssessment.CBCLScore).Sex.Equals(DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString) && (p as Tests.TestCBCL.CBCLAssessment.CBCLScore).MinAge <= age && (p as Tests.TestCBCL.CBCLAssessment.CBCLScore).MaxAge >= age && (p as Tests.TestCBCL.CBCLAssessment.CBCLScore).Type.Equals("II")).Select(p => (p as Tests.TestCBCL.CBCLAssessment.CBCLScore)).ToArray();
            XRTableRow row = null;
            // Two items share each new row. Even indexes use cells 0–2 and odd indexes use cells
            // 3–5, each holding title, boundary and score. For example, i = 3 writes cells 3, 4
            // and 5 of the second inserted row.
            for (int i = 0; i < items.Length; i++)
            {
                if (i % 2 == 0)
                {
                    row = tableScoreItems.InsertRowBelow(null);
                }
                if (row != null)
                {
                    if (i % 2 == 0)
                    {
                        // Gives the left group's score cell a right border so that the two groups
                        // in the row are visually separated, matching the header row.
                        row.Cells[i % 2 * 3 + 2].Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
                    }
                    row.Cells[i % 2 * 3].Text = items[i].Title;
                    row.Cells[i % 2 * 3 + 1].Text = items[i].Boundaries;
                    row.Cells[i % 2 * 3 + 2].Text = string.Format("{0:N0}", items[i].GetScore());
                }
            }

            double score = assessment.TotalScore.GetTotalScore();
            var level = assessment.GetAssessmentLevel(score);
            // The underline tags in the Html text mark the total-score value.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", score);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // For each type "II" item, every description whose age range and score range both
            // include the test age and the item's score is appended on its own indented line. For
            // example, a score of 12 matches a description with reference range 10–15.
            foreach (Tests.TestCBCL.CBCLAssessment.CBCLScore item in items)
            {
                foreach (Tests.TestCBCL.CBCLAssessment.CBCLScore.Description d in item.Descriptions)
                {
                    var s = item.GetScore();
                    if (d.MinAge <= age && d.MaxAge >= age && d.MinReferenceScore <= s && d.MaxReferenceScore >= s)
                    {
                        sb.AppendFormat("\n　　{0}", d.Text.Trim());
                    }
                }
            }

            labelResultDescription.Text = string.Format("总分解释：\n　　{0}\n\n因子分解释：{1}", level.Description.Trim(), sb);
            labelTotalScore.Font = new Font("宋体", 12);
            // Runs the footer here so that printDate holds today's date before it is parsed in the
            // pdf_lists lookup and insert.
            this.OnSetReportFooter();
            // The PDF export is set to be compressed, to use low JPEG quality, and not to embed
            // the listed fonts.
            DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = this.ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";
            pdfExportOptions.PageRange = "";

            //创建xml对象
            XmlDocument xmlDoc = new XmlDocument();
            //加载xml文件
            xmlDoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            //获取根节点
            XmlNode rootNode = xmlDoc.SelectSingleNode("//sqlconn[@name='sql']");

            //得到节点中属性conn的值
            string strconn = rootNode.Attributes["conn"].Value;

            DataAccess hc = new DataAccess();

            #region 自动导出
            // The file name joins the patient number, patient name, user name, long date and short
            // time, with colons replaced by hyphens.
            string url = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_"
                + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_"
            + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written to the local webdata folder, then posted to updatas.aspx on the
            // host read from the conn attribute. If the upload fails, the method returns and
            // writes no database record.
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + url);
            string todata = "http://" + strconn + "/webdata/" + url;
            if (!uploadFileByHttp("http://" + strconn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + url))
            {
                return;
            }
            // The card number and department values come from the first Patient row with this
            // patient number; Rows[0] throws if no row exists.
            string jzzh = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            // If a pdf_lists row already exists for this report name, patient and print date, its
            // URL is updated. Any exception in the lookup, including no matching row, leads to the
            // catch branch, which inserts a new row.
            try
            {
                int cid = Convert.ToInt32(hc.tcdataTable("select * from [pdf_lists] where names ='儿童行为量表结果分析报告' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(printDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hc.Update("update [pdf_lists] set urls = '" + SqlText(todata) + "' where pid = " + cid + "");
                return;
            }
            catch (Exception sw)
            {

                hc.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('儿童行为量表结果分析报告','"
                        + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)
                        + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(printDate.Text).ToShortDateString()
                        + "','" + SqlText(todata) + "','" + SqlText(jzzh) + "','" + SqlText(ks) + "')");
                return;
            }
            hc.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('儿童行为量表结果分析报告','"
                + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId)
                + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Now.ToLongDateString()
                + "','" + SqlText(todata) + "','" + SqlText(jzzh) + "','" + SqlText(ks) + "')");

            #endregion
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after showing a message box if the local file is missing. It also returns
        /// false if WebClient's multipart POST throws for any reason, and returns true only when
        /// the upload completes.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient wc = new WebClient();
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
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            // The long date string is later read back with DateTime.Parse, so the round trip
            // depends on both steps using the same current culture.
            printDate.Text = DateTime.Today.ToLongDateString();
        }
    }
}
