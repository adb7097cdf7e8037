/*
 * Builds the PANSS result report for one patient test and then publishes it. The header and
 * patient-info overrides copy assessment and patient fields into labels and table cells. The body
 * override fills the score table and result text, then turns ten rounded raw scores into converted
 * scores through fixed lookup tables, puts each into a text band and plots them on a chart. It
 * then writes the footer, exports a PDF under the application's Resources\webdata folder, posts
 * that file to an HTTP host read from Resources\DataConn.xml, and records the file's URL in the
 * pdf_lists table through Torvivan.DataAccess. The database step parses cellTestDate back into a
 * date, so that cell must already hold the date OnSetPatientInfo writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Windows.Forms.DataVisualization.Charting;
using BrilaTor.Dictionary;
using Common.Dictionary;
using System.IO;
using System.Net;
using SystemKernel;
using SystemKernel.Authorization.Member;

namespace Symptom.Reports
{
    public partial class PanssReport : ReportBase
    {
        /// <summary>
        /// Creates the report with its designer layout: the base constructor runs first, then
        /// InitializeComponent builds every label, table and the chart that the overrides below
        /// later fill, so no override can run against missing controls.
        /// </summary>
        public PanssReport()
            : base()
		{
			InitializeComponent();

			// The same title text appears as a separate literal in the pdf_lists queries in
			// OnSetReportBody; those literals, not DisplayName, decide which stored row is found
			// and what title a new row gets.
			DisplayName = "阳性与阴性症状量表结果分析报告单";
		}
        /// <summary>
        /// Fills the header band: agency and title come from the assessment, the maker line from
        /// ReportMaker.getmake(), and the test id and patient number are formatted after fixed
        /// Chinese prefixes.
        /// </summary>
        protected override void OnSetReportHeader(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            this.labelAgency.Text = assessment.Agency;
            this.labelTitle.Text = assessment.Title;
            this.labelMake.Text = ReportMaker.getmake();
            this.labelHeardTest.Text = String.Format("心测号：{0}", data.Id);
            Torvivan.DataAccess ha = new Torvivan.DataAccess();
            this.labelPatientNumber.Text = String.Format("编  号：{0}", data.PatientEntity.PatientNumber);
            // The hospital number line is written only when the patient's Treatment key resolves
            // to the dictionary text 住院; for any other treatment xrLabel8 keeps the empty text the
            // designer gives it, so that line prints blank.
            if (Common.Dictionary.TreatmentModelKeys.Instance.FindByKey(data.PatientEntity.Treatment).ValueAsString == "住院")
            {
                this.xrLabel8.Text = String.Format("住院号：{0}", data.PatientEntity.HospitalNumber);
            }
            
        }

        /// <summary>
        /// Copies demographic fields into the patient table; coded fields (sex, people, marital
        /// state, education, profession) are looked up in their dictionaries and shown as
        /// ValueAsString, while name and region are copied as stored.
        /// </summary>
        protected override void OnSetPatientInfo(Data.DataModel.TestOfPatient data)
        {
            cellPatientName.Text = data.PatientEntity.PatientName;
            cellSex.Text = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            cellPeople.Text = Common.Dictionary.PeopleKeys.Instance.FindByKey(data.PatientEntity.People).ValueAsString;
            cellMarital.Text = Common.Dictionary.MaritalKeys.Instance.FindByKey(data.PatientEntity.Marital).ValueAsString;
            cellEducation.Text = Common.Dictionary.EducationKeys.Instance.FindByKey(data.PatientEntity.Education).ValueAsString;
            // The age cell shows PatientEntity.Address followed by the 岁 suffix, exactly as that
            // field is stored.
            cellAge.Text = data.PatientEntity.Address + "岁";
            cellProfession.Text = Common.Dictionary.ProfessionKeys.Instance.FindByKey(data.PatientEntity.Profession).ValueAsString;
            cellRegion.Text = data.PatientEntity.Region;
            // The "D" format writes the current culture's long date pattern; OnSetReportBody later
            // reads this cell text back with DateTime.Parse to key the pdf_lists row, so both must
            // run under the same culture for the parse to succeed.
            cellTestDate.Text = data.Modified.ToString("D");
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling every apostrophe, so ab'c
        /// becomes ab''c and stays inside the quotes; null passes through as null, and
        /// concatenating null into the query strings adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the body and then publishes the report, in a fixed order: score table and result
        /// text, then the ten-score conversion, banding and chart, then the footer, then PDF
        /// export, upload and the pdf_lists write. Each later step depends on earlier output: the
        /// export captures everything already written, and the database write uses the PDF file
        /// name and the cellTestDate text.
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment)
        {
            // The table fill is tried once here; if anything in it throws, the catch block repeats
            // the same fill with two differences: the percentage goes into Cells[3] instead of
            // Cells[4], and the result text ends after the III score without the note about the
            // 42-point maximum.
            try
            {
                // Keeps scores whose Type is exactly one of the five listed strings (Contains
                // compares case-sensitively, so only these casings pass), casts them to the PANSS
                // Score type and sorts by Type with the default string comparer, under which a
                // one-letter Type sorts before a two-letter one because a prefix orders first.
                var scores = (assessment.Scores
                    .Where(p => new string[] { "I", "II", "i", "iI", "Ii" }.Contains((p as Symptom.Tests.TestPanss.Assessment.Score).Type))
                    .OrderBy(p => (p as Symptom.Tests.TestPanss.Assessment.Score).Type).Select(p => p as Tests.TestPanss.Assessment.Score)).ToArray();

                // Row 0 is the single row the designer placed in tableScore; it receives the first
                // score, and further rows are inserted as the loop needs them.
                var row = tableScore.Rows[0];
                // refLabel3 limits the side-label resize below to a single run, at the first
                // II-type row.
                var refLabel3 = false;
                for (int i = 0; i < scores.Length; i++)
                {
                    var score = scores[i];
                    // row.Index shows how far the table has grown: at i = 0 the designer row is
                    // reused; at i = 1 the current index is 0, so a new row is inserted and used;
                    // each later score adds one more, giving one row per score.
                    if (i > row.Index)
                    {
                        row = tableScore.InsertRowBelow(null);
                    }
                    // Matches the first score whose Type equals II ignoring case (II, iI or Ii),
                    // which is where the second group of rows begins after the sort.
                    if (!refLabel3 && score.Type.Equals("II", StringComparison.OrdinalIgnoreCase))
                    {
                        row.Borders = BorderSide.Top;
                        // Stretches xrLabel3 to cover the i rows above this one plus one point;
                        // with the designer row height of 20.34689 and the first II score at i =
                        // 3, HeightF becomes 20.34689 × 3 + 1 = 62.04067.
                        this.xrLabel3.HeightF = (row.HeightF * i) + 1f;
                        // xrLabel4 is moved to start exactly where xrLabel3 now ends, so it sits
                        // beside the II rows; this has to follow the height change because BottomF
                        // is computed from the new height.
                        this.xrLabel4.TopF = this.xrLabel3.BottomF;
                        refLabel3 = true;
                    }
                    row.Cells[0].Text = score.Type.Equals("I", StringComparison.OrdinalIgnoreCase) ? score.Title + "量表" : score.Title;
                    // N0 rounds to a whole number and adds the culture's group separators; cell 1
                    // receives the raw score and cell 2 the T score from GetTScore.
                    row.Cells[1].Text = score.GetScore().ToString("N0");
                    row.Cells[2].Text = score.GetTScore().ToString("N0");
                    // Cell 3 is left alone here because it hosts the textBox10 band label from the
                    // designer; the percentage goes into cell 4.
                    row.Cells[4].Text = score.GetPercent().ToString("N0");
                }
                // The III score is searched among all scores, not the filtered set; FirstOrDefault
                // yields null when none exists, and the next line then prints an empty title and
                // 0.
                var score3 = assessment.Scores.FirstOrDefault(p => (p as Symptom.Tests.TestPanss.Assessment.Score).Type.Equals("III", StringComparison.OrdinalIgnoreCase));
                // labelResult is a rich text control, so the text is assigned as HTML: the
                // clinical type from the assessment's GetClinical() is underlined, and the III
                // score title and value follow on the next line.
                this.labelResult.Html = string.Format("临床分型：<u> {0} </u></br>{1}评分：{2} 分       满分42分，分数越高攻击性越强。", (assessment as Symptom.Tests.TestPanss.Assessment).GetClinical(), score3 == null ? "" : score3.Title, score3 == null ? 0d : score3.GetScore());
                this.labelResult.Font =new Font("宋体",12);
            }
            catch (Exception ex)
            {
                // Fallback after any exception above: filter, sort, row insertion and side-label
                // resizing are the same as in the try block, starting again from Rows[0].
                var scores = (assessment.Scores
                .Where(p => new string[] { "I", "II", "i", "iI", "Ii" }.Contains((p as Symptom.Tests.TestPanss.Assessment.Score).Type))
                .OrderBy(p => (p as Symptom.Tests.TestPanss.Assessment.Score).Type).Select(p => p as Tests.TestPanss.Assessment.Score)).ToArray();

                var row = tableScore.Rows[0];
                var refLabel3 = false;
                for (int i = 0; i < scores.Length; i++)
                {
                    var score = scores[i];
                    if (i > row.Index)
                    {
                        row = tableScore.InsertRowBelow(null);
                    }
                    if (!refLabel3 && score.Type.Equals("II", StringComparison.OrdinalIgnoreCase))
                    {
                        row.Borders = BorderSide.Top;
                        this.xrLabel3.HeightF = (row.HeightF * i) + 1f;
                        this.xrLabel4.TopF = this.xrLabel3.BottomF;
                        refLabel3 = true;
                    }
                    row.Cells[0].Text = score.Type.Equals("I", StringComparison.OrdinalIgnoreCase) ? score.Title + "量表" : score.Title;
                    row.Cells[1].Text = score.GetScore().ToString("N0");
                    row.Cells[2].Text = score.GetTScore().ToString("N0");
                    row.Cells[3].Text = score.GetPercent().ToString("N0");
                }
                var score3 = assessment.Scores.FirstOrDefault(p => (p as Symptom.Tests.TestPanss.Assessment.Score).Type.Equals("III", StringComparison.OrdinalIgnoreCase));
                this.labelResult.Html = string.Format("临床分型：<u> {0} </u></br>{1}评分：{2} 分", (assessment as Symptom.Tests.TestPanss.Assessment).GetClinical(), score3 == null ? "" : score3.Title, score3 == null ? 0d : score3.GetScore());
                this.labelResult.Font = new Font("宋体", 12);
            }
            
           
            // All scores, not only the filtered ones, are sorted by Name and read by fixed
            // position, so at least ten must exist; with fewer, indexing scores2 throws
            // IndexOutOfRangeException. Which scale lands at which position depends entirely on
            // this Name order.
            var scores2 = assessment.Scores.OrderBy(p => p.Name).ToArray();
            // Each score is rounded through its N0 text and parsed back to int, so 20.4 becomes 20
            // and 20.6 becomes 21; the switches below match whole numbers only.
            int[] data2 = new int[] { 
            Convert.ToInt32(scores2[0].GetScore().ToString("N0")),  Convert.ToInt32(scores2[1].GetScore().ToString("N0")),
            Convert.ToInt32(scores2[2].GetScore().ToString("N0")),  Convert.ToInt32(scores2[3].GetScore().ToString("N0")),
            Convert.ToInt32(scores2[4].GetScore().ToString("N0")),  Convert.ToInt32(scores2[5].GetScore().ToString("N0")),
            Convert.ToInt32(scores2[6].GetScore().ToString("N0")),  Convert.ToInt32(scores2[7].GetScore().ToString("N0")),
            Convert.ToInt32(scores2[8].GetScore().ToString("N0")),  Convert.ToInt32(scores2[9].GetScore().ToString("N0"))};

            // Nine converted scores, each set by one switch below from one data2 position:
            // zhenyang from [0], zhenyin from [2], zhengti from [3], and zhengti1 through zhengti6
            // from [4] through [9]. Each starts at 0 and keeps it when the raw value is outside
            // its table.
            int Einzelbetrachtungzhenyang = 0;
            int Einzelbetrachtungzhenyin = 0;
            int Einzelbetrachtungzhengti = 0;
            int Einzelbetrachtungzhengti1 = 0;
            int Einzelbetrachtungzhengti2 = 0;
            int Einzelbetrachtungzhengti3 = 0;
            int Einzelbetrachtungzhengti4 = 0;
            int Einzelbetrachtungzhengti5 = 0;
            int Einzelbetrachtungzhengti6 = 0;
            // Raw totals 7 to 49 map to 30 to 96; for example 20 gives 50 and 35 gives 74. Any
            // other value leaves 0, which the banding below shows as 极低 and the chart plots as 0.
            switch (data2[0])
            {
                case 49: Einzelbetrachtungzhenyang = 96; break;
                case 48: Einzelbetrachtungzhenyang = 95; break;
                case 47: Einzelbetrachtungzhenyang = 93; break;
                case 46: Einzelbetrachtungzhenyang = 92; break;
                case 45: Einzelbetrachtungzhenyang = 90; break;
                case 44: Einzelbetrachtungzhenyang = 89; break;
                case 43: Einzelbetrachtungzhenyang = 87; break;
                case 42: Einzelbetrachtungzhenyang = 85; break;
                case 41: Einzelbetrachtungzhenyang = 84; break;
                case 40: Einzelbetrachtungzhenyang = 82; break;
                case 39: Einzelbetrachtungzhenyang = 81; break;
                case 38: Einzelbetrachtungzhenyang = 79; break;
                case 37: Einzelbetrachtungzhenyang = 77; break;
                case 36: Einzelbetrachtungzhenyang = 76; break;
                case 35: Einzelbetrachtungzhenyang = 74; break;
                case 34: Einzelbetrachtungzhenyang = 73; break;
                case 33: Einzelbetrachtungzhenyang = 71; break;
                case 32: Einzelbetrachtungzhenyang = 69; break;
                case 31: Einzelbetrachtungzhenyang = 68; break;
                case 30: Einzelbetrachtungzhenyang = 66; break;
                case 29: Einzelbetrachtungzhenyang = 65; break;
                case 28: Einzelbetrachtungzhenyang = 63; break;
                case 27: Einzelbetrachtungzhenyang = 61; break;
                case 26: Einzelbetrachtungzhenyang = 60; break;
                case 25: Einzelbetrachtungzhenyang = 58; break;
                case 24: Einzelbetrachtungzhenyang = 57; break;
                case 23: Einzelbetrachtungzhenyang = 55; break;
                case 22: Einzelbetrachtungzhenyang = 53; break;
                case 21: Einzelbetrachtungzhenyang = 52; break;
                case 20: Einzelbetrachtungzhenyang = 50; break;
                case 19: Einzelbetrachtungzhenyang = 49; break;
                case 18: Einzelbetrachtungzhenyang = 47; break;
                case 17: Einzelbetrachtungzhenyang = 45; break;
                case 16: Einzelbetrachtungzhenyang = 44; break;
                case 15: Einzelbetrachtungzhenyang = 42; break;
                case 14: Einzelbetrachtungzhenyang = 41; break;
                case 13: Einzelbetrachtungzhenyang = 39; break;
                case 12: Einzelbetrachtungzhenyang = 37; break;
                case 11: Einzelbetrachtungzhenyang = 36; break;
                case 10: Einzelbetrachtungzhenyang = 34; break;
                case 9: Einzelbetrachtungzhenyang = 33; break;
                case 8: Einzelbetrachtungzhenyang = 31; break;
                case 7: Einzelbetrachtungzhenyang = 30; break;
                default:
                    break;
            }
            // data2[2] uses the same 7–49 table as data2[0]; for example 12 gives 37.
            switch (data2[2])
            {
                case 49: Einzelbetrachtungzhenyin = 96; break;
                case 48: Einzelbetrachtungzhenyin = 95; break;
                case 47: Einzelbetrachtungzhenyin = 93; break;
                case 46: Einzelbetrachtungzhenyin = 92; break;
                case 45: Einzelbetrachtungzhenyin = 90; break;
                case 44: Einzelbetrachtungzhenyin = 89; break;
                case 43: Einzelbetrachtungzhenyin = 87; break;
                case 42: Einzelbetrachtungzhenyin = 85; break;
                case 41: Einzelbetrachtungzhenyin = 84; break;
                case 40: Einzelbetrachtungzhenyin = 82; break;
                case 39: Einzelbetrachtungzhenyin = 81; break;
                case 38: Einzelbetrachtungzhenyin = 79; break;
                case 37: Einzelbetrachtungzhenyin = 77; break;
                case 36: Einzelbetrachtungzhenyin = 76; break;
                case 35: Einzelbetrachtungzhenyin = 74; break;
                case 34: Einzelbetrachtungzhenyin = 73; break;
                case 33: Einzelbetrachtungzhenyin = 71; break;
                case 32: Einzelbetrachtungzhenyin = 69; break;
                case 31: Einzelbetrachtungzhenyin = 68; break;
                case 30: Einzelbetrachtungzhenyin = 66; break;
                case 29: Einzelbetrachtungzhenyin = 65; break;
                case 28: Einzelbetrachtungzhenyin = 63; break;
                case 27: Einzelbetrachtungzhenyin = 61; break;
                case 26: Einzelbetrachtungzhenyin = 60; break;
                case 25: Einzelbetrachtungzhenyin = 58; break;
                case 24: Einzelbetrachtungzhenyin = 57; break;
                case 23: Einzelbetrachtungzhenyin = 55; break;
                case 22: Einzelbetrachtungzhenyin = 53; break;
                case 21: Einzelbetrachtungzhenyin = 52; break;
                case 20: Einzelbetrachtungzhenyin = 50; break;
                case 19: Einzelbetrachtungzhenyin = 49; break;
                case 18: Einzelbetrachtungzhenyin = 47; break;
                case 17: Einzelbetrachtungzhenyin = 45; break;
                case 16: Einzelbetrachtungzhenyin = 44; break;
                case 15: Einzelbetrachtungzhenyin = 42; break;
                case 14: Einzelbetrachtungzhenyin = 41; break;
                case 13: Einzelbetrachtungzhenyin = 39; break;
                case 12: Einzelbetrachtungzhenyin = 37; break;
                case 11: Einzelbetrachtungzhenyin = 36; break;
                case 10: Einzelbetrachtungzhenyin = 34; break;
                case 9: Einzelbetrachtungzhenyin = 33; break;
                case 8: Einzelbetrachtungzhenyin = 31; break;
                case 7: Einzelbetrachtungzhenyin = 30; break;
                default:
                    break;
            }
            // This table also accepts negative totals, from -31 to 37. From -31 up to 31 the
            // result is 61 plus the raw value, so -10 gives 51, 0 gives 61 and 30 gives 91; above
            // that it climbs faster, reaching 100 at 37.
            switch (data2[3])
            {
                case 37: Einzelbetrachtungzhengti = 100; break;
                case 36: Einzelbetrachtungzhengti = 99; break;
                case 35: Einzelbetrachtungzhengti = 98; break;
                case 34: Einzelbetrachtungzhengti = 96; break;
                case 33: Einzelbetrachtungzhengti = 95; break;
                case 32: Einzelbetrachtungzhengti = 94; break;
                case 31: Einzelbetrachtungzhengti = 92; break;
                case 30: Einzelbetrachtungzhengti = 91; break;
                case 29: Einzelbetrachtungzhengti = 90; break;
                case 28: Einzelbetrachtungzhengti = 89; break;
                case 27: Einzelbetrachtungzhengti = 88; break;
                case 26: Einzelbetrachtungzhengti = 87; break;
                case 25: Einzelbetrachtungzhengti = 86; break;
                case 24: Einzelbetrachtungzhengti = 85; break;
                case 23: Einzelbetrachtungzhengti = 84; break;
                case 22: Einzelbetrachtungzhengti = 83; break;
                case 21: Einzelbetrachtungzhengti = 82; break;
                case 20: Einzelbetrachtungzhengti = 81; break;
                case 19: Einzelbetrachtungzhengti = 80; break;
                case 18: Einzelbetrachtungzhengti = 79; break;
                case 17: Einzelbetrachtungzhengti = 78; break;
                case 16: Einzelbetrachtungzhengti = 77; break;
                case 15: Einzelbetrachtungzhengti = 76; break;
                case 14: Einzelbetrachtungzhengti = 75; break;
                case 13: Einzelbetrachtungzhengti = 74; break;
                case 12: Einzelbetrachtungzhengti = 73; break;
                case 11: Einzelbetrachtungzhengti = 72; break;
                case 10: Einzelbetrachtungzhengti = 71; break;
                case 9: Einzelbetrachtungzhengti = 70; break;
                case 8: Einzelbetrachtungzhengti = 69; break;
                case 7: Einzelbetrachtungzhengti = 68; break;
                case 6: Einzelbetrachtungzhengti = 67; break;
                case 5: Einzelbetrachtungzhengti = 66; break;
                case 4: Einzelbetrachtungzhengti = 65; break;
                case 3: Einzelbetrachtungzhengti = 64; break;
                case 2: Einzelbetrachtungzhengti = 63; break;
                case 1: Einzelbetrachtungzhengti = 62; break;
                case 0: Einzelbetrachtungzhengti = 61; break;
                case -31: Einzelbetrachtungzhengti = 30; break;
                case -30: Einzelbetrachtungzhengti = 31; break;
                case -29: Einzelbetrachtungzhengti = 32; break;
                case -28: Einzelbetrachtungzhengti = 33; break;
                case -27: Einzelbetrachtungzhengti = 34; break;
                case -26: Einzelbetrachtungzhengti = 35; break;
                case -25: Einzelbetrachtungzhengti = 36; break;
                case -24: Einzelbetrachtungzhengti = 37; break;
                case -23: Einzelbetrachtungzhengti = 38; break;
                case -22: Einzelbetrachtungzhengti = 39; break;
                case -21: Einzelbetrachtungzhengti = 40; break;
                case -20: Einzelbetrachtungzhengti = 41; break;
                case -19: Einzelbetrachtungzhengti = 42; break;
                case -18: Einzelbetrachtungzhengti = 43; break;
                case -17: Einzelbetrachtungzhengti = 44; break;
                case -16: Einzelbetrachtungzhengti = 45; break;
                case -15: Einzelbetrachtungzhengti = 46; break;
                case -14: Einzelbetrachtungzhengti = 47; break;
                case -13: Einzelbetrachtungzhengti = 48; break;
                case -12: Einzelbetrachtungzhengti = 49; break;
                case -11: Einzelbetrachtungzhengti = 50; break;
                case -10: Einzelbetrachtungzhengti = 51; break;
                case -9: Einzelbetrachtungzhengti = 52; break;
                case -8: Einzelbetrachtungzhengti = 53; break;
                case -7: Einzelbetrachtungzhengti = 54; break;
                case -6: Einzelbetrachtungzhengti = 55; break;
                case -5: Einzelbetrachtungzhengti = 56; break;
                case -4: Einzelbetrachtungzhengti = 57; break;
                case -3: Einzelbetrachtungzhengti = 58; break;
                case -2: Einzelbetrachtungzhengti = 59; break;
                case -1: Einzelbetrachtungzhengti = 60; break;
                default:
                    break;
            }
            // Raw totals 16 to 87 map to 30 to 100; 40 gives 50 and 80 gives 93, while the six
            // lowest values, 16 through 21, all give 30.
            switch (data2[4])
            {
                case 87: Einzelbetrachtungzhengti1 = 100; break;
                case 86: Einzelbetrachtungzhengti1 = 99; break;
                case 85: Einzelbetrachtungzhengti1 = 98; break;
                case 84: Einzelbetrachtungzhengti1 = 97; break;
                case 83: Einzelbetrachtungzhengti1 = 96; break;
                case 82: Einzelbetrachtungzhengti1 = 95; break;
                case 81: Einzelbetrachtungzhengti1 = 94; break;
                case 80: Einzelbetrachtungzhengti1 = 93; break;
                case 79: Einzelbetrachtungzhengti1 = 91; break;
                case 78: Einzelbetrachtungzhengti1 = 90; break;
                case 77: Einzelbetrachtungzhengti1 = 89; break;
                case 76: Einzelbetrachtungzhengti1 = 88; break;
                case 75: Einzelbetrachtungzhengti1 = 87; break;
                case 74: Einzelbetrachtungzhengti1 = 86; break;
                case 73: Einzelbetrachtungzhengti1 = 85; break;
                case 72: Einzelbetrachtungzhengti1 = 84; break;
                case 71: Einzelbetrachtungzhengti1 = 83; break;
                case 70: Einzelbetrachtungzhengti1 = 82; break;
                case 69: Einzelbetrachtungzhengti1 = 81; break;
                case 68: Einzelbetrachtungzhengti1 = 80; break;
                case 67: Einzelbetrachtungzhengti1 = 79; break;
                case 66: Einzelbetrachtungzhengti1 = 78; break;
                case 65: Einzelbetrachtungzhengti1 = 77; break;
                case 64: Einzelbetrachtungzhengti1 = 76; break;
                case 63: Einzelbetrachtungzhengti1 = 75; break;
                case 62: Einzelbetrachtungzhengti1 = 74; break;
                case 61: Einzelbetrachtungzhengti1 = 72; break;
                case 60: Einzelbetrachtungzhengti1 = 71; break;
                case 59: Einzelbetrachtungzhengti1 = 70; break;
                case 58: Einzelbetrachtungzhengti1 = 69; break;
                case 57: Einzelbetrachtungzhengti1 = 68; break;
                case 56: Einzelbetrachtungzhengti1 = 67; break;
                case 55: Einzelbetrachtungzhengti1 = 66; break;
                case 54: Einzelbetrachtungzhengti1 = 65; break;
                case 53: Einzelbetrachtungzhengti1 = 64; break;
                case 52: Einzelbetrachtungzhengti1 = 63; break;
                case 51: Einzelbetrachtungzhengti1 = 62; break;
                case 50: Einzelbetrachtungzhengti1 = 61; break;
                case 49: Einzelbetrachtungzhengti1 = 60; break;
                case 48: Einzelbetrachtungzhengti1 = 59; break;
                case 47: Einzelbetrachtungzhengti1 = 58; break;
                case 46: Einzelbetrachtungzhengti1 = 57; break;
                case 45: Einzelbetrachtungzhengti1 = 56; break;
                case 44: Einzelbetrachtungzhengti1 = 55; break;
                case 43: Einzelbetrachtungzhengti1 = 54; break;
                case 42: Einzelbetrachtungzhengti1 = 52; break;
                case 41: Einzelbetrachtungzhengti1 = 51; break;
                case 40: Einzelbetrachtungzhengti1 = 50; break;
                case 39: Einzelbetrachtungzhengti1 = 49; break;
                case 38: Einzelbetrachtungzhengti1 = 48; break;
                case 37: Einzelbetrachtungzhengti1 = 47; break;
                case 36: Einzelbetrachtungzhengti1 = 46; break;
                case 35: Einzelbetrachtungzhengti1 = 45; break;
                case 34: Einzelbetrachtungzhengti1 = 44; break;
                case 33: Einzelbetrachtungzhengti1 = 43; break;
                case 32: Einzelbetrachtungzhengti1 = 42; break;
                case 31: Einzelbetrachtungzhengti1 = 41; break;
                case 30: Einzelbetrachtungzhengti1 = 40; break;
                case 29: Einzelbetrachtungzhengti1 = 39; break;
                case 28: Einzelbetrachtungzhengti1 = 38; break;
                case 27: Einzelbetrachtungzhengti1 = 37; break;
                case 26: Einzelbetrachtungzhengti1 = 36; break;
                case 25: Einzelbetrachtungzhengti1 = 35; break;
                case 24: Einzelbetrachtungzhengti1 = 33; break;
                case 23: Einzelbetrachtungzhengti1 = 32; break;
                case 22: Einzelbetrachtungzhengti1 = 31; break;
                case 21: Einzelbetrachtungzhengti1 = 30; break;
                // Values 16 through 21 all map to 30, the lowest result this table produces.
                case 20: Einzelbetrachtungzhengti1 = 30; break;
                case 19: Einzelbetrachtungzhengti1 = 30; break;
                case 18: Einzelbetrachtungzhengti1 = 30; break;
                case 17: Einzelbetrachtungzhengti1 = 30; break;
                case 16: Einzelbetrachtungzhengti1 = 30; break;
                default:
                    break;
            }
            // Raw totals 4 to 28 map to 32 to 100, mostly in steps of three; 10 gives 50 and 20
            // gives 80.
            switch (data2[5])
            {
                case 28: Einzelbetrachtungzhengti2 = 100; break;
                case 27: Einzelbetrachtungzhengti2 = 99; break;
                case 26: Einzelbetrachtungzhengti2 = 98; break;
                case 25: Einzelbetrachtungzhengti2 = 95; break;
                case 24: Einzelbetrachtungzhengti2 = 92; break;
                case 23: Einzelbetrachtungzhengti2 = 89; break;
                case 22: Einzelbetrachtungzhengti2 = 86; break;
                case 21: Einzelbetrachtungzhengti2 = 83; break;
                case 20: Einzelbetrachtungzhengti2 = 80; break;
                case 19: Einzelbetrachtungzhengti2 = 77; break;
                case 18: Einzelbetrachtungzhengti2 = 74; break;
                case 17: Einzelbetrachtungzhengti2 = 71; break;
                case 16: Einzelbetrachtungzhengti2 = 68; break;
                case 15: Einzelbetrachtungzhengti2 = 65; break;
                case 14: Einzelbetrachtungzhengti2 = 62; break;
                case 13: Einzelbetrachtungzhengti2 = 59; break;
                case 12: Einzelbetrachtungzhengti2 = 56; break;
                case 11: Einzelbetrachtungzhengti2 = 53; break;
                case 10: Einzelbetrachtungzhengti2 = 50; break;
                case 9: Einzelbetrachtungzhengti2 = 47; break;
                case 8: Einzelbetrachtungzhengti2 = 44; break;
                case 7: Einzelbetrachtungzhengti2 = 41; break;
                case 6: Einzelbetrachtungzhengti2 = 38; break;
                case 5: Einzelbetrachtungzhengti2 = 35; break;
                case 4: Einzelbetrachtungzhengti2 = 32; break;
                default:
                    break;
            }
            // Raw totals 4 to 28 map to 32 to 84; 13 gives 52, which bands as 平均.
            switch (data2[6])
            {
                case 28: Einzelbetrachtungzhengti3 = 84; break;
                case 27: Einzelbetrachtungzhengti3 = 82; break;
                case 26: Einzelbetrachtungzhengti3 = 80; break;
                case 25: Einzelbetrachtungzhengti3 = 77; break;
                case 24: Einzelbetrachtungzhengti3 = 75; break;
                case 23: Einzelbetrachtungzhengti3 = 73; break;
                case 22: Einzelbetrachtungzhengti3 = 71; break;
                case 21: Einzelbetrachtungzhengti3 = 69; break;
                case 20: Einzelbetrachtungzhengti3 = 67; break;
                case 19: Einzelbetrachtungzhengti3 = 64; break;
                case 18: Einzelbetrachtungzhengti3 = 62; break;
                case 17: Einzelbetrachtungzhengti3 = 60; break;
                case 16: Einzelbetrachtungzhengti3 = 58; break;
                case 15: Einzelbetrachtungzhengti3 = 56; break;
                case 14: Einzelbetrachtungzhengti3 = 54; break;
                case 13: Einzelbetrachtungzhengti3 = 52; break;
                case 12: Einzelbetrachtungzhengti3 = 49; break;
                case 11: Einzelbetrachtungzhengti3 = 47; break;
                case 10: Einzelbetrachtungzhengti3 = 45; break;
                case 9: Einzelbetrachtungzhengti3 = 43; break;
                case 8: Einzelbetrachtungzhengti3 = 41; break;
                case 7: Einzelbetrachtungzhengti3 = 38; break;
                case 6: Einzelbetrachtungzhengti3 = 36; break;
                case 5: Einzelbetrachtungzhengti3 = 34; break;
                case 4: Einzelbetrachtungzhengti3 = 32; break;
                default:
                    break;
            }
            // Raw totals 3 to 21 map to 37 to 100; 7 gives 52 and 12 gives 71.
            switch (data2[7])
            {
                case 21: Einzelbetrachtungzhengti4 = 100; break;
                case 20: Einzelbetrachtungzhengti4 = 99; break;
                case 19: Einzelbetrachtungzhengti4 = 98; break;
                case 18: Einzelbetrachtungzhengti4 = 94; break;
                case 17: Einzelbetrachtungzhengti4 = 90; break;
                case 16: Einzelbetrachtungzhengti4 = 87; break;
                case 15: Einzelbetrachtungzhengti4 = 83; break;
                case 14: Einzelbetrachtungzhengti4 = 79; break;
                case 13: Einzelbetrachtungzhengti4 = 75; break;
                case 12: Einzelbetrachtungzhengti4 = 71; break;
                case 11: Einzelbetrachtungzhengti4 = 67; break;
                case 10: Einzelbetrachtungzhengti4 = 63; break;
                case 9: Einzelbetrachtungzhengti4 = 60; break;
                case 8: Einzelbetrachtungzhengti4 = 56; break;
                case 7: Einzelbetrachtungzhengti4 = 52; break;
                case 6: Einzelbetrachtungzhengti4 = 48; break;
                case 5: Einzelbetrachtungzhengti4 = 44; break;
                case 4: Einzelbetrachtungzhengti4 = 40; break;
                case 3: Einzelbetrachtungzhengti4 = 37; break;
                default:
                    break;
            }
            // Raw totals 3 to 21 map to 35 to 100; 10 gives 59, which bands as 略高.
            switch (data2[8])
            {
                case 21: Einzelbetrachtungzhengti5 = 100; break;
                case 20: Einzelbetrachtungzhengti5 = 98; break;
                case 19: Einzelbetrachtungzhengti5 = 91; break;
                case 18: Einzelbetrachtungzhengti5 = 86; break;
                case 17: Einzelbetrachtungzhengti5 = 83; break;
                case 16: Einzelbetrachtungzhengti5 = 79; break;
                case 15: Einzelbetrachtungzhengti5 = 76; break;
                case 14: Einzelbetrachtungzhengti5 = 72; break;
                case 13: Einzelbetrachtungzhengti5 = 69; break;
                case 12: Einzelbetrachtungzhengti5 = 66; break;
                case 11: Einzelbetrachtungzhengti5 = 62; break;
                case 10: Einzelbetrachtungzhengti5 = 59; break;
                case 9: Einzelbetrachtungzhengti5 = 55; break;
                case 8: Einzelbetrachtungzhengti5 = 55; break;
                case 7: Einzelbetrachtungzhengti5 = 49; break;
                case 6: Einzelbetrachtungzhengti5 = 45; break;
                case 5: Einzelbetrachtungzhengti5 = 42; break;
                case 4: Einzelbetrachtungzhengti5 = 39; break;
                case 3: Einzelbetrachtungzhengti5 = 35; break;
                default:
                    break;
            }
            // Raw totals 4 to 28 map to 35 to 100; 10 gives 52 and 20 gives 81.
            switch (data2[9])
            {
                case 28: Einzelbetrachtungzhengti6 = 100; break;
                case 27: Einzelbetrachtungzhengti6 = 99; break;
                case 26: Einzelbetrachtungzhengti6 = 98; break;
                case 25: Einzelbetrachtungzhengti6 = 95; break;
                case 24: Einzelbetrachtungzhengti6 = 92; break;
                case 23: Einzelbetrachtungzhengti6 = 89; break;
                case 22: Einzelbetrachtungzhengti6 = 87; break;
                case 21: Einzelbetrachtungzhengti6 = 84; break;
                case 20: Einzelbetrachtungzhengti6 = 81; break;
                case 19: Einzelbetrachtungzhengti6 = 78; break;
                case 18: Einzelbetrachtungzhengti6 = 75; break;
                case 17: Einzelbetrachtungzhengti6 = 72; break;
                case 16: Einzelbetrachtungzhengti6 = 69; break;
                case 15: Einzelbetrachtungzhengti6 = 67; break;
                case 14: Einzelbetrachtungzhengti6 = 64; break;
                case 13: Einzelbetrachtungzhengti6 = 61; break;
                case 12: Einzelbetrachtungzhengti6 = 58; break;
                case 11: Einzelbetrachtungzhengti6 = 55; break;
                case 10: Einzelbetrachtungzhengti6 = 52; break;
                case 9: Einzelbetrachtungzhengti6 = 49; break;
                case 8: Einzelbetrachtungzhengti6 = 46; break;
                case 7: Einzelbetrachtungzhengti6 = 44; break;
                case 6: Einzelbetrachtungzhengti6 = 41; break;
                case 5: Einzelbetrachtungzhengti6 = 38; break;
                case 4: Einzelbetrachtungzhengti6 = 35; break;
                default:
                    break;
            }
            // Each converted score is placed in one of nine bands: 0–30 极低, 31–34 非常低, 35–39 较低,
            // 40–44 略低, 45–55 平均, 56–60 略高, 61–65 较高, 66–70 非常高, 71 and above 极高. The ranges do
            // not overlap, and every value a switch can produce, the 0 default included, falls in
            // one of them, so exactly one assignment runs per score. zhenyang goes to textBox10: a
            // raw 20, converted to 50, shows 平均.
            if (Einzelbetrachtungzhenyang <= 30 && Einzelbetrachtungzhenyang >= 0)
            {
                this.textBox10.Text = "极低";
            }
            if (Einzelbetrachtungzhenyang <= 34 && Einzelbetrachtungzhenyang >= 31)
            {
                this.textBox10.Text = "非常低";
            }
            if (Einzelbetrachtungzhenyang <= 39 && Einzelbetrachtungzhenyang >= 35)
            {
                this.textBox10.Text = "较低";
            }
            if (Einzelbetrachtungzhenyang <= 44 && Einzelbetrachtungzhenyang >= 40)
            {
                this.textBox10.Text = "略低";
            }
            if (Einzelbetrachtungzhenyang <= 55 && Einzelbetrachtungzhenyang >= 45)
            {
                this.textBox10.Text = "平均";
            }
            if (Einzelbetrachtungzhenyang <= 60 && Einzelbetrachtungzhenyang >= 56)
            {
                this.textBox10.Text = "略高";
            }
            if (Einzelbetrachtungzhenyang <= 65 && Einzelbetrachtungzhenyang >= 61)
            {
                this.textBox10.Text = "较高";
            }
            if (Einzelbetrachtungzhenyang <= 70 && Einzelbetrachtungzhenyang >= 66)
            {
                this.textBox10.Text = "非常高";
            }
            // Everything from 71 upward shows 极高; the highest value any table produces is 100.
            if (Einzelbetrachtungzhenyang >= 71)
            {
                this.textBox10.Text = "极高";
            }
            // zhenyin is banded into textBox11 with the same ranges.
            if (Einzelbetrachtungzhenyin <= 30 && Einzelbetrachtungzhenyin >= 0)
            {
                this.textBox11.Text = "极低";
            }
            if (Einzelbetrachtungzhenyin <= 34 && Einzelbetrachtungzhenyin >= 31)
            {
                this.textBox11.Text = "非常低";
            }
            if (Einzelbetrachtungzhenyin <= 39 && Einzelbetrachtungzhenyin >= 35)
            {
                this.textBox11.Text = "较低";
            }
            if (Einzelbetrachtungzhenyin <= 44 && Einzelbetrachtungzhenyin >= 40)
            {
                this.textBox11.Text = "略低";
            }
            if (Einzelbetrachtungzhenyin <= 55 && Einzelbetrachtungzhenyin >= 45)
            {
                this.textBox11.Text = "平均";
            }
            if (Einzelbetrachtungzhenyin <= 60 && Einzelbetrachtungzhenyin >= 56)
            {
                this.textBox11.Text = "略高";
            }
            if (Einzelbetrachtungzhenyin <= 65 && Einzelbetrachtungzhenyin >= 61)
            {
                this.textBox11.Text = "较高";
            }
            if (Einzelbetrachtungzhenyin <= 70 && Einzelbetrachtungzhenyin >= 66)
            {
                this.textBox11.Text = "非常高";
            }
            if (Einzelbetrachtungzhenyin >= 71)
            {
                this.textBox11.Text = "极高";
            }
            // zhengti is banded into textBox12; its lowest table entry, 30 for a raw -31, shows
            // 极低, and a raw 0 converted to 61 shows 较高.
            if (Einzelbetrachtungzhengti <= 30 && Einzelbetrachtungzhengti >= 0)
            {
                this.textBox12.Text = "极低";
            }
            if (Einzelbetrachtungzhengti <= 34 && Einzelbetrachtungzhengti >= 31)
            {
                this.textBox12.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti <= 39 && Einzelbetrachtungzhengti >= 35)
            {
                this.textBox12.Text = "较低";
            }
            if (Einzelbetrachtungzhengti <= 44 && Einzelbetrachtungzhengti >= 40)
            {
                this.textBox12.Text = "略低";
            }
            if (Einzelbetrachtungzhengti <= 55 && Einzelbetrachtungzhengti >= 45)
            {
                this.textBox12.Text = "平均";
            }
            if (Einzelbetrachtungzhengti <= 60 && Einzelbetrachtungzhengti >= 56)
            {
                this.textBox12.Text = "略高";
            }
            if (Einzelbetrachtungzhengti <= 65 && Einzelbetrachtungzhengti >= 61)
            {
                this.textBox12.Text = "较高";
            }
            if (Einzelbetrachtungzhengti <= 70 && Einzelbetrachtungzhengti >= 66)
            {
                this.textBox12.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti >= 71)
            {
                this.textBox12.Text = "极高";
            }
            // zhengti1 is banded into textBox13; raw values 16 to 21 convert to 30 and therefore
            // show 极低.
            if (Einzelbetrachtungzhengti1 <= 30 && Einzelbetrachtungzhengti1 >= 0)
            {
                this.textBox13.Text = "极低";
            }
            if (Einzelbetrachtungzhengti1 <= 34 && Einzelbetrachtungzhengti1 >= 31)
            {
                this.textBox13.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti1 <= 39 && Einzelbetrachtungzhengti1 >= 35)
            {
                this.textBox13.Text = "较低";
            }
            if (Einzelbetrachtungzhengti1 <= 44 && Einzelbetrachtungzhengti1 >= 40)
            {
                this.textBox13.Text = "略低";
            }
            if (Einzelbetrachtungzhengti1 <= 55 && Einzelbetrachtungzhengti1 >= 45)
            {
                this.textBox13.Text = "平均";
            }
            if (Einzelbetrachtungzhengti1 <= 60 && Einzelbetrachtungzhengti1 >= 56)
            {
                this.textBox13.Text = "略高";
            }
            if (Einzelbetrachtungzhengti1 <= 65 && Einzelbetrachtungzhengti1 >= 61)
            {
                this.textBox13.Text = "较高";
            }
            if (Einzelbetrachtungzhengti1 <= 70 && Einzelbetrachtungzhengti1 >= 66)
            {
                this.textBox13.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti1 >= 71)
            {
                this.textBox13.Text = "极高";
            }

            // zhengti2 is banded into textBox14; a raw 10, converted to 50, shows 平均.
            if (Einzelbetrachtungzhengti2 <= 30 && Einzelbetrachtungzhengti2 >= 0)
            {
                this.textBox14.Text = "极低";
            }
            if (Einzelbetrachtungzhengti2 <= 34 && Einzelbetrachtungzhengti2 >= 31)
            {
                this.textBox14.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti2 <= 39 && Einzelbetrachtungzhengti2 >= 35)
            {
                this.textBox14.Text = "较低";
            }
            if (Einzelbetrachtungzhengti2 <= 44 && Einzelbetrachtungzhengti2 >= 40)
            {
                this.textBox14.Text = "略低";
            }
            if (Einzelbetrachtungzhengti2 <= 55 && Einzelbetrachtungzhengti2 >= 45)
            {
                this.textBox14.Text = "平均";
            }
            if (Einzelbetrachtungzhengti2 <= 60 && Einzelbetrachtungzhengti2 >= 56)
            {
                this.textBox14.Text = "略高";
            }
            if (Einzelbetrachtungzhengti2 <= 65 && Einzelbetrachtungzhengti2 >= 61)
            {
                this.textBox14.Text = "较高";
            }
            if (Einzelbetrachtungzhengti2 <= 70 && Einzelbetrachtungzhengti2 >= 66)
            {
                this.textBox14.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti2 >= 71)
            {
                this.textBox14.Text = "极高";
            }
            if (Einzelbetrachtungzhengti2 <= 30 && Einzelbetrachtungzhengti2 >= 0)
            {
                this.textBox14.Text = "极低";
            }
            if (Einzelbetrachtungzhengti2 <= 34 && Einzelbetrachtungzhengti2 >= 31)
            {
                this.textBox14.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti2 <= 39 && Einzelbetrachtungzhengti2 >= 35)
            {
                this.textBox14.Text = "较低";
            }
            if (Einzelbetrachtungzhengti2 <= 44 && Einzelbetrachtungzhengti2 >= 40)
            {
                this.textBox14.Text = "略低";
            }
            if (Einzelbetrachtungzhengti2 <= 55 && Einzelbetrachtungzhengti2 >= 45)
            {
                this.textBox14.Text = "平均";
            }
            if (Einzelbetrachtungzhengti2 <= 60 && Einzelbetrachtungzhengti2 >= 56)
            {
                this.textBox14.Text = "略高";
            }
            if (Einzelbetrachtungzhengti2 <= 65 && Einzelbetrachtungzhengti2 >= 61)
            {
                this.textBox14.Text = "较高";
            }
            if (Einzelbetrachtungzhengti2 <= 70 && Einzelbetrachtungzhengti2 >= 66)
            {
                this.textBox14.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti2 >= 71)
            {
                this.textBox14.Text = "极高";
            }

            // zhengti3 is banded into textBox15.
            if (Einzelbetrachtungzhengti3 <= 30 && Einzelbetrachtungzhengti3 >= 0)
            {
                this.textBox15.Text = "极低";
            }
            if (Einzelbetrachtungzhengti3 <= 34 && Einzelbetrachtungzhengti3 >= 31)
            {
                this.textBox15.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti3 <= 39 && Einzelbetrachtungzhengti3 >= 35)
            {
                this.textBox15.Text = "较低";
            }
            if (Einzelbetrachtungzhengti3 <= 44 && Einzelbetrachtungzhengti3 >= 40)
            {
                this.textBox15.Text = "略低";
            }
            if (Einzelbetrachtungzhengti3 <= 55 && Einzelbetrachtungzhengti3 >= 45)
            {
                this.textBox15.Text = "平均";
            }
            if (Einzelbetrachtungzhengti3 <= 60 && Einzelbetrachtungzhengti3 >= 56)
            {
                this.textBox15.Text = "略高";
            }
            if (Einzelbetrachtungzhengti3 <= 65 && Einzelbetrachtungzhengti3 >= 61)
            {
                this.textBox15.Text = "较高";
            }
            if (Einzelbetrachtungzhengti3 <= 70 && Einzelbetrachtungzhengti3 >= 66)
            {
                this.textBox15.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti3 >= 71)
            {
                this.textBox15.Text = "极高";
            }

            // zhengti4 is banded into textBox16.
            if (Einzelbetrachtungzhengti4 <= 30 && Einzelbetrachtungzhengti4 >= 0)
            {
                this.textBox16.Text = "极低";
            }
            if (Einzelbetrachtungzhengti4 <= 34 && Einzelbetrachtungzhengti4 >= 31)
            {
                this.textBox16.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti4 <= 39 && Einzelbetrachtungzhengti4 >= 35)
            {
                this.textBox16.Text = "较低";
            }
            if (Einzelbetrachtungzhengti4 <= 44 && Einzelbetrachtungzhengti4 >= 40)
            {
                this.textBox16.Text = "略低";
            }
            if (Einzelbetrachtungzhengti4 <= 55 && Einzelbetrachtungzhengti4 >= 45)
            {
                this.textBox16.Text = "平均";
            }
            if (Einzelbetrachtungzhengti4 <= 60 && Einzelbetrachtungzhengti4 >= 56)
            {
                this.textBox16.Text = "略高";
            }
            if (Einzelbetrachtungzhengti4 <= 65 && Einzelbetrachtungzhengti4 >= 61)
            {
                this.textBox16.Text = "较高";
            }
            if (Einzelbetrachtungzhengti4 <= 70 && Einzelbetrachtungzhengti4 >= 66)
            {
                this.textBox16.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti4 >= 71)
            {
                this.textBox16.Text = "极高";
            }

            // zhengti6 goes into textBox18 before zhengti5 goes into textBox17; each block touches
            // only its own label, so their order does not change the result.
            if (Einzelbetrachtungzhengti6 <= 30 && Einzelbetrachtungzhengti6 >= 0)
            {
                this.textBox18.Text = "极低";
            }
            if (Einzelbetrachtungzhengti6 <= 34 && Einzelbetrachtungzhengti6 >= 31)
            {
                this.textBox18.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti6 <= 39 && Einzelbetrachtungzhengti6 >= 35)
            {
                this.textBox18.Text = "较低";
            }
            if (Einzelbetrachtungzhengti6 <= 44 && Einzelbetrachtungzhengti6 >= 40)
            {
                this.textBox18.Text = "略低";
            }
            if (Einzelbetrachtungzhengti6 <= 55 && Einzelbetrachtungzhengti6 >= 45)
            {
                this.textBox18.Text = "平均";
            }
            if (Einzelbetrachtungzhengti6 <= 60 && Einzelbetrachtungzhengti6 >= 56)
            {
                this.textBox18.Text = "略高";
            }
            if (Einzelbetrachtungzhengti6 <= 65 && Einzelbetrachtungzhengti6 >= 61)
            {
                this.textBox18.Text = "较高";
            }
            if (Einzelbetrachtungzhengti6 <= 70 && Einzelbetrachtungzhengti6 >= 66)
            {
                this.textBox18.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti6 >= 71)
            {
                this.textBox18.Text = "极高";
            }

            if (Einzelbetrachtungzhengti5 <= 30 && Einzelbetrachtungzhengti5 >= 0)
            {
                this.textBox17.Text = "极低";
            }
            if (Einzelbetrachtungzhengti5 <= 34 && Einzelbetrachtungzhengti5 >= 31)
            {
                this.textBox17.Text = "非常低";
            }
            if (Einzelbetrachtungzhengti5 <= 39 && Einzelbetrachtungzhengti5 >= 35)
            {
                this.textBox17.Text = "较低";
            }
            if (Einzelbetrachtungzhengti5 <= 44 && Einzelbetrachtungzhengti5 >= 40)
            {
                this.textBox17.Text = "略低";
            }
            if (Einzelbetrachtungzhengti5 <= 55 && Einzelbetrachtungzhengti5 >= 45)
            {
                this.textBox17.Text = "平均";
            }
            if (Einzelbetrachtungzhengti5 <= 60 && Einzelbetrachtungzhengti5 >= 56)
            {
                this.textBox17.Text = "略高";
            }
            if (Einzelbetrachtungzhengti5 <= 65 && Einzelbetrachtungzhengti5 >= 61)
            {
                this.textBox17.Text = "较高";
            }
            if (Einzelbetrachtungzhengti5 <= 70 && Einzelbetrachtungzhengti5 >= 66)
            {
                this.textBox17.Text = "非常高";
            }
            if (Einzelbetrachtungzhengti5 >= 71)
            {
                this.textBox17.Text = "极高";
            }
            // Chart values in a fixed order; position k here pairs with position k of the category
            // names below, so the two arrays must be reordered together. For example the first
            // value, zhenyang, is drawn under 阳性 and the last, zhengti6, under 抑郁.
            double[] DaHuanBi = new double[] { 

            		Einzelbetrachtungzhenyang, Einzelbetrachtungzhenyin, Einzelbetrachtungzhengti, Einzelbetrachtungzhengti1, Einzelbetrachtungzhengti2,
            
            		Einzelbetrachtungzhengti3, Einzelbetrachtungzhengti4, Einzelbetrachtungzhengti5, Einzelbetrachtungzhengti6
            
            	};

            string[] CunYuanSum = new string[] { "阳性", "阴性", "复合", "一般精神病理", "反映缺乏", "思维障碍", "激活性", "偏执好斗", "抑郁" };
            // DataBindXY replaces the series points with one point per pair of X label and Y
            // value, drawn on the spline series the designer set up with value labels shown on the
            // points.
            chart1.Series["Series1"].Points.DataBindXY(CunYuanSum, DaHuanBi);
            // An interval of 1 makes every category get its own X-axis label; IntervalOffset moves
            // the start of those intervals by one unit.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            chart1.ChartAreas[0].AxisX.IntervalOffset = 1;

            // The footer is filled here, before the export below, so the signature and print date
            // appear in the exported PDF.
            OnSetReportFooter();

            #region PDF设置
            // Set PDF-specific options.
            PdfExportOptions pdfOptions = base.ExportOptions.Pdf;
            // PDF options for the export below: compressed output, low JPEG quality for images
            // such as the chart, Tahoma and Courier New never embedded, fixed document metadata,
            // and an empty PageRange so every page is exported.
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = PdfJpegImageQuality.Low;
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            pdfOptions.DocumentOptions.Application = "Test Application";
            pdfOptions.DocumentOptions.Author = "DX Documentation Team";
            pdfOptions.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            pdfOptions.DocumentOptions.Subject = "Test Subject";
            pdfOptions.DocumentOptions.Title = "Test Title";
            pdfOptions.PageRange = "";
            #endregion

            // The upload host is read from Resources\DataConn.xml beside the executable: the first
            // sqlconn element with name='sql' supplies its conn attribute. If the file is missing,
            // Load throws; if the element is missing, root is null and the attribute read throws,
            // so no PDF is exported.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(System.Windows.Forms.Application.StartupPath + "\\" + "Resources\\DataConn.xml");
            System.Xml.XmlNode root = doc.SelectSingleNode("//sqlconn[@name='sql']");
            string sqlstr = root.Attributes["conn"].Value;
            Torvivan.DataAccess iji = new Torvivan.DataAccess();

            // File name: patient number, patient name and the logged-in user's full name joined by
            // underscores, then the long date and short time run together with colons turned into
            // dashes, which Windows file names do not allow; a short time of 14:05 becomes 14-05.
            // Both formats follow the current culture.
            string pdfname = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + LoginUserInfo.LoginUser.FullName + "_" + System.DateTime.Today.ToLongDateString().Replace(":", "-") + System.DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            //导出
            base.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + pdfname);
            // Reads the patient's jiuzhenkahao value for the pdf_lists insert; Rows[0] throws if
            // no Patient row has this number, which ends the method after the export but before
            // the upload.
            string jnu = iji.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            // The same Patient query is run a second time to read ks_num, also copied into the
            // insert.
            string usernamenength = iji.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            // URL stored in pdf_lists: the configured host, the webdata path and the same file
            // name that was exported and is uploaded next.
            string tui2 = "http://" + sqlstr + "/webdata/" + pdfname;
            // The link row below is written only when the upload succeeded. The local path must
            // match the path passed to ExportToPdf, or the upload reports a missing file.
            if (!uploadFileByHttp("http://" + sqlstr + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\" + "Resources\\webdata\\" + pdfname))//上传服务器
            {
                return;
            }
            // Update-or-insert: if a pdf_lists row already exists for this report title, patient
            // number and test date, its URL is replaced; when the query finds no row, Rows[0]
            // throws and the catch inserts a new row instead. Any other failure inside this try
            // also leads to the insert.
            try
            {
                // times is matched against the short date of the parsed cellTestDate text, so the
                // long date written by OnSetPatientInfo is reduced to the same short form that the
                // insert stores, and a repeated export for the same day finds the earlier row.
                int lu = System.Convert.ToInt32(iji.tcdataTable("select * from [pdf_lists] where names ='阳性与阴性症状量表结果分析报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());

                // Only urls changes; the other columns of the existing row keep their stored
                // values.
                iji.Update("update [pdf_lists] set urls = '" + SqlText(tui2) + "' where pid = " + lu);

            }
            catch (Exception ex)
            {
                // New row: report title, patient number and name, the logged-in user's id and full
                // name, the short test date, the URL, and the two Patient values read earlier,
                // each text value passed through SqlText.
                iji.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('阳性与阴性症状量表结果分析报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(LoginUserInfo.LoginUser.UserId) + "','" + SqlText(LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(tui2) + "','" + SqlText(jnu) + "','" + SqlText(usernamenength) + "')");
            }


        }
        /// <summary>
        /// Uploads a local file to webUrl with an HTTP POST through WebClient.UploadFile and
        /// reports the outcome as a bool, so the caller decides what to do on failure.
        /// </summary>
        public bool uploadFileByHttp(string webUrl, string localFileName)
        {

            // A missing file is reported in a message box naming the path and returns false
            // without any network call.
            if (!File.Exists(localFileName))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("{0} does not exist!", localFileName));
                return false;
            }

            try
            {
                // UploadFile sends the file as a multipart form POST and waits for the response;
                // any exception, such as a network error or an error status returned as
                // WebException, is caught and turned into false.
                WebClient wc = new WebClient();
                wc.UploadFile(webUrl, "POST", localFileName);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the footer with the logged-in user's full name after 签名: and today's long date in
        /// the current culture; OnSetReportBody calls it just before export.
        /// </summary>
        protected override void OnSetReportFooter()
        {
            this.labelMan.Text = string.Format("签名:{0}", LoginUserInfo.LoginUser.FullName);
            this.printDate.Text = System.DateTime.Today.ToLongDateString();
        }

    }
}
