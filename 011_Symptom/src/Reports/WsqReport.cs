/*
 * Fills a DevExpress report with a work-stress questionnaire result, then exports it to PDF,
 * uploads the file over HTTP and records the file's URL in the pdf_lists table. The header and
 * patient-info overrides copy fields from TestOfPatient and AssessmentInfo into labels and cells.
 * The body override adds one table row per score and builds a description that lists each run of
 * same-Name scores, sorted by score. The last AddSort call, made with a null score, closes the
 * final run and then does the footer, PDF export, upload and database write in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Xml;
using Common;
using Dictionary = Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SystemKernel.Authorization.Member;
using Application=System.Windows.Forms.Application;
using System.IO;
using System.Net;

namespace Symptom.Reports
{
    public class WsqReport : ReportBase
    {
        public WsqReport()
        {
            InitializeComponent();

            DisplayName = "工作压力问卷（WSQ）结果分析报告单";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            labelMake.Text = ReportMaker.getmake();
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            // The hospital-number label has no designer text, so it stays blank unless the
            // treatment lookup gives the inpatient value.
            if (Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // The age cell shows the Address field with an age suffix, as written.
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" long-date text is parsed back with DateTime.Parse when the pdf_lists record
            // is saved, so this cell's format must stay parseable in the current culture.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Scores with the same Name must be next to each other, because a run ends wherever the
        /// Name changes. Example: (A,x,5), (A,y,3), (B,z,2) gives the heading A, then "y→x", then
        /// the heading B, then "z".
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            var tips = string.Empty;
            var lsScores = new List<AssessmentInfo.ScoreInfo>();
            var sbDescription = new StringBuilder();
            for (var i = 0; i < assessment.Scores.Count; i++)
            {
                var si = assessment.Scores[i];
                XRTableRow row = tableScore.InsertRowBelow(null);

                // tips starts empty, so the first score always opens a run and gets a top border
                // that separates it from the header row.
                if (!si.Name.Equals(tips))
                {
                    tips = si.Name;
                    row.Borders = BorderSide.Top;
                    row.Cells[0].Borders = BorderSide.Top;

                    // Called before lsScores.Add so that it flushes the previous run's titles
                    // before it writes the new run's heading.
                    AddSort(data, lsScores, sbDescription, si);
                }
                lsScores.Add(si);

                row.Cells[0].Borders |= BorderSide.Right;
                row.Cells[0].Text = si.Name;
                row.Cells[1].Text = si.Title;
                row.Cells[2].Text = si.GetScore().ToString("N0");
            }

            // The null score flushes the last run and starts the export and upload path in
            // AddSort.
            AddSort(data, lsScores, sbDescription, null);

            labelResultDescription.Text = sbDescription.ToString();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void AddSort(TestOfPatient data, List<AssessmentInfo.ScoreInfo> scores, StringBuilder description, AssessmentInfo.ScoreInfo score)
        {
            // An empty list appends nothing, which is the case on the first call.
            if (scores.Count > 0)
            {
                // Ascending order, so the lowest score is listed first. List.Sort is not stable,
                // so tied scores may come out in any order.
                scores.Sort((x, y) => (int)(x.GetScore() - y.GetScore()));
                foreach (AssessmentInfo.ScoreInfo si in scores)
                {
                    description.AppendFormat("{0}→", si.Title);
                }
                // Drops the trailing arrow: "y→x→" becomes "y→x".
                description.Remove(description.Length - 1, 1);
                scores.Clear();
            }

            if (score != null)
            {
                description.AppendFormat("\n{0}排序：\n\u3000\u3000", score.Name);
            }

            // Only the final call, with a null score, goes past this point, so the export runs
            // once per report.
            if (score != null)
            {
                return;
            }
            // The label and footer are set before ExportToPdf so that the PDF holds the full
            // description, the signature and the date.
            labelResultDescription.Text = description.ToString();

            OnSetReportFooter();
            // These options are read by ExportToPdf below; an empty PageRange exports all pages.
            PdfExportOptions pdfOption = ExportOptions.Pdf;
            pdfOption.Compressed = true;
            pdfOption.ImageQuality = PdfJpegImageQuality.Low;
            pdfOption.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOption.DocumentOptions.Application = "Test Application";
            pdfOption.DocumentOptions.Author = "DX Documentation Team";
            pdfOption.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOption.DocumentOptions.Subject = "Test Subject";
            pdfOption.DocumentOptions.Title = "Test Title";
            pdfOption.PageRange = "";

            XmlDocument docLoad = new XmlDocument();
            docLoad.XmlResolver = null;
            docLoad.Load(Application.StartupPath + @"\Resources\DataConn.xml");
            // The conn attribute of the sqlconn element named sql supplies the host used in both
            // upload URLs. If the element or attribute is missing, this code throws.
            XmlNode rootNode = docLoad.SelectSingleNode("//sqlconn[@name='sql']");
            string server_url = rootNode.Attributes["conn"].Value;

            Torvivan.DataAccess hc = new Torvivan.DataAccess();

            // The same file name is used for the local PDF and for the stored URL. Colons in the
            // date and time are replaced, so 14:30 becomes 14-30.
            string b = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";

            ExportToPdf(Application.StartupPath + @"\Resources\webdata\" + b);

            // Rows[0] throws if no Patient row matches. Both values are read before the upload
            // because the insert path needs them.
            string jiuzhenkahao = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = hc.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            string cz_url = "http://" + server_url + "/webdata/" + b;

            // If the upload fails, the method returns without writing to pdf_lists, and the local
            // PDF stays on disk.
            if (!uploadFileByHttp("http://" + server_url + "/updatas.aspx", Application.StartupPath + @"\Resources\webdata\" + b))
            {
                return;
            }
            try
            {
                // This looks up the record for this report, patient and test date. If no row
                // exists, Rows[0] throws and the catch inserts a new record instead. Any other
                // failure in the lookup or the update also leads to that insert.
                int pid = Convert.ToInt32(hc.tcdataTable("select * from [pdf_lists] where names ='工作压力问卷（WSQ）结果分析报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                hc.Update("update [pdf_lists] set urls = '" + EscapeSql(cz_url) + "' where pid = " + pid);
            }
            catch (Exception ex)
            {
                hc.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('工作压力问卷（WSQ）结果分析报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(cz_url) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
            }
        }

        /// <summary>     
        /// 上传文件附件的通用方法     
        /// </summary>     
        /// <param name="webUrl">上传地址</param> 
        /// <param name="localFileName">本地文件路径</param>  
        /// <returns>是否成功</returns>     
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file is reported to the user in a message box. An upload exception returns
            // false without a message.
            if (!File.Exists(localFileName))   //如果目标文件不存在，则不处理   
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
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
        /// Signs the footer with the logged-in user's name and today's long date.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        #region IDisposable
        /// <summary>
        /// Releases the designer container if one was created, then lets the base report dispose
        /// its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IComponent 设计器定义的组件
        private IContainer components = null;

        private XRLabel labelAgency;
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        private XRLabel labelMake;
        private XRLabel labelPatientNumber;
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel labelResultDescription;
        private XRLabel xrLabel2;
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell titleScore1;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell3;
        private XRTableCell cellSex;
        private XRTableCell xrTableCell13;
        private XRTableCell cellAge;
        private XRTableCell xrTableCell5;
        private XRTableCell cellPeople;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell7;
        private XRTableCell cellEducation;
        private XRTableCell xrTableCell9;
        private XRTableCell cellProfession;
        private XRTableCell xrTableCell14;
        private XRTableCell cellMarital;
        private XRTableCell xrTableCell6;
        private XRTableCell cellRegion;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell15;
        private XRTableCell cellTestDate;
        /// <summary>
        /// Builds the fixed layout. The report header holds the agency, title, IDs, patient table
        /// and the score table's single title row. The group header holds the result description.
        /// The footer holds the signature and date, and the bottom margin holds a disclaimer.
        /// OnSetReportBody inserts the score rows into tableScore at run time.
        /// </summary>
        private void InitializeComponent()
        {
            labelAgency = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrLabel4 = new XRLabel();
            labelPatientNumber = new XRLabel();
            labelHeardTest = new XRLabel();
            labelMake = new XRLabel();
            labelTitle = new XRLabel();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrLine3 = new XRLine();
            xrLabel1 = new XRLabel();
            tableScore = new XRTable();
            xrTableRow4 = new XRTableRow();
            titleScore1 = new XRTableCell();
            titleScore3 = new XRTableCell();
            titleScore4 = new XRTableCell();
            xrLine5 = new XRLine();
            xrLabel2 = new XRLabel();
            labelResultDescription = new XRLabel();
            labelMan = new XRLabel();
            printDate = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel3 = new XRLabel();
            GroupHeader1 = new GroupHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            cellPatientName = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            cellSex = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            cellAge = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            cellPeople = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            cellEducation = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            cellProfession = new XRTableCell();
            xrTableCell14 = new XRTableCell();
            cellMarital = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            cellRegion = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCell15 = new XRTableCell();
            cellTestDate = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(tableScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            PageInfo.Font = new Font("宋体", 10.5F);
            PageInfo.SizeF = new SizeF(696.0001F, 23F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // Detail
            // 
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] {
            xrLabel3});
            BottomMargin.StylePriority.UseFont = false;
            BottomMargin.Controls.SetChildIndex(xrLabel3, 0);
            BottomMargin.Controls.SetChildIndex(PageInfo, 0);
            // 
            // labelAgency
            // 
            labelAgency.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelAgency.Name = "labelAgency";
            labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelAgency.SizeF = new SizeF(696.0001F, 32.375F);
            labelAgency.StylePriority.UseFont = false;
            labelAgency.StylePriority.UseTextAlignment = false;
            labelAgency.Text = "示例康复中心";
            labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
            xrTable1,
            xrLabel4,
            labelPatientNumber,
            labelHeardTest,
            labelMake,
            labelTitle,
            labelAgency,
            xrLine2,
            xrLine1,
            xrLine3,
            xrLabel1,
            tableScore});
            ReportHeader.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ReportHeader.HeightF = 376.7407F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(210.8333F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelPatientNumber
            // 
            labelPatientNumber.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            labelPatientNumber.Name = "labelPatientNumber";
            labelPatientNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelPatientNumber.SizeF = new SizeF(210.8333F, 23F);
            labelPatientNumber.StylePriority.UseFont = false;
            labelPatientNumber.StylePriority.UseTextAlignment = false;
            labelPatientNumber.Text = "labelMake";
            labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            labelHeardTest.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            labelHeardTest.Name = "labelHeardTest";
            labelHeardTest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelHeardTest.SizeF = new SizeF(210.8333F, 23F);
            labelHeardTest.StylePriority.UseFont = false;
            labelHeardTest.StylePriority.UseTextAlignment = false;
            labelHeardTest.Text = "labelMake";
            labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            labelMake.Font = new Font("宋体", 14F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            labelMake.Name = "labelMake";
            labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelMake.SizeF = new SizeF(696.0001F, 22.99999F);
            labelMake.StylePriority.UseFont = false;
            labelMake.StylePriority.UseTextAlignment = false;
            labelMake.Text = "示例学院";
            labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            labelTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            labelTitle.Name = "labelTitle";
            labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelTitle.SizeF = new SizeF(696.0001F, 45.16665F);
            labelTitle.StylePriority.UseFont = false;
            labelTitle.StylePriority.UseTextAlignment = false;
            labelTitle.Text = "工作压力问卷（WSQ）结果分析报告单";
            labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(696.0002F, 7.375001F);
            // 
            // xrLine3
            // 
            xrLine3.BorderWidth = 1;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(697F, 7.375F);
            xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("宋体", 14F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(696.0002F, 22.99998F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "测   量   结   果";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableScore
            // 
            tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            tableScore.Name = "tableScore";
            tableScore.Rows.AddRange(new XRTableRow[] {
            xrTableRow4});
            tableScore.SizeF = new SizeF(696.9999F, 18.77399F);
            tableScore.StylePriority.UseTextAlignment = false;
            tableScore.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Borders = BorderSide.None;
            xrTableRow4.Cells.AddRange(new XRTableCell[] {
            titleScore1,
            titleScore3,
            titleScore4});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UseBorders = false;
            xrTableRow4.Weight = 1;
            // 
            // titleScore1
            // 
            titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            titleScore1.Name = "titleScore1";
            titleScore1.StylePriority.UseBorders = false;
            titleScore1.Weight = 0.23854149012399445D;
            // 
            // titleScore3
            // 
            titleScore3.Name = "titleScore3";
            titleScore3.Text = "量表";
            titleScore3.Weight = 0.4306197425700404D;
            // 
            // titleScore4
            // 
            titleScore4.Name = "titleScore4";
            titleScore4.Text = "得分";
            titleScore4.Weight = 0.2802606550195825D;
            // 
            // xrLine5
            // 
            xrLine5.BorderWidth = 2;
            xrLine5.LineWidth = 2;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(696.9999F, 7.375F);
            xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("宋体", 14F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(697F, 22.99994F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "结   果   解   释";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            labelResultDescription.Font = new Font("宋体", 12F);
            labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.99997F);
            labelResultDescription.Multiline = true;
            labelResultDescription.Name = "labelResultDescription";
            labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            labelResultDescription.SizeF = new SizeF(697F, 55.28743F);
            labelResultDescription.StylePriority.UseBorders = false;
            labelResultDescription.StylePriority.UseFont = false;
            labelResultDescription.StylePriority.UsePadding = false;
            labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            labelMan.Font = new Font("宋体", 12F);
            labelMan.LocationFloat = new DevExpress.Utils.PointFloat(454.1699F, 0F);
            labelMan.Name = "labelMan";
            labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelMan.SizeF = new SizeF(232.8301F, 23F);
            labelMan.StylePriority.UseFont = false;
            labelMan.StylePriority.UseTextAlignment = false;
            labelMan.Text = "主试人";
            labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            printDate.Font = new Font("宋体", 12F);
            printDate.LocationFloat = new DevExpress.Utils.PointFloat(454.1699F, 23.00008F);
            printDate.Name = "printDate";
            printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            printDate.SizeF = new SizeF(232.8301F, 23F);
            printDate.StylePriority.UseFont = false;
            printDate.StylePriority.UseTextAlignment = false;
            printDate.Text = "2011";
            printDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
            labelMan,
            printDate});
            ReportFooter.HeightF = 46.00008F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(358.5002F, 25.49998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] {
            labelResultDescription,
            xrLabel2,
            xrLine5});
            GroupHeader1.HeightF = 101.2874F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 205.8334F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] {
            xrTableRow1,
            xrTableRow3,
            xrTableRow2});
            xrTable1.SizeF = new SizeF(696.0001F, 99.29169F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
            xrTableCell1,
            cellPatientName,
            xrTableCell3,
            cellSex,
            xrTableCell13,
            cellAge,
            xrTableCell5,
            cellPeople});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "姓\u3000  名: ";
            xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            cellPatientName.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellPatientName.Name = "cellPatientName";
            cellPatientName.StylePriority.UseFont = false;
            cellPatientName.Text = "--";
            cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "性 别:";
            xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            cellSex.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellSex.Name = "cellSex";
            cellSex.StylePriority.UseFont = false;
            cellSex.Text = "--";
            cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "年\u3000龄: ";
            xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            cellAge.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellAge.Name = "cellAge";
            cellAge.StylePriority.UseFont = false;
            cellAge.Text = "--";
            cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "民  族:";
            xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            cellPeople.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellPeople.Name = "cellPeople";
            cellPeople.StylePriority.UseFont = false;
            cellPeople.Text = "--";
            cellPeople.Weight = 0.42662158005563955D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] {
            xrTableCell7,
            cellEducation,
            xrTableCell9,
            cellProfession,
            xrTableCell14,
            cellMarital,
            xrTableCell6,
            cellRegion});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "文化程度: ";
            xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            cellEducation.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellEducation.Name = "cellEducation";
            cellEducation.StylePriority.UseFont = false;
            cellEducation.Text = "--";
            cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "职 业:";
            xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            cellProfession.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellProfession.Name = "cellProfession";
            cellProfession.StylePriority.UseFont = false;
            cellProfession.Text = "--";
            cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "婚\u3000姻:";
            xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            cellMarital.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellMarital.Name = "cellMarital";
            cellMarital.StylePriority.UseFont = false;
            cellMarital.Text = "--";
            cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = "病区号:";
            xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            cellRegion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellRegion.Name = "cellRegion";
            cellRegion.StylePriority.UseFont = false;
            cellRegion.Text = "--";
            cellRegion.Weight = 0.42662158005563955D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
            xrTableCell15,
            cellTestDate});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "测验日期:";
            xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            cellTestDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellTestDate.Name = "cellTestDate";
            cellTestDate.StylePriority.UseFont = false;
            cellTestDate.Text = "--";
            cellTestDate.Weight = 2.905451154977241D;
            // 
            // WsqReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            ReportHeader,
            Detail,
            TopMargin,
            BottomMargin,
            ReportFooter,
            GroupHeader1});
            Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            Version = "11.2";
            Controls.SetChildIndex(GroupHeader1, 0);
            Controls.SetChildIndex(ReportFooter, 0);
            Controls.SetChildIndex(BottomMargin, 0);
            Controls.SetChildIndex(TopMargin, 0);
            Controls.SetChildIndex(Detail, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
