/*
 * Builds the printed result sheet for the quality-of-life questionnaire on a DevExpress report and
 * then publishes it. The header and patient-info overrides copy fields from the test record into
 * designer-built labels and cells. The body override fills the factor table, ranks the dimension
 * scores and writes the explanation text. It then exports the sheet to a local PDF, uploads it to
 * a server whose host comes from an XML config file, and stores the resulting URL in the pdf_lists
 * table. The body reads the test date back from cellTestDate, so OnSetPatientInfo must have run
 * before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using DevExpress.XtraReports.UI;
using System.Text;
using static Symptom.Tests.TestGqoli;
using Common;
using Torvivan;
using Data.DataModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.DataNodes;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraReports.Parameters;
using System.Xml;
using System.Windows.Forms;

namespace Symptom.Reports
{
    /// <summary>
    /// Controls are created and laid out in InitializeComponent. The overrides only set their text,
    /// except tableScore, which gains one row per score at run time.
    /// </summary>
    public class GqoliReport : ReportBase
    {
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
        /// <summary>
        /// Starts with only the header row holding three cells (dimension, factor, factor score).
        /// OnSetReportBody indexes Cells[0..2] of each inserted row against that layout.
        /// </summary>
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
        private XRLabel labelScore;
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

        private System.ComponentModel.IContainer components = null;

        

        /// <summary>
        /// DisplayName is set after InitializeComponent, so it is assigned once the designer
        /// controls exist.
        /// </summary>
        public GqoliReport()
        {
            InitializeComponent();
            DisplayName = "生活质量综合评价问卷（GQOLI-74）结果报告单";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            labelAgency.Text = assessment.Agency;
            //标题
            labelTitle.Text = assessment.Title;

            DataAccess dataAccess = new DataAccess();
            labelMake.Text = ReportMaker.getmake();
            //心测号
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            //编  号
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            //住院号
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                // Only inpatients get this text. For other treatment modes xrLabel4 keeps the
                // empty text it has from the designer.
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            //姓    名
            cellPatientName.Text = data.PatientEntity.PatientName;
            //性   别
            cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            //民    族
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            //婚    姻
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            //学    历
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;

            //年    龄
            cellAge.Text = data.PatientEntity.Address + "岁";
            //职    业
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            //病区号
            cellRegion.Text = data.PatientEntity.Region;
            //测验日期
            cellTestDate.Text = data.Modified.ToString("D");

        }
        /// <summary>
        /// Reads the GQOLI scores, fills the score table, builds two text blocks for labelScore and
        /// labelResultDescription, and then exports, uploads and records the PDF.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // sbResult collects the explanation text and sbResult1 collects the total and
            // dimension score lines.
            var sbResult = new StringBuilder();
            var sbResult1 = new StringBuilder();

            //显示评分
            ArrayList Gjys = new ArrayList();
            // Gjys gathers tips for factors whose GetDescription returns true, shown as the better
            // areas. Zjcy gathers tips for the rest, shown as the worse areas.
            ArrayList Zjcy = new ArrayList();
            string Title = string.Empty;
            #region 评分

            // The double cast through object requires the runtime assessment to be a
            // GqoliAssessment, otherwise it throws InvalidCastException. Every FS entry is reset
            // with InitScore before any score is read.
            foreach (string name in ((GqoliAssessment)(object)assessment).FS.Keys)
            {
                ((GqoliAssessment)(object)assessment).FS[name].InitScore();
            }

            for (int i=0;i<assessment.Scores.Count; i++)
            {
            //写表格
                XRTableRow row = tableScore.InsertRowBelow(null);
                string tips;
                 GqoliAssessment.GqoliScore ps= (GqoliAssessment.GqoliScore) assessment.Scores[i];
                // The dimension name is written only when Mode differs from the previous score's
                // Mode. Consecutive factors of one dimension therefore show it once, and each
                // later group gets a top border as a separator.
                if (!Title.Equals(ps.Mode))
                {
                    Title = ps.Mode;
                    row.Cells[0].Text = Title;
                    if (i > 0)
                    {
                        row.Borders = BorderSide.Top;
                    }
                }
                row.Cells[1].TextAlignment = TextAlignment.MiddleLeft;
                row.Cells[1].Text = string.Format("{0}:{1}", ps.Name, ps.Title);
                // N0 prints the converted score as a whole number with group separators.
                row.Cells[2].Text = ps.ConvertScore.ToString("N0");
                if (ps.GetDescription(out tips))
                {
                    if (!string.IsNullOrEmpty(tips))
                    {
                        Gjys.Add(tips);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(tips))
                    {
                        Zjcy.Add(tips);
                    }
                }
            }

            //计算维度分并排序
            var wd = assessment.Scores
                               .Where(p => !string.IsNullOrEmpty(((GqoliAssessment.GqoliScore)p).Mode))
                               .GroupBy(p => new { ((GqoliAssessment.GqoliScore)p).Expression, ((GqoliAssessment.GqoliScore)p).Mode })
                               .Select(p => new
                               {
                                   Mode = p.Key.Mode,
                                   //求总分
                                   Score = GqoliAssessment.GqoliScore.GetWdScore(p.Key.Expression, p.Sum(q => q.GetScore()))
                               })
                               .OrderBy(p => p.Score)
                               .ToArray();

            //计算生活质量总分
            double total = assessment.TotalScore.GetTotalScore();
            // Dimension scores follow the total. The newline added before every even index puts
            // two per line, so four dimensions give the total, then d0 d1, then d2 d3.
            sbResult1.AppendFormat("生活质量总分：{0:N2} 分;", total);
            for (int i = 0; i < wd.Length; i++)
            {
                if (i % 2 == 0)
                {
                    sbResult1.Append("\n");
                }
                sbResult1.AppendFormat("{0}分：{1:N2} 分;\t", wd[i].Mode, wd[i].Score);
            }

            //总分解释
            var levelScore = assessment.GetAssessmentLevel(new double[] { total });
            sbResult.AppendFormat("总分解释:\n　　{0}\n", levelScore.Description);
            //维度分解释
            sbResult.Append("维度分排序:\n　　");
            foreach (var p in wd)
            {
                sbResult.AppendFormat("{0}→", p.Mode);
            }
            // Drops the trailing arrow. With no dimensions it removes the last indentation space
            // instead.
            sbResult.Remove(sbResult.Length - 1, 1);
            sbResult.Append("\n因子分解释:\n　　受试者在下列方面生活质量较好：\n");
            for (int i = 0; i < Gjys.Count; i++)
            {
                // Items are numbered from 1, because {1} is i + 1 and {0} is the tip.
                sbResult.AppendFormat("　　{1}、{0}\n", Gjys[i], (i + 1));
            }
            sbResult.Append("\n　　受试者在下列方面生活质量较差：\n");
            for (int i = 0; i < Zjcy.Count; i++)
            {
                sbResult.AppendFormat("　　{1}、{0}\n", Zjcy[i], (i + 1));
            }

            #endregion

            labelScore.Text = sbResult1.ToString();
            labelResultDescription.Text = sbResult.ToString();

            // Footer labels are filled before the export, so the signer and print date appear in
            // the PDF.
            OnSetReportFooter();

            //导出设置
            PdfExportOptions pdfOptions = ExportOptions.Pdf;
            // Output is compressed, images use low JPEG quality, and the listed fonts are not
            // embedded.
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = string.Empty;

            //读取服务器地址
            XmlDocument config = new XmlDocument();
            // A null XmlResolver stops the loader from fetching external DTDs or entities.
            config.XmlResolver = null;
            config.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // Takes the first sqlconn element whose name is 'sql' and uses its conn attribute as
            // the host for both the upload and the public URL. If the node or attribute is
            // missing, a NullReferenceException is thrown.
            XmlNode connNode = config.SelectSingleNode("//sqlconn[@name='sql']");
            string server = connNode.Attributes["conn"].Value;
            DataAccess ixteZa = new DataAccess();

            //导出PDF并上传
            string fileName = string.Concat(new string[]
            {
                data.PatientEntity.PatientNumber,
                "_",
                data.PatientEntity.PatientName,
                "_",
                SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName,
                "_",
                DateTime.Today.ToLongDateString().Replace(":", "-"),
                DateTime.Now.ToShortTimeString().Replace(":", "-"),
                ".pdf"
            });
            // The file must exist locally before upload. If the upload fails, no url is stored.
            ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + fileName);
            // The URL path mirrors the local webdata folder name, so the file is reachable under
            // /webdata/ with the same name.
            string url = "http://" + server + "/webdata/" + fileName;
            // The local file path is the one just exported. On failure the method ends before any
            // database access.
            if (!uploadFileByHttp("http://" + server + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + fileName))
            {
                return;
            }

            //保存报告记录
            string patientNumber = SqlText(data.PatientEntity.PatientNumber);
            string cardNumber = ixteZa.tcdataTable("select * from [Patient] where PatientNumber = '" + patientNumber + "'").Rows[0]["jiuzhenkahao"].ToString();
            string departmentNumber = ixteZa.tcdataTable("select * from [Patient] where PatientNumber = '" + patientNumber + "'").Rows[0]["ks_num"].ToString();
            // Parses the long-date text OnSetPatientInfo wrote with format D under the current
            // culture, then reduces it to a short date. If the cell still held its designer text,
            // Parse throws.
            string testDate = DateTime.Parse(cellTestDate.Text).ToShortDateString();
            // Keeps one record per report name, patient and test date. If the row exists its urls
            // value is overwritten. Any exception here, including the missing row raised by
            // Rows[0], falls through to the insert.
            try
            {
                int pid = Convert.ToInt32(ixteZa.tcdataTable(
                    "select * from [pdf_lists] where names ='生活质量综合评价问卷（GQOLI-74）结果报告单' and user_id ='"
                    + patientNumber + "' and times='" + testDate + "'").Rows[0]["pid"].ToString());
                ixteZa.Update("update [pdf_lists] set urls = '" + SqlText(url) + "' where pid = " + pid);
            }
            catch (Exception)
            {
                ixteZa.insertdata(string.Concat(new string[]
                {
                    "insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('生活质量综合评价问卷（GQOLI-74）结果报告单','",
                    patientNumber,
                    "','",
                    SqlText(data.PatientEntity.PatientName),
                    "','",
                    SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId),
                    "','",
                    SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName),
                    "','",
                    testDate,
                    "','",
                    SqlText(url),
                    "','",
                    SqlText(cardNumber),
                    "','",
                    SqlText(departmentNumber),
                    "')"
                }));
            }
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a '...' SQL literal. Null is returned
        /// as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Also called from OnSetReportBody, so the signer is the logged-in user at export time and
        /// the date is the current day.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary>
        /// 将本地文件上传到指定的服务器(WebClient方法)
        /// </summary>
        /// <param name="webUrl">文件上传到的服务器地址</param>
        /// <param name="localFileName">要上传的本地文件（全路径）</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // 要上传的文件
            if (!File.Exists(localFileName))
            {
                // Only a missing file shows a message. Upload errors return false silently.
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                var webClient = new WebClient();
                // UploadFile with POST sends the file as a multipart form field to webUrl and
                // blocks until the server responds.
                webClient.UploadFile(webUrl, "POST", localFileName);

            }
            catch
            {
                // Any exception from the upload, such as a network error or an error response, is
                // reported only as false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base report release its
        /// bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            labelScore = new XRLabel();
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
            ((ISupportInitialize)tableScore).BeginInit();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // PageInfo
            // 
            PageInfo.Font = new System.Drawing.Font("宋体", 10.5F);
            PageInfo.SizeF = new System.Drawing.SizeF(696.0001F, 23F);
            PageInfo.StylePriority.UseFont = false;
            PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] { xrLabel3 });
            BottomMargin.StylePriority.UseFont = false;
            BottomMargin.Controls.SetChildIndex(xrLabel3, 0);
            BottomMargin.Controls.SetChildIndex(PageInfo, 0);
            // 
            // labelAgency
            // 
            labelAgency.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelAgency.Name = "labelAgency";
            labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            labelAgency.StylePriority.UseFont = false;
            labelAgency.StylePriority.UseTextAlignment = false;
            labelAgency.Text = "示例医院";
            labelAgency.TextAlignment = TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrTable1, xrLabel4, labelPatientNumber, labelHeardTest, labelMake, labelTitle, labelAgency, xrLine2, xrLine1, xrLine3, xrLabel1, tableScore });
            ReportHeader.Font = new System.Drawing.Font("宋体", 11F);
            ReportHeader.HeightF = 371.7407F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new System.Drawing.Font("宋体", 11F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelPatientNumber
            // 
            labelPatientNumber.Font = new System.Drawing.Font("宋体", 11F);
            labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            labelPatientNumber.Name = "labelPatientNumber";
            labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelPatientNumber.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            labelPatientNumber.StylePriority.UseFont = false;
            labelPatientNumber.StylePriority.UseTextAlignment = false;
            labelPatientNumber.Text = "labelMake";
            labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            labelHeardTest.Font = new System.Drawing.Font("宋体", 11F);
            labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            labelHeardTest.Name = "labelHeardTest";
            labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelHeardTest.SizeF = new System.Drawing.SizeF(210.8333F, 23F);
            labelHeardTest.StylePriority.UseFont = false;
            labelHeardTest.StylePriority.UseTextAlignment = false;
            labelHeardTest.Text = "labelMake";
            labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            labelMake.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Italic);
            labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            labelMake.Name = "labelMake";
            labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMake.SizeF = new System.Drawing.SizeF(696.0001F, 22.99999F);
            labelMake.StylePriority.UseFont = false;
            labelMake.StylePriority.UseTextAlignment = false;
            labelMake.Text = "示例医学院";
            labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            labelTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            labelTitle.Name = "labelTitle";
            labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelTitle.SizeF = new System.Drawing.SizeF(696.0001F, 45.16665F);
            labelTitle.StylePriority.UseFont = false;
            labelTitle.StylePriority.UseTextAlignment = false;
            labelTitle.Text = "生活质量综合评价问卷（GQOLI-74）结果报告单";
            labelTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(696.0002F, 7.375001F);
            // 
            // xrLine3
            // 
            xrLine3.BorderWidth = 0;
            xrLine3.LineWidth = 2;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(697F, 2F);
            xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("宋体", 14F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "测   量   结   果";
            xrLabel1.TextAlignment = TextAlignment.TopCenter;
            // 
            // tableScore
            // 
            tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 352.9667F);
            tableScore.Name = "tableScore";
            tableScore.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            tableScore.SizeF = new System.Drawing.SizeF(696.0002F, 18.77399F);
            tableScore.StylePriority.UseTextAlignment = false;
            tableScore.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Borders = BorderSide.Top | BorderSide.Bottom;
            xrTableRow4.Cells.AddRange(new XRTableCell[] { titleScore1, titleScore3, titleScore4 });
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.StylePriority.UseBorders = false;
            xrTableRow4.Weight = 1D;
            // 
            // titleScore1
            // 
            titleScore1.Borders = BorderSide.Top | BorderSide.Bottom;
            titleScore1.Name = "titleScore1";
            titleScore1.StylePriority.UseBorders = false;
            titleScore1.Text = "维度";
            titleScore1.Weight = 0.15489131456612773D;
            // 
            // titleScore3
            // 
            titleScore3.Name = "titleScore3";
            titleScore3.Text = "因子名称";
            titleScore3.Weight = 0.25627224843022595D;
            // 
            // titleScore4
            // 
            titleScore4.Borders = BorderSide.Top | BorderSide.Bottom;
            titleScore4.Name = "titleScore4";
            titleScore4.StylePriority.UseBorders = false;
            titleScore4.Text = "因子分";
            titleScore4.Weight = 0.0690428283247006D;
            // 
            // xrLine5
            // 
            xrLine5.BorderWidth = 0;
            xrLine5.LineWidth = 2;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(696.9999F, 2F);
            xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54.28746F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(697F, 22.99994F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "结   果   解   释";
            xrLabel2.TextAlignment = TextAlignment.TopCenter;
            // 
            // labelResultDescription
            // 
            labelResultDescription.Borders = BorderSide.None;
            labelResultDescription.Font = new System.Drawing.Font("宋体", 12F);
            labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.28743F);
            labelResultDescription.Multiline = true;
            labelResultDescription.Name = "labelResultDescription";
            labelResultDescription.Padding = new PaddingInfo(8, 8, 8, 8, 100F);
            labelResultDescription.SizeF = new System.Drawing.SizeF(697F, 55.28743F);
            labelResultDescription.StylePriority.UseBorders = false;
            labelResultDescription.StylePriority.UseFont = false;
            labelResultDescription.StylePriority.UsePadding = false;
            labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            labelMan.Font = new System.Drawing.Font("宋体", 12F);
            labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            labelMan.Name = "labelMan";
            labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelMan.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            labelMan.StylePriority.UseFont = false;
            labelMan.StylePriority.UseTextAlignment = false;
            labelMan.Text = "主试人";
            labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            printDate.Font = new System.Drawing.Font("宋体", 12F);
            printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            printDate.Name = "printDate";
            printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            printDate.StylePriority.UseFont = false;
            printDate.StylePriority.UseTextAlignment = false;
            printDate.Text = "2011";
            printDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { labelMan, printDate });
            ReportFooter.HeightF = 46.00008F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new XRControl[] { labelScore, labelResultDescription, xrLabel2, xrLine5 });
            GroupHeader1.HeightF = 148.5749F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // labelScore
            // 
            labelScore.Borders = BorderSide.None;
            labelScore.Font = new System.Drawing.Font("宋体", 12F);
            labelScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.374986F);
            labelScore.Multiline = true;
            labelScore.Name = "labelScore";
            labelScore.Padding = new PaddingInfo(10, 2, 2, 2, 100F);
            labelScore.SizeF = new System.Drawing.SizeF(697F, 39.66243F);
            labelScore.StylePriority.UseBorders = false;
            labelScore.StylePriority.UseFont = false;
            labelScore.StylePriority.UsePadding = false;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998639F, 205.8334F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow3, xrTableRow2 });
            xrTable1.SizeF = new System.Drawing.SizeF(696.0001F, 99.29169F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.StylePriority.UsePadding = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, cellPatientName, xrTableCell3, cellSex, xrTableCell13, cellAge, xrTableCell5, cellPeople });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "姓　  名: ";
            xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellPatientName.Name = "cellPatientName";
            cellPatientName.StylePriority.UseFont = false;
            cellPatientName.Text = "--";
            cellPatientName.Weight = 0.4267806403708836D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "性 别:";
            xrTableCell3.Weight = 0.3142690396374161D;
            // 
            // cellSex
            // 
            cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellSex.Name = "cellSex";
            cellSex.StylePriority.UseFont = false;
            cellSex.Text = "--";
            cellSex.Weight = 0.5299763081730775D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "年　 龄: ";
            xrTableCell13.Weight = 0.4133109905779102D;
            // 
            // cellAge
            // 
            cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellAge.Name = "cellAge";
            cellAge.StylePriority.UseFont = false;
            cellAge.Text = "--";
            cellAge.Weight = 0.4210142493921182D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "民  族:";
            xrTableCell5.Weight = 0.3734783578047216D;
            // 
            // cellPeople
            // 
            cellPeople.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellPeople.Name = "cellPeople";
            cellPeople.StylePriority.UseFont = false;
            cellPeople.Text = "--";
            cellPeople.Weight = 0.42662158005563955D;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell7, cellEducation, xrTableCell9, cellProfession, xrTableCell14, cellMarital, xrTableCell6, cellRegion });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "文化程度: ";
            xrTableCell7.Weight = 0.40655317736873D;
            // 
            // cellEducation
            // 
            cellEducation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellEducation.Name = "cellEducation";
            cellEducation.StylePriority.UseFont = false;
            cellEducation.Text = "--";
            cellEducation.Weight = 0.4267806403708836D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "职 业:";
            xrTableCell9.Weight = 0.3142690396374161D;
            // 
            // cellProfession
            // 
            cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellProfession.Name = "cellProfession";
            cellProfession.StylePriority.UseFont = false;
            cellProfession.Text = "--";
            cellProfession.Weight = 0.5299763081730775D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "婚　 姻:";
            xrTableCell14.Weight = 0.4133109905779102D;
            // 
            // cellMarital
            // 
            cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellMarital.Name = "cellMarital";
            cellMarital.StylePriority.UseFont = false;
            cellMarital.Text = "--";
            cellMarital.Weight = 0.4210142493921182D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = "病区号:";
            xrTableCell6.Weight = 0.3734783578047216D;
            // 
            // cellRegion
            // 
            cellRegion.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellRegion.Name = "cellRegion";
            cellRegion.StylePriority.UseFont = false;
            cellRegion.Text = "--";
            cellRegion.Weight = 0.42662158005563955D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell15, cellTestDate });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "测验日期:";
            xrTableCell15.Weight = 0.40655318840325627D;
            // 
            // cellTestDate
            // 
            cellTestDate.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(134)));
            cellTestDate.Name = "cellTestDate";
            cellTestDate.StylePriority.UseFont = false;
            cellTestDate.Text = "--";
            cellTestDate.Weight = 2.905451154977241D;
            // 
            // GqoliReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { ReportHeader, Detail, TopMargin, BottomMargin, ReportFooter, GroupHeader1 });
            Margins = new System.Drawing.Printing.Margins(64, 66, 70, 70);
            Version = "11.2";
            Controls.SetChildIndex(GroupHeader1, 0);
            Controls.SetChildIndex(ReportFooter, 0);
            Controls.SetChildIndex(BottomMargin, 0);
            Controls.SetChildIndex(TopMargin, 0);
            Controls.SetChildIndex(Detail, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            ((ISupportInitialize)tableScore).EndInit();
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)this).EndInit();

        }

        #endregion
    }
}
