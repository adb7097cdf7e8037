/*
 * Turns one patient's PAC-QOL test into a DevExpress report, then publishes it as a PDF. The
 * header and patient-info overrides copy agency, patient and dictionary-mapped values into labels
 * and table cells. OnSetReportBody reads 28 item scores sorted by name, sums them into four
 * subscales and a total, adds a band word to each, and lists every item scoring 3 or more. That
 * same method then fills the footer, exports the PDF under Resources\webdata, POSTs it to a host
 * read from Resources\DataConn.xml, and records the resulting URL in pdf_lists by updating a
 * matching row or inserting one. The body step parses the test date back out of cellTestDate, so
 * OnSetPatientInfo must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Common;
using Common.Dictionary;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using BrilaTor.Dictionary;
using Torvivan;
using System.Net;
using System.IO;
using System.Xml;
namespace Symptom.Reports
{
    /// <summary>
    /// Bands such as Detail, TopMargin and BottomMargin, and the PageInfo control, are used here
    /// but not declared in this non-partial class, so they come from ReportBase along with the
    /// override hooks this class fills.
    /// </summary>
    public class PACQOLReport : ReportBase
    {
        /// <summary>
        /// Top line of the header; OnSetReportHeader replaces its designer text with
        /// assessment.Agency.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAgency;
        #region 设计器生成代码
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel labelTitle;
        private DevExpress.XtraReports.UI.XRLabel labelMake;
        private DevExpress.XtraReports.UI.XRLabel labelPatientNumber;
        private DevExpress.XtraReports.UI.XRLabel labelHeardTest;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;



        private DevExpress.XtraReports.UI.XRTable tableScore;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        /// <summary>
        /// Column heading cell in the score table, unrelated to the local int titleScore1 in
        /// OnSetReportBody, which holds the first item's score.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell titleScore1;
        private DevExpress.XtraReports.UI.XRTableCell titleScore2;
        private DevExpress.XtraReports.UI.XRTableCell titleScore3;
        private DevExpress.XtraReports.UI.XRTableCell titleScore4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        /// <summary>
        /// cellScore1 to cellScore4 show the four subscale results in the same order as the
        /// headings titleScore1 to titleScore4; each starts as "--" from the designer and
        /// OnSetReportBody writes "N分" plus a band word into it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellScore1;
        private DevExpress.XtraReports.UI.XRTableCell cellScore2;
        private DevExpress.XtraReports.UI.XRTableCell cellScore3;
        private DevExpress.XtraReports.UI.XRTableCell cellScore4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel labelMan;
        private DevExpress.XtraReports.UI.XRLabel printDate;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text controls filled through their Html property, so the &lt;u&gt; tags and
        /// "&lt;/br&gt;" breaks built in OnSetReportBody render as markup rather than literal text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText labelTotalScore;
        private DevExpress.XtraReports.UI.XRRichText labelResult;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Shows the hospital number only for inpatients; the designer gives it no text and
        /// OnSetReportHeader leaves it untouched in every other case.
        /// </summary>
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
        /// <summary>
        /// Holds the test date as long-date ("D") text; OnSetReportBody parses this text back to a
        /// DateTime for the pdf_lists lookup and insert.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTestDate;
        #endregion

        /// <summary>
        /// Container for disposable designer components; Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PACQOLReport()
        {
            InitializeComponent();
            // DisplayName is reused later as the PDF document title and subject in
            // OnSetReportBody.
            base.DisplayName = "便秘患者生存质量量表（PAC-QOL）";
        }

        /// <summary>
        /// 页首-赋值
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            // Agency and title come from the assessment, so one designer layout serves whatever
            // heading the assessment carries.
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;

            // labelMake is filled from ReportMaker.getmake() and so replaces the designer text.
            this.labelMake.Text = ReportMaker.getmake();
            // Fixed captions are prefixed to the values, e.g. an Id of 15 prints "心测号：15".
            this.labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            DataAccess dataAccess = new DataAccess();
            this.labelPatientNumber.Text = string.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The treatment key is mapped through the dictionary, and only the text "住院" causes
            // the hospital number to be written into xrLabel4.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel4.Text = string.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
        }
        /// <summary>
        /// 页首-赋值
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            // Coded fields (sex, ethnicity, marital status, education, profession) are shown as
            // their dictionary text; name and region are copied as stored.
            this.cellPatientName.Text = data.PatientEntity.PatientName;

            this.cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            this.cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            this.cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            this.cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;

            this.cellAge.Text = data.PatientEntity.Address + "岁";
            this.cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            this.cellRegion.Text = data.PatientEntity.Region;
            // Modified is written in the current culture's long-date pattern; the PDF filing code
            // parses this same text, so changing the format here also changes that lookup.
            this.cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// 页面正文赋值
        /// </summary>
        /// <param name="data"></param>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            #region 题目正文内容
            // Items are ordered by Name, so each index below depends on the names sorting into
            // questionnaire order; at least 28 entries are required, and fewer throw outside any
            // try block.
            var assessmentInfo = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Each score is formatted with N0 (no decimals) and parsed back, giving a whole
            // number; for example 2.6 becomes 3.
            int titleScore1 = int.Parse(assessmentInfo[0].GetScore().ToString("N0"));
            int fenshu1 = int.Parse(assessmentInfo[1].GetScore().ToString("N0"));
            int fenshu2 = int.Parse(assessmentInfo[2].GetScore().ToString("N0"));
            int fenshu3 = int.Parse(assessmentInfo[3].GetScore().ToString("N0"));
            int fenshu4 = int.Parse(assessmentInfo[4].GetScore().ToString("N0"));
            int fenshu5 = int.Parse(assessmentInfo[5].GetScore().ToString("N0"));
            int fenshu6 = int.Parse(assessmentInfo[6].GetScore().ToString("N0"));
            int fenshu7 = int.Parse(assessmentInfo[7].GetScore().ToString("N0"));
            int fenshu8 = int.Parse(assessmentInfo[8].GetScore().ToString("N0"));
            int fenshu9 = int.Parse(assessmentInfo[9].GetScore().ToString("N0"));

            int fenshu10 = int.Parse(assessmentInfo[10].GetScore().ToString("N0"));
            int fenshu11 = int.Parse(assessmentInfo[11].GetScore().ToString("N0"));
            int fenshu12 = int.Parse(assessmentInfo[12].GetScore().ToString("N0"));
            int fenshu13 = int.Parse(assessmentInfo[13].GetScore().ToString("N0"));
            int fenshu14 = int.Parse(assessmentInfo[14].GetScore().ToString("N0"));
            int fenshu15 = int.Parse(assessmentInfo[15].GetScore().ToString("N0"));
            int fenshu16 = int.Parse(assessmentInfo[16].GetScore().ToString("N0"));
            int fenshu17 = int.Parse(assessmentInfo[17].GetScore().ToString("N0"));
            int fenshu18 = int.Parse(assessmentInfo[18].GetScore().ToString("N0"));
            int fenshu19 = int.Parse(assessmentInfo[19].GetScore().ToString("N0"));

            int fenshu20 = int.Parse(assessmentInfo[20].GetScore().ToString("N0"));
            int fenshu21 = int.Parse(assessmentInfo[21].GetScore().ToString("N0"));
            int fenshu22 = int.Parse(assessmentInfo[22].GetScore().ToString("N0"));
            int fenshu23 = int.Parse(assessmentInfo[23].GetScore().ToString("N0"));
            int fenshu24 = int.Parse(assessmentInfo[24].GetScore().ToString("N0"));
            int fenshu25 = int.Parse(assessmentInfo[25].GetScore().ToString("N0"));
            int fenshu26 = int.Parse(assessmentInfo[26].GetScore().ToString("N0"));
            int fenshu27 = int.Parse(assessmentInfo[27].GetScore().ToString("N0"));

            #region 分数划分线
            // Subscale 1 sums items 0 and 11: e.g. 3 + 2 = 5 falls in [4,6) and prints "5分 较差".
            int titleScore1_result = titleScore1 + fenshu11;
            // Subscale 2 sums the sixteen items 1–9 and 21–27.
            int titleScore2_result = fenshu21 + fenshu22 + fenshu23 + fenshu24 + fenshu25 + fenshu26 + fenshu27 + fenshu1 + fenshu2 + fenshu3 + fenshu4 + fenshu5 + fenshu6 + fenshu7 + fenshu8 + fenshu9;
            // The total adds all 28 items, indices 0 through 27, each exactly once.
            int zongfen_result = titleScore1 + fenshu9 + fenshu17 + fenshu18 + fenshu19 + fenshu20 + fenshu21 + fenshu22 + fenshu23 
                + fenshu1 + fenshu2 + fenshu3 + fenshu4 + fenshu5 + fenshu6 + fenshu7 + fenshu8 + fenshu10 
                + fenshu11 + fenshu12 + fenshu13 + fenshu14 + fenshu15 + fenshu16
                + fenshu24 + fenshu25 + fenshu26 + fenshu27;
            // Subscale 3 sums the six items 10 and 12–16; subscale 4 below sums the four items
            // 17–20.
            int fenshu11_result = fenshu10 + fenshu12 + fenshu13 + fenshu14 + fenshu15 + fenshu16;
            int fenshu24_result = fenshu17 + fenshu18 + fenshu19 + fenshu20;
            // Bands are half-open: below 4 only the number is shown, 4–5 adds 较差, and 6 or more
            // adds 很差.
            if (titleScore1_result >= 4 && titleScore1_result < 6)
            {
                this.cellScore1.Text = titleScore1_result.ToString() + "分 较差";
            }
            else if (titleScore1_result >= 6)
            {
                this.cellScore1.Text = titleScore1_result.ToString() + "分 很差";
            }
            else
            {
                this.cellScore1.Text = titleScore1_result.ToString() + "分 ";
            }

            // Same pattern with cut points 36 and 48: e.g. 35 shows the number alone, 36–47 adds
            // 较差, 48 or more adds 很差.
            if (titleScore2_result >= 36 && titleScore2_result < 48)
            {
                this.cellScore2.Text = titleScore2_result.ToString() + "分 较差";
            }
            else if (titleScore2_result >= 48)
            {
                this.cellScore2.Text = titleScore2_result.ToString() + "分 很差";
            }
            else
            {
                this.cellScore2.Text = titleScore2_result.ToString() + "分 ";
            }

            // 12–17 prints 较差 and 18 or more prints 很差; for any other value neither branch runs,
            // and the cell keeps the text it already had.
            if (fenshu11_result >= 12 && fenshu11_result < 18)
            {
                this.cellScore3.Text = fenshu11_result.ToString() + "分 较差";
            }
            if (fenshu11_result >= 18)
            {
                this.cellScore3.Text = fenshu11_result.ToString() + "分 很差";
            }

            // The four separate ifs cover each value exactly once: under 4, 4–7 较满意, 8–11 不太满意, 12
            // or more 不满意; e.g. 3 + 2 + 2 + 1 = 8 prints "8分 不太满意".
            if (fenshu24_result >= 4 && fenshu24_result < 8)
            {
                this.cellScore4.Text = fenshu24_result.ToString() + "分 较满意";
            }
            if (fenshu24_result >= 8 && fenshu24_result < 12)
            {
                this.cellScore4.Text = fenshu24_result.ToString() + "分 不太满意";
            }
            if (fenshu24_result >= 12)
            {
                this.cellScore4.Text = fenshu24_result.ToString() + "分 不满意";
            }
            if (fenshu24_result < 4)
            {
                this.cellScore4.Text = fenshu24_result.ToString() + "分 ";
            }


            // The total is underlined through HTML inside the rich-text label, followed by fixed
            // text saying lower scores mean better quality of life, with 60 as the cut.
            this.labelTotalScore.Html = string.Format("总分：<u> {0} </u> 分 得分越低生存质量越高通常认为得分60以下的生存质量良好", zongfen_result);
            // str collects one line per item scoring 3 or more, gt3count counts those items, and
            // sanfanwenti holds the current item's descriptive word.
            string str = string.Empty;
            int gt3count = 0;
            string sanfanwenti = string.Empty;

            // Each block follows one pattern: a score of 3 gives the mildest word, 4 the middle
            // one, anything higher the strongest. Items are listed in the order 0, 11, 21–27,
            // 1–10, 12–20, not by index; items 0 and 11 use severity words (一般, 比较严重, 非常严重).
            if (titleScore1 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (titleScore1.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (titleScore1.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
               str = str + "感到腹胀 [" + sanfanwenti + "] </br>";
            }
            if (fenshu11 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu11.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu11.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "感到身重 [" + sanfanwenti + "]</br>";
            }
            // Items 21–24 use frequency words instead: 有时 for 3, 多数时间 for 4, 总是 above that.
            if (fenshu21 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu21.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu21.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到身体不舒服 [" + sanfanwenti + "]</br>";
            }
            if (fenshu22 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu22.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu22.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "有便意但排便困难 [" + sanfanwenti + "]</br>";
            }
            if (fenshu23 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu23.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu23.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "与他人在一起感到不自在 [" + sanfanwenti + "]</br>";
            }
            if (fenshu24 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu24.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu24.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "因为便秘，吃的越来越少吗？ [" + sanfanwenti + "]</br>";
            }
            // Items 25–27, and items 1–3 after them, return to the severity words.
            if (fenshu25 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu25.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu25.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "必须关心吃什么 [" + sanfanwenti + "]</br>";
            }
            if (fenshu26 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu26.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu26.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "食欲下降 [" + sanfanwenti + "]</br>";
            }
            if (fenshu27 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu27.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu27.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "担心不能随意选择食物（如在朋友家）？ [" + sanfanwenti + "]</br>";
            }
            if (fenshu1 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu1.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu1.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "出门在外，因在卫生间时间太长而感到不自在 [" + sanfanwenti + "]</br>";
            }
            if (fenshu2 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu2.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu2.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "出门在外，因频繁去卫生间感到不自在 [" + sanfanwenti + "]</br>";
            }
            if (fenshu3 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu3.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu3.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "总是担心改变生活习惯（如旅行、外出门等）？ [" + sanfanwenti + "]</br>";
            }
            // Items 4–9 use the frequency words.
            if (fenshu4 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu4.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu4.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到烦躁易怒 [" + sanfanwenti + "]</br>";
            }
            if (fenshu5 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu5.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu5.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到不安 [" + sanfanwenti + "]</br>";
            }
            if (fenshu6 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu6.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu6.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "总是困扰 [" + sanfanwenti + "]</br>";
            }
            if (fenshu7 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu7.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu7.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到紧张 [" + sanfanwenti + "]</br>";
            }
            if (fenshu8 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu8.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu8.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到缺乏自信 [" + sanfanwenti + "]</br>";
            }
            if (fenshu9 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu9.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu9.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到生活失去控制 [" + sanfanwenti + "]</br>";
            }
            // Item 10 pairs 一般 for a score of 3 with the frequency words for 4 and above.
            if (fenshu10 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu10.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu10.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "为不知何时排便而担心 [" + sanfanwenti + "]</br>";
            }

            // Item 11 was already listed right after item 0, so the sequence resumes at 12; items
            // 12 and 13 use severity words.
            if (fenshu12 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu12.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu12.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "担心不能够排便 [" + sanfanwenti + "]</br>";
            }
            if (fenshu13 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu13.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu13.Equals(4))
                {
                    sanfanwenti = "比较严重";
                }
                else
                {
                    sanfanwenti = "非常严重";
                }
                str = str + "因不排便而影响生活 [" + sanfanwenti + "]</br>";
            }
            // Items 14–16 use the frequency words.
            if (fenshu14 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu14.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu14.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "担心情况越来越糟 [" + sanfanwenti + "]</br>";
            }
            if (fenshu15 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu15.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu15.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "感到身体不能工作 [" + sanfanwenti + "]</br>";
            }

            if (fenshu16 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu16.Equals(3))
                {
                    sanfanwenti = "有时";
                }
                else if (fenshu16.Equals(4))
                {
                    sanfanwenti = "多数时间";
                }
                else
                {
                    sanfanwenti = "总是";
                }
                str = str + "大便次数比想象的要少 [" + sanfanwenti + "]</br>";
            }
            // Items 17–20, the same four summed for subscale 4, use satisfaction words: 一般, 有点不满意
            // and 很不满意.
            if (fenshu17 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu17.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu17.Equals(4))
                {
                    sanfanwenti = "有点不满意";
                }
                else
                {
                    sanfanwenti = "很不满意";
                }
                str = str + "对大便次数满意吗？ [" + sanfanwenti + "]</br>";
            }
            if (fenshu18 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu18.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu18.Equals(4))
                {
                    sanfanwenti = "有点不满意";
                }
                else
                {
                    sanfanwenti = "很不满意";
                }
                str = str + "对大便规律满意吗？ [" + sanfanwenti + "]</br>";
            }
            if (fenshu19 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu19.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu19.Equals(4))
                {
                    sanfanwenti = "有点不满意";
                }
                else
                {
                    sanfanwenti = "很不满意";
                }
                str = str + "对事物经过肠道的时间满意？ [" + sanfanwenti + "]</br>";
            }
            if (fenshu20 >= 3)
            {
                gt3count = gt3count + 1;
                sanfanwenti = string.Empty;
                if (fenshu20.Equals(3))
                {
                    sanfanwenti = "一般";
                }
                else if (fenshu20.Equals(4))
                {
                    sanfanwenti = "有点不满意";
                }
                else
                {
                    sanfanwenti = "很不满意";
                }
                str = str + "对以往治疗满意吗？ [" + sanfanwenti + "]</br>";
            }
            #endregion 
            #endregion
            //分析报告的结果
            this.labelResult.Html = "超过3分条目数：" + gt3count + "条</br>" + str;
            // Both rich-text controls are set to 12-point 宋体 after their Html is assigned, instead
            // of the designer's 11 point.
            this.labelTotalScore.Font = new Font("宋体", 12);
            this.labelResult.Font = new Font("宋体", 12);
            // The footer is filled here, before the export below, so the signature and print date
            // are part of the exported PDF.
            OnSetReportFooter();
            // PDF settings: compressed streams, low JPEG quality, Tahoma and Courier New not
            // embedded, author taken from the logged-in user, and title and subject from
            // DisplayName; the empty PageRange exports every page.
            DevExpress.XtraPrinting.PdfExportOptions pdfExportOptions = base.ExportOptions.Pdf;
            pdfExportOptions.Compressed = true;
            pdfExportOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            pdfExportOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfExportOptions.DocumentOptions.Application = string.Empty;
            pdfExportOptions.DocumentOptions.Author = SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName;
            pdfExportOptions.DocumentOptions.Keywords = string.Empty;
            pdfExportOptions.DocumentOptions.Subject = base.DisplayName;
            pdfExportOptions.DocumentOptions.Title = base.DisplayName;
            pdfExportOptions.PageRange = string.Empty;
            // The upload host is the conn attribute of the sqlconn element named 'sql' in
            // DataConn.xml; a null XmlResolver stops external references such as DTDs from being
            // fetched. A missing file or node throws here, before the try block, so that error is
            // not shown in the message box below.
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(System.Windows.Forms.Application.StartupPath + @"\Resources\DataConn.xml");
            XmlNode xn = xml.SelectSingleNode("//sqlconn[@name='sql']");
            string ip = xn.Attributes["conn"].Value;

            try
            {
                DataAccess dataAccess = new DataAccess();
                // The file name joins patient number, patient name, user name, long date and short
                // time, with ':' turned into '-' (e.g. 14:05 becomes 14-05); FileNameText then
                // replaces any character forbidden in file names with '_'.
                string pdfname = FileNameText(data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf");
                // Exported into Resources\webdata under the startup path, the same path later
                // handed to the upload.
                base.ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + pdfname);
                // Both values come from the first Patient row matching the patient number; if no
                // row matches, Rows[0] throws and the outer catch shows the message.
                string jiuzhenkahao = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString(); ;
                string ksnum = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString(); ;
                // When the upload fails, nothing is recorded.
                if (!uploadFileByHttp("http://" + ip + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + @"\Resources\webdata\" + pdfname))
                {
                    return;
                }
                // The stored URL points at /webdata/ on the same host, under the same file name as
                // the uploaded PDF.
                string urls = "http://" + ip + "/webdata/" + pdfname;
                try
                {
                    // pdf_lists holds one row per scale name, patient number and test date: an
                    // existing row only has its urls updated, so re-exporting the same test
                    // replaces the link. When no row matches, Rows[0] throws and the catch inserts
                    // a new row instead.
                    int pids = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='便秘患者生存质量量表' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                    dataAccess.Update("update [pdf_lists] set urls = '" + SqlText(urls) + "' where pid = " + pids + "");
                }
                catch (System.Exception xx)
                {
                    // The insert also records the logged-in user's id and name plus the card
                    // number and ks_num read above; if it fails, the exception reaches the outer
                    // catch.
                    dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('便秘患者生存质量量表','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(urls) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ksnum) + "')");
                }
            }
            catch (System.Exception x)
            {
                // Any failure in the export, the Patient lookups or the database writes is
                // reported only as a message box and is not rethrown.
                System.Windows.Forms.MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null stays null, which string concatenation then treats as
            // empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 文件名中的非法字符替换为下划线
        /// </summary>
        private static string FileNameText(string value)
        {
            // A null name is returned unchanged; otherwise each character from
            // Path.GetInvalidFileNameChars, such as '/' or '\', is replaced with '_' one character
            // at a time.
            if (value == null)
            {
                return null;
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c, '_');
            }
            return value;
        }

        /// <summary>
        /// Returns true only when the local file exists and WebClient.UploadFile POSTs it to webUrl
        /// without throwing; a missing file shows a message box and returns false, and any upload
        /// exception is swallowed and also gives false.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            if (!File.Exists(localFileName))
            {

                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName)); return false;

            }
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


        /// <summary>
        /// 页尾-赋值
        /// </summary>
        protected override void OnSetReportFooter()
        {
            // The signature uses the logged-in user's full name and the print date is today's long
            // date, both replacing the designer's placeholder texts.
            this.labelMan.Text = string.Format("签名:{0}", SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets ReportBase
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PACQOLReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelResult = new DevExpress.XtraReports.UI.XRRichText();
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
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelMan = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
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
            this.BottomMargin.Controls.SetChildIndex(this.PageInfo, 0);
            this.BottomMargin.Controls.SetChildIndex(this.xrLabel2, 0);
            // 
            // TopMargin
            // 
            this.TopMargin.StylePriority.UseFont = false;
            // 
            // labelAgency
            // 
            this.labelAgency.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelAgency.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelAgency.Name = "labelAgency";
            this.labelAgency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAgency.SizeF = new System.Drawing.SizeF(696F, 32.375F);
            this.labelAgency.StylePriority.UseFont = false;
            this.labelAgency.StylePriority.UseTextAlignment = false;
            this.labelAgency.Text = "示范诊疗中心";
            this.labelAgency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4,
            this.labelResult,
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
            this.ReportHeader.HeightF = 522.9355F;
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
            // labelResult
            // 
            this.labelResult.Font = new System.Drawing.Font("宋体", 11F);
            this.labelResult.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 457.0356F);
            this.labelResult.Name = "labelResult";
            this.labelResult.SerializableRtfString = resources.GetString("labelResult.SerializableRtfString");
            this.labelResult.SizeF = new System.Drawing.SizeF(677F, 23F);
            this.labelResult.StylePriority.UseFont = false;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(10F, 434.0356F);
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
            this.labelMake.SizeF = new System.Drawing.SizeF(696F, 22.99999F);
            this.labelMake.StylePriority.UseFont = false;
            this.labelMake.StylePriority.UseTextAlignment = false;
            this.labelMake.Text = "示范研究所";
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
            this.labelTitle.Text = "便秘患者生存质量量表（ＰＡＣ-ＱＯＬ）";
            this.labelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 305.1251F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(697F, 7.375001F);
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
            // tableScore
            // 
            this.tableScore.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 362.1199F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 39.69382F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1,
            this.titleScore2,
            this.titleScore3,
            this.titleScore4});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "项目";
            this.xrTableCell2.Weight = 0.57175493258330567D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "生理得分";
            this.titleScore1.Weight = 0.64111439216984032D;
            // 
            // titleScore2
            // 
            this.titleScore2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore2.Name = "titleScore2";
            this.titleScore2.StylePriority.UseBorders = false;
            this.titleScore2.Text = "社会心理得分";
            this.titleScore2.Weight = 0.53380398307479592D;
            // 
            // titleScore3
            // 
            this.titleScore3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore3.Name = "titleScore3";
            this.titleScore3.StylePriority.UseBorders = false;
            this.titleScore3.Text = "担忧得分";
            this.titleScore3.Weight = 0.55097582769087273D;
            // 
            // titleScore4
            // 
            this.titleScore4.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.titleScore4.Name = "titleScore4";
            this.titleScore4.StylePriority.UseBorders = false;
            this.titleScore4.Text = "治疗满意度得分";
            this.titleScore4.Weight = 0.57735086448118529D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1,
            this.cellScore2,
            this.cellScore3,
            this.cellScore4});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "得分";
            this.xrTableCell11.Weight = 0.57175493258330567D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "--";
            this.cellScore1.Weight = 0.64111439216984032D;
            // 
            // cellScore2
            // 
            this.cellScore2.Name = "cellScore2";
            this.cellScore2.Text = "--";
            this.cellScore2.Weight = 0.53380398307479592D;
            // 
            // cellScore3
            // 
            this.cellScore3.Name = "cellScore3";
            this.cellScore3.Text = "--";
            this.cellScore3.Weight = 0.55097582769087273D;
            // 
            // cellScore4
            // 
            this.cellScore4.Name = "cellScore4";
            this.cellScore4.Text = "--";
            this.cellScore4.Weight = 0.57735086448118529D;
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
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(358.5002F, 25.49998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "此结果反映当前情况，报告内容仅供参考";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9998798F, 203.2083F);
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
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "姓　  名: ";
            this.xrTableCell1.Weight = 0.40655317736873D;
            // 
            // cellPatientName
            // 
            this.cellPatientName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellPatientName.Name = "cellPatientName";
            this.cellPatientName.StylePriority.UseFont = false;
            this.cellPatientName.Text = "--";
            this.cellPatientName.Weight = 0.42678064037088359D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Text = "性 别:";
            this.xrTableCell3.Weight = 0.31426903963741609D;
            // 
            // cellSex
            // 
            this.cellSex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellSex.Name = "cellSex";
            this.cellSex.StylePriority.UseFont = false;
            this.cellSex.Text = "--";
            this.cellSex.Weight = 0.52997630817307747D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "年　龄: ";
            this.xrTableCell13.Weight = 0.41331099057791022D;
            // 
            // cellAge
            // 
            this.cellAge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellAge.Name = "cellAge";
            this.cellAge.StylePriority.UseFont = false;
            this.cellAge.Text = "--";
            this.cellAge.Weight = 0.42101424939211818D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "民  族:";
            this.xrTableCell5.Weight = 0.37347835780472164D;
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
            this.xrTableRow3.Weight = 1;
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
            this.cellEducation.Weight = 0.42678064037088359D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "职 业:";
            this.xrTableCell9.Weight = 0.31426903963741609D;
            // 
            // cellProfession
            // 
            this.cellProfession.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellProfession.Name = "cellProfession";
            this.cellProfession.StylePriority.UseFont = false;
            this.cellProfession.Text = "--";
            this.cellProfession.Weight = 0.52997630817307747D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.Text = "婚　姻:";
            this.xrTableCell14.Weight = 0.41331099057791022D;
            // 
            // cellMarital
            // 
            this.cellMarital.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cellMarital.Name = "cellMarital";
            this.cellMarital.StylePriority.UseFont = false;
            this.cellMarital.Text = "--";
            this.cellMarital.Weight = 0.42101424939211818D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = "病区号:";
            this.xrTableCell6.Weight = 0.37347835780472164D;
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
            this.xrTableRow2.Weight = 1;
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
            this.cellTestDate.Weight = 2.9054511549772412D;
            // 
            // PACQOLReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
