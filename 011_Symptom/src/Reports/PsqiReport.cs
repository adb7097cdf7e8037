/*
 * Fills a printable sleep-quality test report, then exports it to PDF, uploads it and records its
 * address in the database. The report base calls the three fill methods, which write patient,
 * header and score data into the designer-built controls. OnSetReportBody then runs the export
 * path: it sums the component scores, sets the footer, writes the PDF under Resources\webdata,
 * reads the upload host from Resources\DataConn.xml and posts the file. It then updates or inserts
 * a pdf_lists row. It re-parses cellTestDate.Text, so OnSetPatientInfo must already have written a
 * date there.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using SystemKernel.Authorization.Member;
using Data.DataModel;
using static Symptom.Tests.TestPsqi;
using System.Xml;   //加入XmlDocument所用的命名空间

using Torvivan;//加入的本程序sql操作函数类


namespace Symptom.Reports {
    
    /// <summary>
    /// Report bound to the PSQI test; all visible content is set on fields created in
    /// InitializeComponent.
    /// </summary>
    public class PsqiReport : ReportBase {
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
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableCell titleScore2;
        private XRTableCell titleScore3;
        private XRTableCell titleScore4;
        private XRTableCell titleScore5;
        private XRTableCell titleScore6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRTableCell cellScore2;
        private XRTableCell cellScore3;
        private XRTableCell cellScore4;
        private XRTableCell xrTableCell22;
        private XRTableCell cellScore6;
        private XRLabel xrLabel1;
        private XRLine xrLine5;
        private XRLine xrLine3;
        private XRLabel labelMan;
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        private XRRichText labelTotalScore;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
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
        /// Never assigned in InitializeComponent, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PsqiReport()
        {
            InitializeComponent();
            DisplayName = "匹兹堡睡眠质量指数结果报告单";
        }

        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment) {
            labelAgency.Text = assessment.Agency;   //单位
            labelTitle.Text = assessment.Title;     //测验标题

            labelMake.Text = ReportMaker.getmake();                //单位名称 
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
           
            DataAccess DataAccess = new Torvivan.DataAccess();
            labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);//用临时表中显示的病人编号
            // The hospital number line is filled only for inpatients; otherwise xrLabel4 keeps its
            // designer state, which sets no text.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院") {
                xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);  //病人住院号                
             
            }
        }

        protected override void OnSetPatientInfo(TestOfPatient data) {//加载病人基本信息
            cellPatientName.Text = data.PatientEntity.PatientName;          //姓名
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString; //性别
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;//民族
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;//婚姻状况 
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString; //文化程度
            cellAge.Text = data.PatientEntity.Address + "岁";                  //年龄
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString; //职业
            cellRegion.Text = data.PatientEntity.Region;            //病区
            
            // Long date pattern ("D"); OnSetReportBody parses this text back with DateTime.Parse
            // under the same culture.
            cellTestDate.Text = data.Modified.ToString("D");            //检查日期 
            
        }

        /// <summary>
        /// Score i goes to column i + 1 because column 0 of both rows holds the row labels; each
        /// row has eight cells, so at most seven scores fit before Cells throws.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment) {
            int scoreTotal = 0;
            for (int i = 0; i < assessment.Scores.Count; i++) {
                // Each score must be the test's own Score type, or the cast yields null and
                // GetTScore throws. Example: components 1,2,0,1,3,0,2 give scoreTotal 9.
                int tScore = (assessment.Scores[i] as Symptom.Tests.TestPsqi.Assessment.Score).GetTScore();
                tableScore.Rows[0].Cells[i + 1].Text = assessment.Scores[i].Title;
                tableScore.Rows[1].Cells[i + 1].Text = tScore.ToString("N0");
                scoreTotal += tScore;
            }
            // The level is looked up from the same sum that is printed as the total.
            AssessmentInfo.LevelInfo level = assessment.GetAssessmentLevel(scoreTotal);

            // Html is used so the number is underlined inside the rich text control.
            labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", scoreTotal);
            labelResultDescription.Text = level.Description;
            labelTotalScore.Font = new Font("宋体", 12);

            // Footer text must be set here because the PDF below is rendered from the current
            // control values.
            OnSetReportFooter();

            #region PDF导出
            //导出到pdf
            PdfExportOptions opts = ExportOptions.Pdf;
            opts.Compressed = true;
            opts.ImageQuality = PdfJpegImageQuality.Low;
            opts.NeverEmbeddedFonts = "Tahoma;Courier New";
            opts.DocumentOptions.Application = "Test Application";
            opts.DocumentOptions.Author = "DX Documentation Team";
            opts.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            opts.DocumentOptions.Subject = "Test Subject";
            opts.DocumentOptions.Title = "Test Title";
            opts.PageRange = "";


            XmlDocument xmlsql = new XmlDocument();
            xmlsql.Load(Application.StartupPath + "\\Resources\\DataConn.xml");         //载入程序目录下的XML文件
            // The conn attribute of this node is used as the HTTP host; if the node is missing,
            // nodesql is null and the next line throws.
            XmlNode nodesql = xmlsql.SelectSingleNode("//sqlconn[@name='sql']");    // 在XML里查找这个名称为sql的节点
            string conn = nodesql.Attributes["conn"].Value;        // 读取出这个节点里相应的内容

            DataAccess dataAccess = new DataAccess();//建新控制类对象
            // Colons are replaced because Windows file names cannot contain them, e.g. a short
            // time of 14:05 becomes 14-05.
            string filename = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + filename);             //后台文件的下载路径

            // Both values come from the same patient row; if no row matches, Rows[0] throws and
            // the export stops here.
            string jiuzhenkahao = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            string ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            
            // Public address of the uploaded copy, stored later in pdf_lists.urls.
            String web_filename = "http://" + conn + "/webdata/" + filename;
            
            // The database link below is written only if the upload succeeded.
            if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + filename))                     //上传文件
                return;

            //判断这个病人今天是否做过本次测试，如果做过则更新原来pdf表中的那条记录，如果没做过则新加载入pdf表中一条新的记录
            try {
                // Matching on report name, patient number and short test date keeps one row per
                // patient per test day, so a repeat export that day only replaces urls. If no row
                // matches, Rows[0] throws and control reaches the insert.
                int id = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='匹兹堡睡眠质量指数结果报告单' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + EscapeSql(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                dataAccess.Update("update [pdf_lists] set urls = '" + EscapeSql(web_filename) + "' where pid = " + id);   //先尝试更新，抛出异常则表示还没有这条记录，需要添加

            } catch (Exception) {
                // Any exception from the lookup or the update lands here, and a new row is written
                // with the patient, signer, test date, URL and the two values read above.
                dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('匹兹堡睡眠质量指数结果报告单','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(LoginUserInfo.LoginUser.FullName) + "','" + EscapeSql(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "','" + EscapeSql(web_filename) + "','" + EscapeSql(jiuzhenkahao) + "','" + EscapeSql(ks_num) + "')");
            }
            #endregion

        }

        /// <summary>  
        /// HTTP文件上传函数
        /// </summary>  
        /// <param name="webUrl">远程HTTP文件保存接收程序的URL</param>  
        /// <param name="localFileName">被上传的文件的本地完整路径</param>  
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // A missing file is reported to the user and yields false, so the caller writes no
            // database row.
            if (!File.Exists(localFileName)) //判断是否有此文件  
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }
            try
            {
                WebClient wc = new WebClient();
                // WebClient.UploadFile sends the file as a multipart form POST; any network or
                // server error is turned into false.
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps the value inside the surrounding '...' literal, e.g. a'b
            // becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void OnSetReportFooter() {
            // Signer is the logged-in user, and the date is the print day, not the test day.
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            printDate.Text = DateTime.Today.ToLongDateString();
        }

        protected override void Dispose(bool disposing) {
            // Base disposal runs in every case; only the optional container is guarded.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        /// <summary>
        /// Designer layout: the report header carries the title, patient table, score table and
        /// result text, the footer carries signer and date, and the bottom margin carries the
        /// disclaimer. Matching cell weights keep both score rows aligned.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(PsqiReport));
            labelAgency = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrLabel4 = new XRLabel();
            labelTotalScore = new XRRichText();
            labelPatientNumber = new XRLabel();
            labelHeardTest = new XRLabel();
            labelMake = new XRLabel();
            labelTitle = new XRLabel();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrLine3 = new XRLine();
            xrLine5 = new XRLine();
            xrLabel1 = new XRLabel();
            tableScore = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell2 = new XRTableCell();
            titleScore1 = new XRTableCell();
            titleScore2 = new XRTableCell();
            titleScore3 = new XRTableCell();
            titleScore4 = new XRTableCell();
            titleScore5 = new XRTableCell();
            titleScore6 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            cellScore1 = new XRTableCell();
            cellScore2 = new XRTableCell();
            cellScore3 = new XRTableCell();
            cellScore4 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            cellScore6 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrLabel2 = new XRLabel();
            labelResultDescription = new XRLabel();
            labelMan = new XRLabel();
            printDate = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrLabel3 = new XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new Font("宋体", 10.5F);
            this.PageInfo.SizeF = new SizeF(696.0001F, 23F);
            this.PageInfo.StylePriority.UseFont = false;
            this.PageInfo.StylePriority.UseTextAlignment = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] {
            this.xrLabel3});
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel3, 0);
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例单位名称";
            this.labelAgency.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLine3,
            this.xrLine5,
            this.xrLabel1,
            this.tableScore,
            this.xrLabel2,
            this.labelResultDescription});
            this.ReportHeader.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 885.4354F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 157.3055F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new SizeF(210.8333F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 434.0356F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new SizeF(278.9516F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
            // 
            // labelPatientNumber
            // 
            this.labelPatientNumber.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPatientNumber.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 134.3055F);
            this.labelPatientNumber.Name = "labelPatientNumber";
            this.labelPatientNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPatientNumber.SizeF = new SizeF(210.8333F, 23F);
            this.labelPatientNumber.StylePriority.UseFont = false;
            this.labelPatientNumber.StylePriority.UseTextAlignment = false;
            this.labelPatientNumber.Text = "labelMake";
            this.labelPatientNumber.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelHeardTest
            // 
            this.labelHeardTest.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelHeardTest.LocationFloat = new DevExpress.Utils.PointFloat(482.1667F, 106.5416F);
            this.labelHeardTest.Name = "labelHeardTest";
            this.labelHeardTest.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelHeardTest.SizeF = new SizeF(210.8333F, 23F);
            this.labelHeardTest.StylePriority.UseFont = false;
            this.labelHeardTest.StylePriority.UseTextAlignment = false;
            this.labelHeardTest.Text = "labelMake";
            this.labelHeardTest.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // labelMake
            // 
            this.labelMake.Font = new Font("宋体", 14F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.labelMake.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.54163F);
            this.labelMake.Name = "labelMake";
            this.labelMake.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMake.SizeF = new SizeF(696.0001F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示例机构";
            this.labelMake.TextAlignment = TextAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new Font("宋体", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.37498F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTitle.SizeF = new SizeF(696.0001F, 45.16665F);
            this.labelTitle.StylePriority.UseFont = false;
            this.labelTitle.StylePriority.UseTextAlignment = false;
            this.labelTitle.Text = "匹兹堡睡眠质量指数（PSQI）结果分析报告单";
            this.labelTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(697F, 7.375F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195.8333F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(696.0002F, 7.375001F);
            // 
            // xrLine3
            // 
            this.xrLine3.BorderWidth = 1;
            this.xrLine3.LineWidth = 2;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.5917F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new SizeF(697F, 7.375F);
            this.xrLine3.StylePriority.UseBorderWidth = false;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 2;
            this.xrLine5.LineWidth = 2;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 421.6606F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new SizeF(696.9999F, 7.375F);
            this.xrLine5.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("宋体", 14F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 327.5917F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(696.0002F, 22.99998F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "测   量   结   果";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableScore
            // 
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 357.9667F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new SizeF(696.9999F, 48.69382F);
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.titleScore5,
            this.titleScore6,
            this.xrTableCell8});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "成分";
            this.xrTableCell2.Weight = 0.31395353324483233;
            // 
            // titleScore1
            // 
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.Text = "睡眠质量";
            this.titleScore1.Weight = 0.32315949453115694;
            // 
            // titleScore2
            // 
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.Text = "入眠时间";
            this.titleScore2.Weight = 0.3103762001557808;
            // 
            // titleScore3
            // 
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.Text = "睡眠时间";
            this.titleScore3.Weight = 0.3432609606976226;
            // 
            // titleScore4
            // 
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.Text = "睡眠效率";
            this.titleScore4.Weight = 0.3564824876584151;
            // 
            // titleScore5
            // 
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.Text = "睡眠障碍";
            this.titleScore5.Weight = 0.37636679281274876;
            // 
            // titleScore6
            // 
            this.titleScore6.Name = "titleScore6";
            this.titleScore6.Text = "催眠药物";
            this.titleScore6.Weight = 0.3376179166459584;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "日间功能障碍";
            this.xrTableCell8.Weight = 0.5137826142534849;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1,
            this.cellScore2,
            this.cellScore3,
            this.cellScore4,
            this.xrTableCell22,
            this.cellScore6,
            this.xrTableCell10});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.31395353324483233;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.32315949453115694;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.3103762001557808;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.3432609606976226;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.3564824876584151;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.37636679281274876;
            // 
            // cellScore6
            // 
            this.cellScore6.Name = "cellScore6";
            this.cellScore6.Text = "--";
            this.cellScore6.Weight = 0.3376179166459584;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.5137826142534849;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 467.69F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new SizeF(697F, 22.99994F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "结   果   解   释";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelResultDescription.Font = new Font("宋体", 12F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 501.3979F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.Padding = new PaddingInfo(8, 8, 8, 8, 100F);
            this.labelResultDescription.SizeF = new SizeF(697F, 384.0375F);
            this.labelResultDescription.StylePriority.UseBorders = false;
            this.labelResultDescription.StylePriority.UseFont = false;
            this.labelResultDescription.StylePriority.UsePadding = false;
            this.labelResultDescription.Text = "labelResultDescription";
            // 
            // labelMan
            // 
            this.labelMan.Font = new Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new SizeF(246.3597F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new SizeF(246.3597F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2011";
            this.printDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new XRControl[] {
            this.labelMan,
            this.printDate});
            this.ReportFooter.HeightF = 46.00008F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.2083F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(696.0001F, 99.29169F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UsePadding = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.cellPatientName,
            this.xrTableCell3,
            this.cellSex,
            this.xrTableCell13,
            this.cellAge,
            this.xrTableCell5,
            this.cellPeople});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓\u3000  名: ";
            this.xrTableCell1.Weight = 0.40655317736873;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.4267806403708836;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.3142690396374161;
            // 
            // cellSex
            // 
            this.cellSex.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.5299763081730775;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年\u3000龄: ";
            this.xrTableCell13.Weight = 0.4133109905779102;
            // 
            // cellAge
            // 
            this.cellAge.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.4210142493921182;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.3734783578047216;
            // 
            // cellPeople
            // 
            this.cellPeople.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellPeople.Name = "cellPeople";
            this.cellPeople.StylePriority.UseFont = false;
            this.cellPeople.Text = "--";
            this.cellPeople.Weight = 0.42662158005563955;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.cellEducation,
            this.xrTableCell9,
            this.cellProfession,
            this.xrTableCell14,
            this.cellMarital,
            this.xrTableCell6,
            this.cellRegion});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "文化程度: ";
            this.xrTableCell7.Weight = 0.40655317736873;
            // 
            // cellEducation
            // 
            this.cellEducation.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellEducation.Name = "cellEducation";
            this.cellEducation.StylePriority.UseFont = false;
            this.cellEducation.Text = "--";
            this.cellEducation.Weight = 0.4267806403708836;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.3142690396374161;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.5299763081730775;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚\u3000姻:";
            this.xrTableCell14.Weight = 0.4133109905779102;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.4210142493921182;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.3734783578047216;
            // 
            // cellRegion
            // 
            this.cellRegion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellRegion.Name = "cellRegion";
            this.cellRegion.StylePriority.UseFont = false;
            this.cellRegion.Text = "--";
            this.cellRegion.Weight = 0.42662158005563955;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.cellTestDate});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.Text = "测验日期:";
            this.xrTableCell15.Weight = 0.40655318840325627;
            // 
            // cellTestDate
            // 
            this.cellTestDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cellTestDate.Name = "cellTestDate";
            this.cellTestDate.StylePriority.UseFont = false;
            this.cellTestDate.Text = "--";
            this.cellTestDate.Weight = 2.905451154977241;
            // 
            // PsqiReport
            // 
            this.Bands.AddRange(new Band[] {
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
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion


    }
}
