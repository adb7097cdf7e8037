/*
 * Fills one patient's clinical rating report, exports it to PDF, uploads the file over HTTP and
 * records its link in the database. The base report's hooks fill the header labels, the patient
 * table and the score table from the current test and the patient's previous one. After building
 * the table, OnSetReportBody reads the server host from a local XML file and writes the PDF to
 * disk. It then posts the file to that host and, only if the post succeeds, updates or inserts a
 * pdf_lists row for that report, patient and test date. The body step parses cellTestDate.Text, so
 * OnSetPatientInfo must already have run with a real date.
 */
using System;
using System.IO;
using System.Net;
using Torvivan;
using SystemKernel.Authorization.Member;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Data.DataModel;
using Common;
using Symptom.Tests;

namespace Symptom.Reports
{
    /// <summary>
    /// Subclass of ReportBase that fills its layout through the OnSet* overrides.
    /// </summary>
    public class CgiReport : ReportBase
    {
        /// <summary>
        /// Designer controls laid out in InitializeComponent; the overrides only change their Text
        /// at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;

        public CgiReport()
        {
            InitializeComponent();

            // Set after InitializeComponent so the designer cannot overwrite the display name.
            base.DisplayName = "临床疗效总评量表";
        }

        /// <summary>
        /// Copies agency, title and maker text, then the test id and patient number, into the
        /// header labels.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text=ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess lordato_code = new DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            
            // The treatment key is mapped to its display string; xrLabel4 gets the hospital number
            // only when that string equals the inpatient value, otherwise it keeps its empty
            // designer text.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        /// <summary>
        /// Dictionary lookups turn the patient's stored keys into display strings for the info
        /// table.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // "D" writes the long date in the current culture; OnSetReportBody parses this text
            // back with DateTime.Parse, so both steps must run under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            TestOfPatient preData;

            // Returns the previous CGI assessment and its test through preData; null means no
            // earlier test, and preData is read only when preCgi is non-null.
            TestCgi.Assessment preCgi = (assessment.Test as TestCgi).GetPreCgi(data.Id, out preData);
            //测试
            XRTableRow row = tableScore.InsertRowBelow(null);
            row.Cells[0].Text = "测试时间";
            row.Cells[1].Text = data.Modified.ToLongDateString();
            if (preCgi != null)
            {
                row.Cells[2].Text = preData.Modified.ToLongDateString();
            }
            else
            {
                row.Cells[2].Text = "无上次记录";
            }

            // Each stays 0 when no score named EI1 or EI2 is found, and that 0 is what GetZS then
            // receives.
            int ei1=0, ei2=0;
            int ei1pre=0, ei2pre=0;

            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                if (assessment.Scores[i].Name.Equals("EI1"))
                {
                    // The cast truncates while "N0" below rounds, so a score of 3.6 prints as "4"
                    // but feeds GetZS as 3.
                    ei1 = (int)assessment.Scores[i].GetScore();
                }
                else if (assessment.Scores[i].Name.Equals("EI2"))
                {
                    ei2 = (int)assessment.Scores[i].GetScore();
                }

                row = tableScore.InsertRowBelow(null);
                row.Cells[0].Text = assessment.Scores[i].Title;
                row.Cells[1].Text = assessment.Scores[i].GetScore().ToString("N0");

                if (preCgi != null)
                {
                    // The previous assessment is indexed with the same i, so it must list at least
                    // as many scores in the same order; its EI values are still matched by their
                    // own names.
                    row.Cells[2].Text = (preCgi.Scores[i].GetScore()).ToString("N0");

                    if (preCgi.Scores[i].Name.Equals("EI1"))
                    {
                        ei1pre = (int)preCgi.Scores[i].GetScore();
                    }
                    else if (preCgi.Scores[i].Name.Equals("EI2"))
                    {
                        ei2pre = (int)preCgi.Scores[i].GetScore();
                    }
                }
                else
                {
                    row.Cells[2].Text = "无上次记录";
                }
            }

            row = tableScore.InsertRowBelow(null);
            row.Cells[0].Text = "疗效指数";
            // Index from the current EI pair, shown with two decimals, e.g. 1.5 becomes "1.50".
            row.Cells[1].Text = ((assessment as TestCgi.Assessment)).GetZS(ei1, ei2).ToString("0.00");

