/*
 * Fills and publishes a DevExpress report for a group intelligence scale. Header, patient and
 * footer labels come from the test record, the assessment and the logged-in user, and the body
 * turns the first score plus the patient's age into a converted IQ value and level text. After
 * setting that text, OnSetReportBody fills the footer, exports the report to a PDF under
 * Resources\webdata and uploads it by HTTP POST to a host read from Resources\DataConn.xml. It
 * then updates or inserts a pdf_lists row pointing at the uploaded file. The body reads
 * cellTestDate back, so it depends on OnSetPatientInfo having filled that cell first. Most
 * failures are caught and shown in a message box, a failed upload ends the method without touching
 * the database, and a problem reading DataConn.xml is not caught here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using SystemKernel.Authorization.Member;
using DevExpress.XtraReports.UI;

using Common;
using Common.Dictionary;
using BrilaTor.Dictionary;
using Data.DataModel;
using Torvivan;
using System.Xml;
using System.IO;
using System.Net;
using System.Text;

namespace Symptom.Reports
{
    /// <summary>
    /// Report whose overridden hooks fill the controls built in InitializeComponent;
    /// OnSetReportBody also calls OnSetReportFooter itself, so the footer is set before the export
    /// it performs.
    /// </summary>
    public class IQReport : ReportBase
    {

        /// <summary>
        /// Agency name at the top of the page; its designer text is only a placeholder that
        /// OnSetReportHeader overwrites with assessment.Agency.
        /// </summary>
        private XRLabel labelAgency;
        /// <summary>
        /// Report header band holding the title, patient table, result text and reference table; a
        /// report header prints once, so all of these appear once at the start of the report.
        /// </summary>
        private ReportHeaderBand ReportHeader;
        private XRLabel labelTitle;
        /// <summary>
        /// Right-aligned italic line under the title, filled from ReportMaker.getmake().
        /// </summary>
        private XRLabel labelMake;
        /// <summary>
        /// Patient number line shown with a fixed prefix; the designer text is a placeholder.
        /// </summary>
        private XRLabel labelPatientNumber;
        /// <summary>
        /// Line that shows the Id of the test record.
        /// </summary>
        private XRLabel labelHeardTest;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel1;
        /// <summary>
        /// Signature line in the report footer, set to the logged-in user's full name.
        /// </summary>
        private XRLabel labelMan;
        /// <summary>
        /// Print date in the footer; it gets today's long date, not the test date.
        /// </summary>
        private XRLabel printDate;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Rich-text control that receives the whole result sentence through its Html property; its
        /// starting content is loaded from the resource file in InitializeComponent.
        /// </summary>
        private XRRichText labelTotalScore;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        /// <summary>
        /// Static reference table of eight rows pairing IQ ranges with level names; its texts match
        /// the level names the body appends, and no code writes to it at run time.
        /// </summary>
        private XRTable tableScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell2;
        private XRTableCell titleScore1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell11;
        private XRTableCell cellScore1;
        private XRLabel xrLabel2;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell16;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRLabel xrLabel3;
        /// <summary>
        /// Inpatient number line; it has no designer text, so it prints empty unless the treatment
        /// check in OnSetReportHeader sets it.
        /// </summary>
        private XRLabel xrLabel4;
        /// <summary>
        /// Patient information table: name, sex, age and ethnicity in the first row, education,
        /// profession, marital status and ward number in the second, and the test date in the
        /// third.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell3;
        private XRTableCell cellSex;
        private XRTableCell xrTableCell13;
        /// <summary>
        /// Age cell; OnSetPatientInfo fills it from PatientEntity.Address followed by the age unit
        /// character.
        /// </summary>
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
        /// <summary>
        /// Test date cell. Besides being printed, its text is parsed back with DateTime.Parse when
        /// the pdf_lists row is looked up or inserted, so whatever is put here must be a date the
        /// current culture can read.
        /// </summary>
        private XRTableCell cellTestDate;

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null and the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public IQReport()
            : base()
        {
            InitializeComponent();
            // DisplayName uses the same text as labelTitle's designer default, while labelTitle
            // itself is later replaced by assessment.Title.
            this.DisplayName = "团体智力量表分析报告单";
        }

        /// <summary>
        /// Fills the header labels from the assessment and the test record. The inpatient number
        /// appears only when the dictionary value for the patient's Treatment key is exactly the
        /// inpatient text; any other treatment leaves xrLabel4 blank.
        /// </summary>
        protected override void OnSetReportHeader(TestOfPatient data, AssessmentInfo assessment)
        {
            // Agency and title both come from the assessment, so the printed title can differ from
            // the report's DisplayName.
            labelAgency.Text = assessment.Agency;
            labelTitle.Text = assessment.Title;
            // DataAccess supplies the maker text shown under the title.
            DataAccess dataAccess = new DataAccess();
            // The maker line comes from the static ReportMaker.getmake().
            labelMake.Text = ReportMaker.getmake();
            // Shows data.Id of the test record, which is separate from the patient's own
            // PatientNumber shown on the next line.
            labelHeardTest.Text = string.Format("心测号：{0}", data.Id);
            labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The comparison is an exact string match on the dictionary value, so any other
            // wording of the treatment value skips the inpatient line.
            if (TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                           // Hospital number line, set only in the inpatient case.
                           xrLabel4.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
         
            
        }

        /// <summary>
        /// Each dictionary lookup reads ValueAsString straight off the FindByKey result; an empty
        /// or unknown key gives the empty item, so its cell stays blank.
        /// </summary>
        protected override void OnSetPatientInfo(TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // Age is built from PatientEntity.Address plus the age unit; OnSetReportBody parses
            // the same field as an integer age, so the printed age and the age used for scoring
            // come from one value.
            cellAge.Text = data.PatientEntity.Address+"岁";
            cellProfession.Text = ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // Uses the current culture's long date pattern "D". OnSetReportBody later parses this
            // text back with DateTime.Parse, so it only round-trips when both steps run under the
            // same culture.
            cellTestDate.Text = string.Format("{0}", data.Modified.ToString("D"));
        }
        /// <summary>
        /// Converts the first score into an IQ value and level text using an age-specific base,
        /// sets the result text, fills the footer, then exports, uploads and records the PDF. For
        /// raw score r and base b (8 at age 11, 10 at 12, 13 at 13, 15 at 14, 17 at 15, 19 at 16
        /// and over), d = r - b. If d is below 0 the text is below 80. A d from 0 to 34 gives 80 +
        /// 2d. A d of 35 to 39 gives 150, 154, 158, 160 and 165, and anything higher also gives
        /// 165.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // Scores are sorted by Name and only the first is used, so which score counts depends
            // on the names in assessment.Scores; an empty list makes scores[0] throw inside the
            // try below.
            var scores = (from p in assessment.Scores orderby p.Name select p).ToArray();
            // Fixed prefix; if no age block matches, this prefix alone becomes the printed result.
            string result = "您在团体智力量表的的分是：";
            int number = 0;
            int age = 0;
            try
            {
                // The score is formatted with no decimals and parsed back, which rounds it to a
                // whole number: if GetScore gives 23.6, "N0" gives "24" and number becomes 24.
                // Values of 1000 or more get a group separator under "N0", and int.Parse then
                // throws.
                number = int.Parse(scores[0].GetScore().ToString("N0"));
                // Age is read from PatientEntity.Address; because this line comes after the score
                // line, a score failure leaves age at 0 even when Address is valid.
                age = int.Parse(data.PatientEntity.Address);

            }
            catch (Exception ex)
            {

                // The error is only shown. Execution goes on with number and age still 0 for
                // anything not yet parsed, so the report is still exported with whatever result
                // text the age blocks below produce.
                MessageBox.Show(ex.Message);
            }

            // The age blocks are exact matches for 11 to 15 plus an open block for 16 and over, so
            // they never overlap. Within each block the tests are disjoint, so at most one suffix
            // is appended. Ages under 11, including the 0 left by a parse failure, add nothing.
            if (age.Equals(11))
            {

                // Base for age 11 is 8, so any raw score below 8 is reported as below 80.
                if (number < 8)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                // Here d = 0, so 80 + 2 × 0 = 80; each further raw point adds 2, up to 148 at raw
                // 42.
                if (number.Equals(8))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(9))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(10))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(11))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(12))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(13))
                {
                    // Level text follows the converted value: 80–88 for d 0–4, 90–98 for d 5–9,
                    // 100–118 for d 10–19, 120–128 for d 20–24, 130–138 for d 25–29 and 140–148
                    // for d 30–34, with the top text from 150 up. Every age block uses the same
                    // split.
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(14))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(15))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(16))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(17))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(18))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(19))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(20))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(21))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(22))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(23))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(24))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(43))
                {
                    // At d = 35 the step of 2 stops: 148 is followed by 150, 154, 158, 160 and 165
                    // for raw 43 to 47.
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                // Scores above the top of the table are capped at 165, the same text as raw 47.
                if (number > 47)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }

            }

            // Age 12 uses base 10: raw 10 gives 80, raw 44 gives 148, and raw 49 or more gives
            // 165.
            if (age.Equals(12))
            {

                if (number < 10)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                if (number.Equals(10))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(11))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(12))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(13))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(14))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(15))
                {
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(16))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(17))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(18))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(19))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(20))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(21))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(22))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(23))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(24))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(43))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(48))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(49))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                if (number > 49)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }


            }

            // Age 13 uses base 13. Worked case: raw 30 gives d = 17, so 80 + 34 = 114 with the
            // middle level text, matching the branch for 30 below.
            if (age.Equals(13))
            {

                if (number < 13)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                if (number.Equals(13))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(14))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(15))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(16))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(17))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(18))
                {
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(19))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(20))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(21))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(22))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(23))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(24))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(43))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(48))
                {
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(49))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(50))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(51))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(52))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                if (number > 52)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
            }

            // Age 14 uses base 15: raw below 15 is below 80, raw 15 gives 80, and raw 54 or more
            // gives 165.
            if (age.Equals(14))
            {

                if (number < 15)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                if (number.Equals(15))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(16))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(17))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(18))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(19))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(20))
                {
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(21))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(22))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(23))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(24))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(43))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(48))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(49))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(50))
                {
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(51))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(52))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(53))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(54))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                if (number > 54)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
            }

            // Age 15 uses base 17: raw 17 gives 80, raw 51 gives 148, and raw 56 or more gives
            // 165.
            if (age.Equals(15))
            {

                if (number < 17)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                if (number.Equals(17))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(18))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(19))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(20))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(21))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(22))
                {
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(23))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(24))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(43))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(48))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(49))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(50))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(51))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(52))
                {
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(53))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(54))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(55))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(56))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                if (number > 56)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
            }

            // Every age of 16 or more shares this block with base 19, so raw 19 gives 80 and raw
            // 58 or more gives 165; an age of 40 reads the same table as an age of 16.
            if (age >= 16)
            {

                if (number < 19)
                {
                    result = result + "80 分以下 得分水平：智力低下";
                }
                if (number.Equals(19))
                {
                    result = result + "80 分 得分水平：迟钝";
                }
                if (number.Equals(20))
                {
                    result = result + "82 分 得分水平：迟钝";

                }
                if (number.Equals(21))
                {
                    result = result + "84 分 得分水平：迟钝";
                }
                if (number.Equals(22))
                {
                    result = result + "86 分 得分水平：迟钝";
                }
                if (number.Equals(23))
                {
                    result = result + "88 分 得分水平：迟钝";
                }
                if (number.Equals(24))
                {
                    result = result + "90 分 得分水平：中下智力水平";
                }
                if (number.Equals(25))
                {
                    result = result + "92 分 得分水平：中下智力水平";
                }
                if (number.Equals(26))
                {
                    result = result + "94 分 得分水平：中下智力水平";
                }
                if (number.Equals(27))
                {
                    result = result + "96 分 得分水平：中下智力水平";
                }
                if (number.Equals(28))
                {
                    result = result + "98 分 得分水平：中下智力水平";
                }
                if (number.Equals(29))
                {
                    result = result + "100 分 得分水平：中等智力水平";
                }
                if (number.Equals(30))
                {
                    result = result + "102 分 得分水平：中等智力水平";
                }
                if (number.Equals(31))
                {
                    result = result + "104 分 得分水平：中等智力水平";
                }
                if (number.Equals(32))
                {
                    result = result + "106 分 得分水平：中等智力水平";
                }
                if (number.Equals(33))
                {
                    result = result + "108 分 得分水平：中等智力水平";
                }
                if (number.Equals(34))
                {
                    result = result + "110 分 得分水平：中等智力水平";
                }
                if (number.Equals(35))
                {
                    result = result + "112 分 得分水平：中等智力水平";
                }
                if (number.Equals(36))
                {
                    result = result + "114 分 得分水平：中等智力水平";
                }
                if (number.Equals(37))
                {
                    result = result + "116 分 得分水平：中等智力水平";
                }
                if (number.Equals(38))
                {
                    result = result + "118 分 得分水平：中等智力水平";
                }
                if (number.Equals(39))
                {
                    result = result + "120 分 得分水平：中上智力水平";
                }
                if (number.Equals(40))
                {
                    result = result + "122 分 得分水平：中上智力水平";
                }
                if (number.Equals(41))
                {
                    result = result + "124 分 得分水平：中上智力水平";
                }
                if (number.Equals(42))
                {
                    result = result + "126 分 得分水平：中上智力水平";
                }
                if (number.Equals(43))
                {
                    result = result + "128 分 得分水平：中上智力水平";
                }
                if (number.Equals(44))
                {
                    result = result + "130 分 得分水平：优秀智力水平";
                }
                if (number.Equals(45))
                {
                    result = result + "132 分 得分水平：优秀智力水平";
                }
                if (number.Equals(46))
                {
                    result = result + "134 分 得分水平：优秀智力水平";
                }
                if (number.Equals(47))
                {
                    result = result + "136 分 得分水平：优秀智力水平";
                }
                if (number.Equals(48))
                {
                    result = result + "138 分 得分水平：优秀智力水平";
                }
                if (number.Equals(49))
                {
                    result = result + "140 分 得分水平：超优智力水平";
                }
                if (number.Equals(50))
                {
                    result = result + "142 分 得分水平：超优智力水平";
                }
                if (number.Equals(51))
                {
                    result = result + "144 分 得分水平：超优智力水平";
                }
                if (number.Equals(52))
                {
                    result = result + "146 分 得分水平：超优智力水平";
                }
                if (number.Equals(53))
                {
                    result = result + "148 分 得分水平：超优智力水平";
                }
                if (number.Equals(54))
                {
                    result = result + "150 分 得分水平：天才智力水平";
                }
                if (number.Equals(55))
                {
                    result = result + "154 分 得分水平：天才智力水平";
                }
                if (number.Equals(56))
                {
                    result = result + "158 分 得分水平：天才智力水平";
                }
                if (number.Equals(57))
                {
                    result = result + "160 分 得分水平：天才智力水平";
                }
                if (number.Equals(58))
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }
                if (number > 58)
                {
                    result = result + "165 分 得分水平：天才智力水平";
                }

            }

            // The whole result is one line of plain text assigned through Html, since none of the
            // appended strings contain markup.
            labelTotalScore.Html = result;

            // Sets the result to 12-point 宋体, larger than the 11-point font this control gets in
            // the designer.
            labelTotalScore.Font = new Font("宋体",12);

            // Footer labels are filled here so the signature and print date are already set when
            // the report is exported to PDF below.
            OnSetReportFooter();




            //pdf导出

            DevExpress.XtraPrinting.PdfExportOptions Pdf = this.ExportOptions.Pdf;
            // These PDF options must be set before ExportToPdf below.
            Pdf.Compressed = true;
            // Content streams are compressed and images stored at low JPEG quality, which keeps
            // the file to be uploaded small at the cost of image detail.
            Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            // Semicolon-separated list of font names that are not embedded in the PDF.
            Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            // Document properties written into the PDF metadata; they are fixed strings, not taken
            // from the patient or the assessment.
            Pdf.DocumentOptions.Application = "Test Application";
            Pdf.DocumentOptions.Author = "DX Documentation Team";
            Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            Pdf.DocumentOptions.Subject = "Test Subject";
            Pdf.DocumentOptions.Title = "Test Title";
            // An empty page range exports every page of the report.
            Pdf.PageRange = "";




            //IP地址
            XmlDocument doc = new XmlDocument();
            // The host for the upload and the stored URL comes from Resources\DataConn.xml beside
            // the executable. These lines sit outside the try below, so a missing file, node or
            // attribute throws out of the method after the result text is set and before any PDF
            // is written.
            doc.Load(Application.StartupPath + "\\Resources\\DataConn.xml");
            // The XPath picks the first sqlconn element anywhere in the document whose name
            // attribute is "sql".
            XmlNode node = doc.SelectSingleNode("//sqlconn[@name='sql']");
            String conn = node.Attributes["conn"].Value;




            try
            {
                // Database helper used for the [Patient] lookups and the pdf_lists update or
                // insert below.
                DataAccess dataAccess = new DataAccess();

                // The file name joins the patient number, patient name, logged-in user's full
                // name, long date and short time. ':' is replaced with '-' because Windows file
                // names may not contain a colon, and the date and time are joined with no
                // separator between them.
                string namepdf = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
                // The PDF is written locally before any database lookup, so a later failure still
                // leaves the file in Resources\webdata.
                this.ExportToPdf(Application.StartupPath + "\\Resources\\webdata\\" + namepdf);
                // The card number comes from the patient's row in [Patient]. If no row matches,
                // Rows[0] throws and the outer catch shows the message, with the PDF already
                // written but not uploaded.
                String jiuzhenkahao = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = " + "'" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
                // Runs the same query a second time to read the ks_num column of that row.
                String ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = " + "'" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
                // The URL is recorded only when the upload returns true.
                if (!uploadFileByHttp("http://" + conn + "/updatas.aspx", Application.StartupPath + "\\Resources\\webdata\\" + namepdf))
                {
                    // Returning here skips all database work; the local PDF stays in
                    // Resources\webdata.
                    return;
                }
                // The recorded URL points at webdata on the same host, under the same file name as
                // the local copy.
                String url = "http://" + conn + "/webdata/" + namepdf;

                try
                {
                    // Looks for a pdf_lists row for this report title, patient number and test day
                    // (the short date of cellTestDate). If none exists, Rows[0] throws and the
                    // catch inserts a row instead, so re-exporting on the same test day updates
                    // the first matching row rather than adding another.
                    int id = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='团体智力量表分析报告单' and user_id ="  + "'" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'").Rows[0]["pid"].ToString());
                     // Only urls changes; the other columns keep the values they had when the row
                     // was inserted.
                     dataAccess.Update("update [pdf_lists] set urls = " + "'" + SqlText(url) + "' where pid = " + id);
                      
                }
                catch (Exception ex)
                {
                    // Any exception in the lookup or update lands here, not only a missing row.
                    // The new row stores the report title, the patient number and name, the
                    // logged-in user's UserId and FullName in ys_id and ys_names, the test day,
                    // the URL and the two numbers read from [Patient]. An error here reaches the
                    // outer catch.
                    dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('团体智力量表分析报告单'," +
                   "'" + SqlText(data.PatientEntity.PatientNumber) + "'," +
                    "'" + SqlText(data.PatientEntity.PatientName) + "'," +
                   "'" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "'," +
                   "'" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "'," +
                    "'" + SqlText(DateTime.Parse(cellTestDate.Text).ToShortDateString()) + "'," +
                     "'" + SqlText(url) + "'," +
                     "'" + SqlText(jiuzhenkahao) + "'," +
                     "'" + SqlText(ks_num) + "')"
                    );
                }

            }
            catch (Exception ex)
            {

                // Covers the export, the [Patient] lookups, the upload call and the insert; the
                // message is shown and the method ends without rethrowing.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a SQL string literal; for example
        /// a'b becomes a''b. Null stays null, and concatenating null produces an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //自动上传
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {
            // Returns false with a message when the local file is missing; otherwise returns true
            // only if UploadFile finishes without throwing.
            if (!File.Exists(localFileName))
            {
                MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {
                WebClient wc = new WebClient();//使用 WebClient 类的实例访问来自已配置的统一资源标识符 (URI) 的本地或 Web 上的资源
                wc.UploadFile(webUrl, "POST", localFileName);//将本地文件上传到指定的 URI。使用 POST 方法
            }

            catch
            {
                // Every upload error, such as a WebException for an error status or an unreachable
                // host, becomes false with no message; the reply body returned by UploadFile is
                // discarded.
                return false;
            }
            return true;
        }


        /// <summary>
        /// The footer shows the logged-in user's name as signer and today's long date;
        /// OnSetReportBody calls this before the PDF export.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            // The print date is the date the report is produced, which can differ from the test
            // date in cellTestDate.
            printDate.Text = DateTime.Today.ToLongDateString();
        }
        /// <summary>
        /// Disposes components only when it is non-null, then disposes the base report.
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
        /// Designer layout. The header band holds the patient table, result text and reference
        /// table, the footer band holds the signature and print date, and the bottom margin holds
        /// the disclaimer label next to PageInfo. labelTotalScore's starting RTF comes from the
        /// resource file, and the BeginInit/EndInit pairs bracket the property setup of the two
        /// tables, the rich text and the report itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IQReport));
            this.labelAgency = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableScore = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellScore1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelTotalScore = new DevExpress.XtraReports.UI.XRRichText();
            this.labelPatientNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.labelHeardTest = new DevExpress.XtraReports.UI.XRLabel();
            this.labelMake = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.tableScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).BeginInit();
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
            this.tableScore,
            this.labelTotalScore,
            this.labelPatientNumber,
            this.labelHeardTest,
            this.labelMake,
            this.labelTitle,
            this.labelAgency,
            this.xrLine2,
            this.xrLine1,
            this.xrLabel1});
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
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 407.2917F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(696.0002F, 22.99998F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "智商与智力发展水平的关系";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableScore
            // 
            this.tableScore.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableScore.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 443.75F);
            this.tableScore.Name = "tableScore";
            this.tableScore.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11});
            this.tableScore.SizeF = new System.Drawing.SizeF(696.9999F, 158.7753F);
            this.tableScore.StylePriority.UseBorders = false;
            this.tableScore.StylePriority.UseTextAlignment = false;
            this.tableScore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.titleScore1});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.StylePriority.UseBorders = false;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "小于等于79";
            this.xrTableCell2.Weight = 1.3838292051789711D;
            // 
            // titleScore1
            // 
            this.titleScore1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.titleScore1.Name = "titleScore1";
            this.titleScore1.StylePriority.UseBorders = false;
            this.titleScore1.Text = "智力低下";
            this.titleScore1.Weight = 1.491170794821029D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.cellScore1});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "80-89";
            this.xrTableCell11.Weight = 1.3838292051789711D;
            // 
            // cellScore1
            // 
            this.cellScore1.Name = "cellScore1";
            this.cellScore1.Text = "迟钝";
            this.cellScore1.Weight = 1.4911707948210289D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell16});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "90-99";
            this.xrTableCell12.Weight = 1.3838292051789711D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "中下智力水平";
            this.xrTableCell16.Weight = 1.4911707948210289D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "100-119";
            this.xrTableCell17.Weight = 1.3838292051789711D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "中等智力水平";
            this.xrTableCell18.Weight = 1.4911707948210289D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "120-129";
            this.xrTableCell19.Weight = 1.3838292051789711D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "中上智力水平";
            this.xrTableCell20.Weight = 1.4911707948210289D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "130-139";
            this.xrTableCell21.Weight = 1.3838292051789711D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "优秀智力水平";
            this.xrTableCell22.Weight = 1.4911707948210289D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "140-149";
            this.xrTableCell23.Weight = 1.3838292051789711D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "超优智力水平";
            this.xrTableCell24.Weight = 1.4911707948210289D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "150以上";
            this.xrTableCell25.Weight = 1.3838292051789711D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "天才智力水平";
            this.xrTableCell26.Weight = 1.4911707948210289D;
            // 
            // labelTotalScore
            // 
            this.labelTotalScore.Font = new System.Drawing.Font("宋体", 11F);
            this.labelTotalScore.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 361.119F);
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
            this.labelMake.Text = "示例机构";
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
            this.labelTitle.Text = "团体智力量表分析报告单";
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
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            // IQReport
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
            ((System.ComponentModel.ISupportInitialize)(this.labelTotalScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
