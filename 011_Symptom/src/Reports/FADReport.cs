/*
 * Builds a printable family-function assessment report with DevExpress XtraReports and then
 * publishes it as a PDF. The ReportBase overrides fill the header labels, the patient table, seven
 * subscale averages and an overall average from sixty item scores, fixed interpretive text and the
 * signature footer. After rendering, OnSetReportBody exports the report to a PDF under the
 * application folder and posts it to a host named in Resources\DataConn.xml. It then stores the
 * file's web address in the pdf_lists table, updating a matching row or inserting a new one. The
 * body step reads the test date that OnSetPatientInfo wrote into cellTestDate, so the patient info
 * must be set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;

using Data.DataModel;
using SystemKernel.Authorization.Member;
using Common;
using Common.Dictionary;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using System.Xml;
namespace Symptom.Reports
{
    /// <summary>
    /// A designer-built report whose controls are fields of this class; the OnSet overrides write
    /// their Text or Html at run time.
    /// </summary>
    public class FADReport : ReportBase
    {
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// The score grid has two rows: header cells in xrTableRow4 and value cells in xrTableRow5.
        /// Each value cell sits under the header cell at the same position, so cellScore1 shows the
        /// 行为控制 score, not the first column's.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableCell titleScore5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRTableCell cellScore4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRRichText labelResultDescription;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Patient-information table with three rows of label and value cell pairs; only the value
        /// cells are written by OnSetPatientInfo.
        /// </summary>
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
        /// <summary>
        /// Holds designer components for disposal. It stays null unless the designer adds any, and
        /// Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FADReport()
            : base()
        {
            InitializeComponent();

            // Set after InitializeComponent so the designer setup cannot overwrite it.
            this.DisplayName = "家庭功能评定量表（FAD）";
        }

        /// <summary>
        /// Fills the header from the assessment settings and the test record. The hospital number
        /// line is only written for inpatients; otherwise xrLabel4 stays empty.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data,
            AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();


            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);

            Torvivan.DataAccess c = new Torvivan.DataAccess();

            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);

            //判断是否是住院病人
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {

                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }


        }
        /// <summary>
        /// Turns stored dictionary keys into display strings through each key table's FindByKey.
        /// The test date uses the culture's long date pattern ("D"), which OnSetReportBody later
        /// parses back.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            this.cellPatientName.Text = data.PatientEntity.PatientName;
            this.cellSex.Text = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            this.cellAge.Text = String.Format("{0}岁", data.PatientEntity.Address);
            this.cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            this.cellTestDate.Text = data.Modified.ToString("D");
        }
        /// <summary>
        /// Turns the sixty item scores into seven subscale means and one overall mean, then writes
        /// the interpretive text and footer. It then exports, uploads and records the PDF. Errors
        /// after the configuration read only show a message box, and the rendered report is kept.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data,
            AssessmentInfo assessment)
        {
            // The index arithmetic below treats scoreItems[i] as item i+1 in name order. Fewer
            // than sixty scores throws IndexOutOfRangeException before anything is written.
            var scoreItems = assessment.Scores
                                .OrderBy(p => p.Name)
                                .ToArray();



            //AF 项
            double AF01 = (5 - int.Parse(scoreItems[0].GetScore().ToString("N0")));
            // "5 - x" lines reverse-score an item, so on the 1 to 4 answer scale a raw 1 becomes 4
            // and 4 becomes 1. Other lines keep the raw value. Formatting with N0 rounds to a
            // whole number before parsing, so a score of 2.6 becomes 3.
            double AF02 = (int.Parse(scoreItems[1].GetScore().ToString("N0")));
            double AF03 = (5 - int.Parse(scoreItems[2].GetScore().ToString("N0")));
            double AF04 = (int.Parse(scoreItems[3].GetScore().ToString("N0")));
            double AF05 = (5 - (int.Parse(scoreItems[4].GetScore().ToString("N0"))));
            double AF06 = (5 - (int.Parse(scoreItems[5].GetScore().ToString("N0"))));
            double AF07 = (5 - (int.Parse(scoreItems[6].GetScore().ToString("N0"))));
            double AF08 = (int.Parse(scoreItems[7].GetScore().ToString("N0")));
            double AF09 = (5 - int.Parse(scoreItems[8].GetScore().ToString("N0")));
            double AF10 = (int.Parse(scoreItems[9].GetScore().ToString("N0")));
            double AF11 = (5 - int.Parse(scoreItems[10].GetScore().ToString("N0")));
            double AF12 = (int.Parse(scoreItems[11].GetScore().ToString("N0")));
            double AF13 = (int.Parse(scoreItems[12].GetScore().ToString("N0")));
            double AF14 = (5 - int.Parse(scoreItems[13].GetScore().ToString("N0")));
            double AF15 = (5 - int.Parse(scoreItems[14].GetScore().ToString("N0")));
            double AF16 = (5 - int.Parse(scoreItems[15].GetScore().ToString("N0")));
            double AF17 = (int.Parse(scoreItems[16].GetScore().ToString("N0")));
            double AF18 = (5 - int.Parse(scoreItems[17].GetScore().ToString("N0")));
            double AF19 = (int.Parse(scoreItems[18].GetScore().ToString("N0")));
            double AF20 = (5 - int.Parse(scoreItems[19].GetScore().ToString("N0")));
            double AF21 = (5 - int.Parse(scoreItems[20].GetScore().ToString("N0")));
            double AF22 = (int.Parse(scoreItems[21].GetScore().ToString("N0")));
            double AF23 = (int.Parse(scoreItems[22].GetScore().ToString("N0")));
            double AF24 = (int.Parse(scoreItems[23].GetScore().ToString("N0")));
            double AF25 = (5 - int.Parse(scoreItems[24].GetScore().ToString("N0")));
            double AF26 = (int.Parse(scoreItems[25].GetScore().ToString("N0")));
            double AF27 = (5 - int.Parse(scoreItems[26].GetScore().ToString("N0")));
            double AF28 = (5 - int.Parse(scoreItems[27].GetScore().ToString("N0")));
            double AF29 = (5 - int.Parse(scoreItems[28].GetScore().ToString("N0")));
            double AF30 = (int.Parse(scoreItems[29].GetScore().ToString("N0")));
            double AF31 = (5 - int.Parse(scoreItems[30].GetScore().ToString("N0")));
            double AF32 = (int.Parse(scoreItems[31].GetScore().ToString("N0")));
            double AF33 = (5 - int.Parse(scoreItems[32].GetScore().ToString("N0")));
            double AF34 = (5 - int.Parse(scoreItems[33].GetScore().ToString("N0")));
            double AF35 = (int.Parse(scoreItems[34].GetScore().ToString("N0")));
            double AF36 = (5 - int.Parse(scoreItems[35].GetScore().ToString("N0")));
            double AF37 = (5 - int.Parse(scoreItems[36].GetScore().ToString("N0")));
            double AF38 = (int.Parse(scoreItems[37].GetScore().ToString("N0")));
            double AF39 = (5 - int.Parse(scoreItems[38].GetScore().ToString("N0")));
            double AF40 = (5 - int.Parse(scoreItems[39].GetScore().ToString("N0")));
            double AF41 = (int.Parse(scoreItems[40].GetScore().ToString("N0")));
            double AF42 = (5 - int.Parse(scoreItems[41].GetScore().ToString("N0")));
            double AF43 = (5 - int.Parse(scoreItems[42].GetScore().ToString("N0")));
            double AF44 = (int.Parse(scoreItems[43].GetScore().ToString("N0")));
            double AF45 = (5 - int.Parse(scoreItems[44].GetScore().ToString("N0")));
            double AF46 = (int.Parse(scoreItems[45].GetScore().ToString("N0")));
            double AF47 = (5 - int.Parse(scoreItems[46].GetScore().ToString("N0")));
            double AF48 = (5 - int.Parse(scoreItems[47].GetScore().ToString("N0")));
            double AF49 = (5 - int.Parse(scoreItems[48].GetScore().ToString("N0")));
            double AF50 = (5 - int.Parse(scoreItems[49].GetScore().ToString("N0")));
            double AF51 = (int.Parse(scoreItems[50].GetScore().ToString("N0")));
            double AF52 = (int.Parse(scoreItems[51].GetScore().ToString("N0")));
            double AF53 = (int.Parse(scoreItems[52].GetScore().ToString("N0")));
            double AF54 = (5 - int.Parse(scoreItems[53].GetScore().ToString("N0")));
            double AF55 = (int.Parse(scoreItems[54].GetScore().ToString("N0")));
            double AF56 = (int.Parse(scoreItems[55].GetScore().ToString("N0")));
            double AF57 = (int.Parse(scoreItems[56].GetScore().ToString("N0")));
            double AF58 = (5 - int.Parse(scoreItems[57].GetScore().ToString("N0")));
            double AF59 = (5 - int.Parse(scoreItems[58].GetScore().ToString("N0")));
            double AF60 = (5 - int.Parse(scoreItems[59].GetScore().ToString("N0")));


            // Each subscale is the mean of its items, rounded to one decimal. This cell sits under
            // 情感介入 and replaces its designer text. Example: items 1,2,2,3,3,4,4 sum to 19, and
            // 19/7 is 2.714, shown as 2.7. Across the seven groups each of the sixty items is used
            // exactly once.
            this.xrTableCell11.Text = Math.Round((AF45 + AF05 + AF18 + AF27 + AF31 + AF37 + AF50) / 7, 1).ToString();//AF1
            // Shown in the 行为控制 column.
            this.cellScore1.Text = Math.Round((AF58 + AF09 + AF13 + AF20 + AF26 + AF39 + AF42 + AF43 + AF51) / 9, 1).ToString();
            // Shown in the 沟通 column.
            this.cellScore2.Text = Math.Round((AF23 + AF06 + AF10 + AF15 + AF22 + AF29 + AF38 + AF48 + AF55) / 9, 1).ToString();//AF3
            // Shown in the 总的功能 column; twelve items.
            this.cellScore3.Text = Math.Round((AF01 + AF56 + AF03 + AF08 + AF14 + AF19 + AF25 + AF30 + AF36 + AF41 + AF47 + AF52) / 12, 1).ToString();//AF4
            // Shown in the 问题解决 column.
            this.cellScore4.Text = Math.Round((AF12 + AF04 + AF17 + AF32 + AF46 + AF57) / 6, 1).ToString();//AF5
            // Shown in the 角色 column. This must be set before labelResultDescription is built,
            // because that text embeds xrTableCell22.Text. The statement after it fills the 情感反应
            // column.
            this.xrTableCell22.Text = Math.Round((AF34 + AF59 + AF02 + AF07 + AF16 + AF24 + AF28 + AF35 + AF40 + AF49 + AF54) / 11, 1).ToString();//AF6
            //AF7
            this.xrTableCell16.Text = Math.Round((AF60 + AF11 + AF21 + AF33 + AF44 + AF53) / 6, 1).ToString();





            // This is the raw sum of all sixty scored items, so it ranges from 60 to 240. The 角色
            // paragraph below prints the 角色 subscale score from xrTableCell22 instead.
            var aaa = (AF45 + AF05 + AF18 + AF27 + AF31 + AF37 + AF50 + AF58 + AF09 + AF13 + AF20 + AF26 + AF39 + AF42 + AF43 + AF51 + AF23 + AF06 + AF10 + AF15 + AF22 + AF29 + AF38 + AF48 + AF55 + AF01 + AF56 + AF03 + AF08 + AF14 + AF19 + AF25 + AF30 + AF36 + AF41 + AF47 + AF52 + AF12 + AF04 + AF17 + AF32 + AF46 + AF57 + AF34 + AF59 + AF02 + AF07 + AF16 + AF24 + AF28 + AF35 + AF40 + AF49 + AF54 + AF60 + AF11 + AF21 + AF33 + AF44 + AF53);



            // The overall mean is the item sum divided by sixty and rounded to one decimal; for
            // example, a sum of 150 prints 2.5. The trailing breaks space it from the text below.
            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分", (Math.Round((aaa / 60), 1))) + @"</br></br>";

            // The interpretive paragraphs are fixed text and do not change with the scores. Only
            // the inserted 角色 score varies.
            this.labelResultDescription.Html = @"总评得分结果:</br>" + @"家庭的基本功能是为家庭成员" + @"生理、心理、社会性等方面的健康发展提供一定的环境条件,适应并促进家庭及其成员各方面的发育和发展。家庭要实现其基本功能,必需完成6个方面的任务并具备相应的能力:问题解决、沟通、角色、情感反应、情感介入、行为控制。家庭关系较融洽的个体在家庭环境发生改变或者出现问题时趋向于真心关怀、相互理解支持、分工合作、集思广益、尝试用新的方法解决问题。家庭成员之间的情感关系越好、家庭出现问题时做出改变的能力越强，心理健康程度越高、对能力和情感的自我评价越客观一致、自我概念越灵活，家庭功能越好，越健康。</br></br>" +
            "各角色结果分数:</br>" +
            "情感介入(AFFECTIVE INVOLVENT，Al)：评定家庭成员相互之间对对方的活动和一些事情关心</br>和重视的程度。</br>" +
            "你的家庭在家庭成员相互之间情感关注方面家庭功能问题较多。该因子的得分在1-4之间，得分越低家庭成员相互关注的程度越高。低分表明家庭成员相互关注的程度高。</br></br>" +
            "行为控制(BehaviorControl，BC)：评定一个家庭的行为方式。在不同的情形下有不同的行为控制模式。</br>" +
            "你的家庭在家庭成员应对问题方面家庭功能问题较多。该因子的得分在1-4之间，得分越低，家庭成员应对问题的能力越强。低分表明家庭成员应对问题的能力强。</br></br>" +
            "沟通(Communication，CM)：指家庭成员的信息交流。重点在言语信息的内容是否清楚，信息传递是否直接。</br>" +
            "你的家庭在信息沟通与交流方面家庭功能存在一定问题。该因子的得分在1-4之间，得分越低家庭的信息交流越清楚、直接，低分表明信息交流清楚、直接。</br></br>" +
            "总的功能(General Functioning，GF):从总体上评定家庭的功能。</br>" +
            "你的家庭在家庭功能总的评估上存在一定问题。该因子的得分在1-4之间，得分越低，家庭功能越好。低分表明家庭功能好。分数越高表示家庭功能越倾向于不健康。</br></br>" +
            "问题解决(Problemsolving，PS):指在维持有效的家庭功能水平时，这个家庭解决问题（指威胁到家庭完整和功能容量的问题）的能力。</br>" +
            "你的家庭在家庭问题解决方面家庭功能比较健康。该因子的得分在1-4之间，得分越低家庭的问题解决的能力越好，低分表明问题解决的能力好。</br></br>" +
            "情感反应(Affective Responsiveness，AR)：评定家庭成员对刺激的情感反应的程度</br></br></br>" +
            "角色(Roles，RL)：这里指家庭是否建立了完成一系列家庭功能的行为模式，如提供生活来源，营养和支持，支持个人发展，管理家庭，提供成人性的满足。此外，还包括任务分工是否明确和公平及家庭成员是否认真地完成了任务。 得分:" + this.xrTableCell22.Text + @"</br></br>" +
             "你的家庭在角色分工与家庭任务完成方面家庭功能问题较多。该因子的得分在1-4之间，得分越低家庭成员完成家庭任务越好。低分表明家庭成员完成家庭任务好。";

            // Fonts are set after the Html content, overriding the 11-point designer fonts with
            // 12-point.
            this.labelResultDescription.Font = new Font("宋体", 12);
            this.xrLabel1.Font = new Font("宋体", 12);


            this.labelTotalScore.Font = new Font("宋体", 12);


            // The footer is filled here as well, so the signature and print date are present
            // before the PDF export below.
            this.OnSetReportFooter();


            // These options belong to the report's own export settings, so they apply to the
            // ExportToPdf call further down.
            PdfExportOptions options = base.ExportOptions.Pdf;

            /* GENERAL OPTIONS */

            // To compress the generated document in order to reduce its size.
            options.Compressed = true;

            // To export all images in JPEG format with the specified quality.
            options.ImageQuality = PdfJpegImageQuality.Low;

            // To specify the fonts that should not be embedded, separating font names with semicolons.
            options.NeverEmbeddedFonts = "Tahoma;Courier New";

            /* DOCUMENT OPTIONS */

            // To specify the name of the application that creates the document.     
            options.DocumentOptions.Application = "Test Application";

            // To specify the document author.
            options.DocumentOptions.Author = "DX Documentation Team";

            // To specify the document keywords.
            options.DocumentOptions.Keywords = "XtraReports, XtraPrinting";

            // To specify the document subject.
            options.DocumentOptions.Subject = "Test Subject";

            // To specify the document title.
            options.DocumentOptions.Title = "Test Title";

            /* PRINTING */

            // Specify the pages to be printed.    
            options.PageRange = "";

            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as a DTD.
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            //获取连接地址节点
            XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute is used as the host part of the upload and download URLs. This
            // read sits outside the try, so a missing file, node or attribute throws out of the
            // method.
            string connecttoi = node.Attributes["conn"].Value;


            Torvivan.DataAccess dataAccess;
            string timenames, patientId, ksids, urlstring;
            int idi;
            try
            {

                dataAccess = new Torvivan.DataAccess();
                // The file name joins patient number, patient name and login user name with
                // underscores, then appends today's long date and the current short time. Colons
                // are replaced by dashes because Windows file names cannot contain them.
                timenames = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                // Writes the PDF into Resources\webdata under the startup folder; the upload below
                // reads the same path.
                base.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + timenames);
                // Takes the first Patient row with this number. If there is none, Rows[0] throws
                // and the outer catch shows the message, so the PDF exists locally but is not
                // uploaded.
                patientId = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                ksids = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSql(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

                // When the upload returns false, no link is recorded.
                if (!uploadFileByHttp("http://" + connecttoi + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + timenames))
                    return;


                // The upload endpoint is expected to serve the file from /webdata/ under the same
                // name, so this is the link stored in pdf_lists.
                urlstring = "http://" + connecttoi + "/webdata/" + timenames;

                try
                {
                    // Looks for an existing row for this scale, patient and test date, compared as
                    // a short date string. When no row exists, Rows[0] throws and the catch below
                    // inserts one instead; otherwise only the URL is replaced.
                    idi = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='家庭功能评定量表（FAD）' and user_id ='" + EscapeSql(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    dataAccess.Update("update [pdf_lists] set urls = '" + EscapeSql(urlstring) + "' where pid = " + idi);

                }
                catch (Exception ex)
                {
                    // Also runs for any other failure in the lookup or update, such as a test date
                    // that does not parse. If the date itself cannot be parsed, this insert throws
                    // too and the outer catch reports it.
                    dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('家庭功能评定量表（FAD）','" + EscapeSql(data.PatientEntity.PatientNumber) + "','" + EscapeSql(data.PatientEntity.PatientName) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSql(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSql(urlstring) + "','" + EscapeSql(patientId) + "','" + EscapeSql(ksids) + "')");
                }


            }
            catch (Exception ex)
            {
                // Shows any failure from export, lookup, upload or database write as a message
                // box; nothing is rethrown.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: a'b becomes a''b.
        /// Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false when the local file is missing, after telling the user, or when the POST
        /// throws for any reason. The server's response body is not examined.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            if (!(System.IO.File.Exists(localFileName)))
            {

                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;

            }
            try
            {
                System.Net.WebClient myWebClient = new System.Net.WebClient();
                // Sends the file as a multipart form upload with the POST method and blocks until
                // the server answers.
                myWebClient.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Signs the report with the logged-in user's full name and stamps it with today's date in
        /// long form. OnSetReportBody also calls it, so it may run twice.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = String.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. The header band holds almost all content, the footer
        /// band holds signature and date, and the bottom margin holds the disclaimer. The rich-text
        /// controls load their initial RTF from the resource file. BeginInit and EndInit bracket
        /// the setup so that layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FADReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResultDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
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
            // Detail
            // 
            this.Detail.HeightF = 55.20833F;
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
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696.0001F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示例医疗机构";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.xrLabel2,
            this.labelResultDescription,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1,
            this.tableScore});
            this.ReportHeader.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportHeader.HeightF = 657.3105F;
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
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 14F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 312.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "测   量   结   果";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // labelResultDescription
            // 
            this.labelResultDescription.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResultDescription.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 480.0356F);
            this.labelResultDescription.Name = "labelResultDescription";
            this.labelResultDescription.SerializableRtfString = resources.GetString("labelResultDescription.SerializableRtfString");
            this.labelResultDescription.SizeF = new System.Drawing.SizeF(677F, 148.1082F);
            this.labelResultDescription.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 434.0356F);
            this.labelTotalScore.Name = "labelTotalScore";
            this.labelTotalScore.SerializableRtfString = resources.GetString("labelTotalScore.SerializableRtfString");
            this.labelTotalScore.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelTotalScore.StylePriority.UseFont = false;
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
            this.labelMake.Text = "示例单位";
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
            this.labelTitle.Text = "家庭功能评定量表（FAD）";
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
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 11F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 457.0356F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(676.9999F, 22.99997F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // tableScore
            // 
            this.tableScore.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1199F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4,
            this.xrTableCell12,
            this.titleScore5});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "情感介入";
            this.xrTableCell2.Weight = 0.3567007523245656D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "行为控制";
            this.titleScore1.Weight = 0.4232176941242092D;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "沟通";
            this.titleScore2.Weight = 0.3433776664446658D;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "总的功能";
            this.titleScore3.Weight = 0.4012286233992511D;
            // 
            // titleScore4
            // 
            this.titleScore4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseBorders = false;
            this.titleScore4.Text = "问题解决";
            this.titleScore4.Weight = 0.34923216569097104D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "情感反应";
            this.xrTableCell12.Weight = 0.5082096459802024D;
            // 
            // titleScore5
            // 
            this.titleScore5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore5.Name = "titleScore5";
            this.titleScore5.StylePriority.UseBorders = false;
            this.titleScore5.Text = "角色";
            this.titleScore5.Weight = 0.493033452036135D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1,
            this.cellScore2,
            this.cellScore3,
            this.cellScore4,
            this.xrTableCell16,
            this.xrTableCell22});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.3567007523245656D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.4232176941242092D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.3433776664446658D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.4012286233992511D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.34923216569097104D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.Weight = 0.5082096459802024D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "--";
            this.xrTableCell22.Weight = 0.493033452036135D;
            // 
            // labelMan
            // 
            this.labelMan.Font = new System.Drawing.Font("宋体", 12F);
            this.labelMan.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 0F);
            this.labelMan.Name = "labelMan";
            this.labelMan.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMan.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            this.labelMan.StylePriority.UseFont = false;
            this.labelMan.StylePriority.UseTextAlignment = false;
            this.labelMan.Text = "主试人";
            this.labelMan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // printDate
            // 
            this.printDate.Font = new System.Drawing.Font("宋体", 12F);
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(440.6403F, 23.00008F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.SizeF = new System.Drawing.SizeF(246.3597F, 23F);
            this.printDate.StylePriority.UseFont = false;
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.Text = "2015";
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
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "--";
            this.xrTableCell8.Weight = 0.32756285101606136D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "--";
            this.xrTableCell10.Weight = 0.32756285101606136D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998958F, 203.2083F);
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
            // FADReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResultDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