            if (preCgi != null)
            {
                row.Cells[2].Text = preCgi.GetZS(ei1pre, ei2pre).ToString("0.00");
            }
            else
            {
                row.Cells[2].Text = "无上次记录";
            }

            // Only the last added row gets a bottom border, which closes the table.
            row.Borders = BorderSide.Bottom;

            // The footer is filled here so the signature and print date are in place before the
            // export.
            OnSetReportFooter();

            // These options apply to the ExportToPdf call below, so they must be set first.
            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
            // Set some of the PDF-specific options.
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";


            // Read the disk xml.
            System.Xml.XmlDocument XmlDoc = new System.Xml.XmlDocument();
            // With no resolver, loading the config fetches no external DTDs or entities.
            XmlDoc.XmlResolver = null;
            XmlDoc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // Get a single node.
            System.Xml.XmlNode xNodeConnSq = XmlDoc.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute of the sqlconn node named 'sql' is used as the host part of both
            // HTTP URLs; a missing node leaves xNodeConnSq null and this line throws.
            string IPsstr = xNodeConnSq.Attributes["conn"].Value;



            DataAccess h = new DataAccess();
            string file_names;
            string url_str;
            // Joins patient number, patient name and user name with underscores, then today's long
            // date and the short time with colons replaced by dashes, e.g. a time of 14:05 becomes
            // "14-05"; date and time have no separator between them.
            file_names = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The file is written locally first because the upload reads it from this path.
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + file_names);
            // Public link to the uploaded file, as opposed to the upload endpoint below.
            url_str = @"http://" + IPsstr + "/webdata/" + file_names;
            
            // The link below is stored only when the upload succeeded.
            if (!uploadFileByHttp("http://" + IPsstr + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + file_names))
            {
                // On failure the local PDF stays on disk and no database row is written.
                return;
            }
            
            //jiuzhen kahao
            string jiuzhenkahao = h.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_nums = h.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            
            try
            {
                // Finds an existing link row for this report, patient and test date; if the query
                // returns no row, Rows[0] throws and control goes to the catch, which inserts
                // instead.
                long pid = Convert.ToInt32(h.tcdataTable("select * from [pdf_lists] where names ='临床疗效总评量表' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                // When the row exists, only its URL is replaced, so re-exporting on the same test
                // date keeps a single row.
                h.Update("update [pdf_lists] set urls = '" + EscapeSql(url_str) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                // New row with report name, patient, logged-in doctor, test date, link and the two
                // patient-table values.
                h.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('临床疗效总评量表','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(url_str) + "','" + EscapeSql(jiuzhenkahao) + "','"+EscapeSql(ks_nums)+"')");
                return;
            }
        }
        /// <summary>
        /// Returns false after showing a message box when the file is missing, false when
        /// WebClient.UploadFile throws for any reason, and true only when the POST completes
        /// without an exception.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            //如果本地文件不存在则返回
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

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null is returned as is and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnSetReportFooter()
        {
            // The signature and print date come from the logged-in user and today's date, not from
            // the test record.
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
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
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-generated layout: it creates every control, sets fonts, positions and cell
        /// weights, and places the patient table and score table in the report header band. It then
        /// adds the bands and margins, with BeginInit and EndInit bracketing the changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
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
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.xrLabel1,
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            this.ReportHeader.HeightF = 382.8969F;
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
            this.labelMake.SizeF = new System.Drawing.SizeF(696F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例单位";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.labelTitle.Text = "临床疗效总评量表（CGI）结果分析报告单";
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
            this.xrLine1.SizeF = new System.Drawing.SizeF(696F, 7.375001F);
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 355.5917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(697F, 2F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(696F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 24.84691F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "项目";
            this.xrTableCell2.Weight = 0.31395353324483233D;
            // 
            // titleScore1
            // 
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.Text = "本次测试";
            this.titleScore1.Weight = 0.40479660537066986D;
            // 
            // titleScore2
            // 
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.Text = "上次测试";
            this.titleScore2.Weight = 0.4731235214716079D;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6404F, 18.99999F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(246.3596F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6404F, 42.00007F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(246.3596F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelMan,
            this.printDate});
            this.ReportFooter.HeightF = 65.00007F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            this.ReportFooter.StylePriority.UseTextAlignment = false;
            this.ReportFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.xrTableRow3.Weight = 1D;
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
            this.xrTableRow2.Weight = 1D;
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
            // CgiReport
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


    }
}
