/*
 * Builds a printed result report for the UPI questionnaire, fills it from a patient's test record
 * and the assessment results, then saves it as a PDF, uploads that file over HTTP and records its
 * web link in the [pdf_lists] table. The constructor lays out every band and control through
 * InitializeComponent. The base class supplies the header, patient and body hooks that fill those
 * controls. OnSetReportBody calls OnSetReportFooter itself before exporting, and it reads
 * cellTestDate back as a date. OnSetPatientInfo must therefore have filled that cell first,
 * because the designer text "--" cannot be parsed as a date.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Common.Dictionary;
using static Symptom.Tests.TestUPI;

using Common;
using Data.DataModel;
using BrilaTor.Dictionary;
using System.Xml;
using System.Data.SqlClient;
using Torvivan;

#endregion

namespace Symptom.Reports
{
    /// <summary>
    /// UPI 报表
    /// </summary>
    public class UpiReport : ReportBase
    {
        #region Fields

        /// <summary>
        /// Controls created in InitializeComponent. The label* and cell* controls, plus xrLabel4,
        /// receive text at run time; the rest keep the fixed captions set in the designer code.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel labelResultDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel labelScore;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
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

        #endregion

        /// <summary>
        /// 初始化 Symptom.Reports.UpiReport 类的新实例
        /// </summary>
        public UpiReport()
            : base()
        {
            // Every On* override writes to these controls, so they must exist before any of those
            // methods runs.
            InitializeComponent();
            this.DisplayName = "大学生人格问卷结果分析报告单";
        }

        /// <summary>
        /// 设置报表头
        /// </summary>
        /// <param name="data">数据实体</param> 
        /// <param name="assessment">评估信息</param>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess cls = new DataAccess();
          
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The treatment key is turned into its display text. Only when that text is "住院" does
            // xrLabel4 show the hospital number; otherwise it keeps the empty text it was created
            // with.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            
            
        }

        /// <summary>
        /// 设置患者信息
        /// </summary>
        /// <param name="data">数据实体</param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            // Each dictionary lookup turns a stored key on the patient into the text shown in the
            // table.
            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = data.PatientEntity.Address + "岁";
           
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // "D" is the current culture's long date pattern. OnSetReportBody later parses this
            // cell text back into a date.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 设置报表体
        /// </summary>
        /// <param name="data">数据实体</param>
        /// <param name="assessment">评估信息</param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Builds the four numbered summary lines of the measurement result, separated by CRLF,
            // for the multiline labelScore.
            StringBuilder txtScore = new StringBuilder();
            Assessment upiAssessment = assessment as Assessment;
            txtScore.AppendFormat("1、UPI总分为{0}分；\r\n", upiAssessment.GetCategoryItem1());
            txtScore.AppendFormat("2、第25题做{0}选择；\r\n", upiAssessment.GetCategoryItem20() ? "肯定" : "否定");
            txtScore.AppendFormat("3、辅助题中有{0}题做肯定选择；\r\n", upiAssessment.GetCategoryItem3());
            txtScore.AppendFormat("4、{0}提出咨询要求。", upiAssessment.GetCategoryItem4() ? "明确" : "未明确");
            this.labelScore.Text = txtScore.ToString();


            AssessmentInfo.LevelInfo level;
            StringBuilder txtAssessment = new StringBuilder();

            // The int cast truncates, so a total of 23.7 from GetTotalScore becomes 23.
            Assessment.SummaryScore score = assessment.TotalScore as Assessment.SummaryScore;
            int x = (int)score.GetTotalScore();
            int x2 = score.GetTotalScore2();
            level = assessment.GetAssessmentLevel(x, x2);
            if (level != null)
            {
                // The level's Description is a format string: {0} receives x and {1} receives x2.
                // When no level matches, the sentence is left out and the listing starts directly.
                txtAssessment.AppendFormat(level.Description, x, x2);
                txtAssessment.AppendLine();
            }
            txtAssessment.AppendLine("1、分类筛选");
            string[] m = new string[]
                {
                    "　　被试者属于第一类筛选标准：可能有较明显的心理问题，应尽快约请进行心理咨询。",
                    "　　被试者属于第二类筛选标准：可能有心理问题，需要时可进行心理咨询。",
                    "　　被试者属于第三类筛选标准：心理健康，一般不需要进行心理咨询。"
                };

            // GetCategory is used as a 1-based index: category 1 selects m[0] and category 3
            // selects m[2]. Any value outside 1 to 3 throws IndexOutOfRangeException.
            txtAssessment.AppendLine(m[upiAssessment.GetCategory() - 1]);
            txtAssessment.AppendLine();


            txtAssessment.AppendLine("2、项目分析");
            foreach (Assessment.Score sc in assessment.Scores)
            {
                txtAssessment.AppendLine("　　" + sc.Title);
                Question[] items = sc.GetItems();
                foreach (Question q in items)
                {
                    // This searches for the two characters backslash and t, not for a tab. For
                    // example, "12\tSleep poorly" typed literally becomes "Sleep poorly" after
                    // skipping index + 2. A name without the pair is printed whole.
                    int index = q.QuestionName.IndexOf("\\t");
                    txtAssessment.AppendFormat("　　　　{0}、{1}\r\n", q.InternalId, index < 0 ? q.QuestionName : q.QuestionName.Substring(index + 2));
                }
            }

            this.labelResultDescription.Text = txtAssessment.ToString();

            // The footer is filled here so that the signature and print date are already set when
            // the PDF is exported below.
            this.OnSetReportFooter();

            // These settings change the shared Pdf options, so they also apply to any later PDF
            // export of this report. An empty PageRange exports every page.
            PdfExportOptions pdfExportOptions = base.ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = "Test Application";
            pdfExportOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfExportOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfExportOptions.DocumentOptions.Subject = "Test Subject";
            pdfExportOptions.DocumentOptions.Title = "Test Title";
            pdfExportOptions.PageRange = "";

            //读取配置，方便转移
            XmlDocument xml = new XmlDocument();
            // The host used in the upload and link URLs comes from the conn attribute of the first
            // sqlconn element named 'sql' in Resources\DataConn.xml. If that node is absent,
            // MyNode is null and the next line throws.
            xml.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            XmlNode MyNode = xml.SelectSingleNode("//sqlconn[@name='sql']");
            string IP = MyNode.Attributes["conn"].Value;

            DataAccess cls1 = new DataAccess();
            // The file name joins the patient number, patient name, logged-in user's full name,
            // the long date and the short time, with no separator between date and time. Colons
            // become hyphens because Windows file names cannot contain ':'.
            string filename = data.PatientEntity.PatientNumber+"_"+data.PatientEntity.PatientName+"_"+SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") +
                DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The PDF is written under the Resources\webdata folder of the startup path, so that
            // folder has to exist.
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);
            // The link assumes the server serves the uploaded file under /webdata/ with the same
            // file name.
            string urls = "http://" + IP + "/webdata/" + filename;
            // The link in urls is stored only when the POST succeeded.
            if (!uploadFileByHttp("http://"+IP+"/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))
            {
                // The local PDF is kept, but nothing is written to the database.
                return;
            }


            // Both values come from the first [Patient] row with this number. If no row matches,
            // Rows[0] throws and the method stops before touching [pdf_lists].
            string jiuzhenkahao = cls1.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = cls1.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            try
            {
                // Looks for an existing entry with the same report name, patient number and test
                // date in short-date form. If one exists, only its URL is replaced, so a second
                // export on the same date overwrites the link instead of adding a row. When
                // nothing matches, Rows[0] throws, and the catch below inserts a new row. Any
                // other failure in this lookup or in the update also ends in that insert.
                int v = Convert.ToInt32(cls1.tcdataTable("select * from [pdf_lists] where names ='大学生人格问卷结果分析报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                cls1.Update("update [pdf_lists] set urls = '" + EscapeSql(urls) + "' where pid = " + v + "");

            }
            catch (Exception)
            {
                cls1.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('大学生人格问卷结果分析报告单','" + EscapeSql(data.PatientEntity.PatientNumber)
           + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" +
           EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + EscapeSql(DateTime.Parse(this.cellTestDate.Text).ToShortDateString()) + "','" + EscapeSql(urls) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");

            }

        }

        /// <summary>
        /// Doubles each single quote so values fit inside the quoted SQL literals, for example
        /// O'Neil becomes O''Neil. A null stays null, which string concatenation then writes as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false, after showing a message box, when the local file is missing. It also
        /// returns false when UploadFile throws for any reason. The server's response body is not
        /// checked, so any upload that completes without an exception counts as success.
        /// </summary>
        public  bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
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
        /// 设置报表脚
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // Uses the logged-in user's full name and today's date, which is the print date rather
            // than the test date.
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }


        #region IDisposable Support

        /// <summary>
        /// 释放由 Symptom.Reports.UpiReport 使用的所有资源
        /// </summary>
        /// <param name="disposing">控制是产生 Symptom.Reports.UpiReport.Dispose() 方法的客户调用，还是运行库对析构函数的调用。</param>
        protected override void Dispose(Boolean disposing)
        {
            // components is only set when designer components are added, so it may be null. It is
            // disposed only on an explicit Dispose, and the base class releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Creates the controls and places them in ReportHeader, ReportFooter and BottomMargin,
        /// with their fonts, positions, sizes and fixed captions. Placeholder texts such as "--" or
        /// "labelMake" are overwritten by the On* methods. BeginInit and EndInit bracket the setup
        /// so the table and report are initialised together.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelScore = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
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
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例医院";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.xrLabel2,
            this.labelResultDescription});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 498.9771F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelScore
            // 
            this.labelScore.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelScore.Font = new System.Drawing.Font("宋体", 12F);
            this.labelScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.8562F);
            this.labelScore.Multiline = true;
            this.labelScore.Name = "labelScore";
            this.labelScore.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelScore.SizeF = new System.Drawing.SizeF(697F, 44.45422F);
            this.labelScore.StylePriority.UseBorders = false;
            this.labelScore.StylePriority.UseFont = false;
            this.labelScore.StylePriority.UsePadding = false;
            this.labelScore.Text = "labelResultDescription";
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelHeardTest.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例大学";
            this.labelMake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "大学生人格问卷（UPI）结果分析报告单";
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
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 420.815F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 12F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 454.5229F);
            this.labelResultDescription.Multiline = true;
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 44.45422F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(455.2116F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(231.7884F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(455.2116F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(231.7884F, 23F);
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
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 205.8334F);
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
            this.xrTableCell1.Text = "姓\u3000  名: ";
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
            this.xrTableCell13.Text = "年\u3000龄: ";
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
            this.xrTableCell9.Text = "职 业:";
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
            this.xrTableCell14.Text = "婚\u3000姻:";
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
            // UpiReport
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
