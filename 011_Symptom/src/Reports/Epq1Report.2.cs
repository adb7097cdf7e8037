/*
 * Fills a psychological score report and then publishes it as a PDF. For each score in the
 * assessment it fills the score table, collects description texts, and looks up four converted
 * values. Each lookup uses a switch table chosen by the sex string, the integer parsed from
 * PatientEntity.Address and the number in cellScore1 to cellScore4. Fixed thresholds on those four
 * values then pick the paragraphs of the result text. Last, the report is exported to a file under
 * the application's Resources\webdata folder and uploaded to a host read from DataConn.xml. The
 * file's URL is then updated in, or inserted into, the pdf_lists table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrilaTor.Dictionary;
using Data.DataModel;
using DevExpress.XtraReports.UI;
using Common;
using static Symptom.Tests.TestEPQ1.Assessment;

namespace Symptom.Reports
{
    public partial class Epq1Report : ReportBase
    {
        /// <summary>
        /// Works only on the report's own controls: it reads cellScore1–cellScore4 and
        /// cellTestDate, and writes tableScore, xrTableCell10/12/16/17, both picture boxes and
        /// labelResultDescription. Only the four conversion blocks catch their exceptions. A
        /// failure in the score-table parses, the threshold parses, the export, the XML lookup or
        /// the Patient queries propagates to the caller, and nothing after that point runs.
        /// </summary>
        protected override void OnSetReportBody(TestOfPatient data, AssessmentInfo assessment)
        {
            // The sex text serves two purposes: it is passed to GetTScore and GetScoreDescription,
            // and it chooses between the two groups of conversion tables below. Because the same
            // string drives both, a change to the dictionary's ValueAsString for a sex key affects
            // the T-scores and the table choice together.
            string sex = DictionarySex.Instance.FindByKey(data.PatientEntity.Sex).ValueAsString;
            // Maps each score's header text, "Title(Name)", to its T-score, and is passed whole to
            // the bar chart once the loop ends. Dictionary.Add throws ArgumentException on a key
            // it already holds, so two scores with the same Title and Name stop the method inside
            // the loop.
            Dictionary<string, double> scoreList = new Dictionary<string, double>();
            // Accumulates the description message of every score that has one, each followed by a
            // blank line.
            StringBuilder builder = new StringBuilder();
            
            //N值
            int nScore = 0;
            //E值
            int eScore = 0;

            // Column i + 1 of tableScore belongs to score i; column 0 is never written here. The
            // table therefore needs at least Scores.Count + 1 cells in each of its first three
            // rows. With an empty Scores list the loop body never runs: scoreList stays empty,
            // nScore and eScore stay 0, and the four converted cells keep whatever text they
            // already had.
            for (int i = 0; i < assessment.Scores.Count; i++)
            {
                // The as cast yields null for an element that is not a Score, and the GetTScore
                // call on the next line would then throw NullReferenceException.
                Score score = assessment.Scores[i] as Score;
                // Computed once per score from the test age, which is derived from the record's
                // Modified value, and the sex string. It is reused for row 2 of the table and for
                // the description lookup, so all three agree.
                int tScore = score.GetTScore(data.PatientEntity.GetTestAge(data.Modified), sex);

                // Header row text is Title followed by Name in parentheses; for a score whose Name
                // is "E" the cell ends in "(E)". The same text becomes the scoreList key below.
                this.tableScore.Rows[0].Cells[i + 1].Text = string.Format("{0}({1})", score.Title, score.Name);
                // Row 1 shows the raw score with the "N0" format: no decimals, rounded, and with
                // group separators from the current culture, so 12.4 shows as "12".
                this.tableScore.Rows[1].Cells[i + 1].Text = assessment.Scores[i].GetScore().ToString("N0");
                // Row 2 holds the T-score as text, and the code below parses it back from this
                // cell rather than using tScore. With "N0", a value of 1000 or more would gain a
                // group separator that int.Parse rejects.
                this.tableScore.Rows[2].Cells[i + 1].Text = tScore.ToString("N0");

                // Only the exact string "男" selects the first table group. string.Equals here is
                // ordinal, and ToString on a string returns the same text. Every other value,
                // including an empty or unexpected one, falls to the else branch.
                if (sex.ToString().Equals("男"))
                {
                    #region 男
                    // First conversion: the number in cellScore1 selects a case, and the result is
                    // written to xrTableCell10. Its catch swallows any exception, so a bad cell or
                    // Address value leaves xrTableCell10 unchanged and the next block still runs.
                    try
                    {
                        // double.Parse uses the current culture's decimal separator. Text such as
                        // "12.7" on a culture that uses a comma separator fails here and lands in
                        // the catch.
                        double i1 = double.Parse(this.cellScore1.Text);
                        // The cast truncates toward zero: 12.7 becomes 12 and -0.4 becomes 0, so a
                        // small negative fraction still matches case 0.
                        int i2 = (int)i1;

                        // Address is parsed again in every band test. A value that is not an
                        // integer throws FormatException into the catch below. The six bands 0–19,
                        // 20–29, 30–39, 40–49, 50–59 and 60–1000 do not overlap, so at most one
                        // switch runs. Values below 0 or above 1000 match none, and the cell is
                        // left as it was.
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            // Cases cover 0 to 23; any other number matches no case and leaves
                            // xrTableCell10 untouched. Worked example for this band: a raw 12
                            // gives "65", and 23 gives "90", the highest value in this table.
                            switch (i2)
                            {
                                // string.Format with a format string that has no placeholders
                                // returns the literal unchanged, so every case simply assigns its
                                // text.
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("45"); break;
                                case 5: this.xrTableCell10.Text = string.Format("45"); break;
                                case 6: this.xrTableCell10.Text = string.Format("50"); break;
                                case 7: this.xrTableCell10.Text = string.Format("50"); break;
                                case 8: this.xrTableCell10.Text = string.Format("55"); break;
                                case 9: this.xrTableCell10.Text = string.Format("55"); break;
                                case 10: this.xrTableCell10.Text = string.Format("60"); break;
                                case 11: this.xrTableCell10.Text = string.Format("60"); break;
                                case 12: this.xrTableCell10.Text = string.Format("65"); break;
                                case 13: this.xrTableCell10.Text = string.Format("65"); break;
                                case 14: this.xrTableCell10.Text = string.Format("70"); break;
                                case 15: this.xrTableCell10.Text = string.Format("70"); break;
                                case 16: this.xrTableCell10.Text = string.Format("70"); break;
                                case 17: this.xrTableCell10.Text = string.Format("75"); break;
                                case 18: this.xrTableCell10.Text = string.Format("75"); break;
                                case 19: this.xrTableCell10.Text = string.Format("80"); break;
                                case 20: this.xrTableCell10.Text = string.Format("80"); break;
                                case 21: this.xrTableCell10.Text = string.Format("85"); break;
                                case 22: this.xrTableCell10.Text = string.Format("85"); break;
                                case 23: this.xrTableCell10.Text = string.Format("90"); break;

                            }
                        }
                        // Same raw numbers give higher values in this band than in the 0–19 one: a
                        // raw 12 gives "75" here against "65" there, and 23 gives "110".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            // Cases 0 to 23 again; because each switch writes only its own matched
                            // case, a number outside this range keeps the cell's previous text.
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("40"); break;
                                case 4: this.xrTableCell10.Text = string.Format("45"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("50"); break;
                                case 7: this.xrTableCell10.Text = string.Format("55"); break;
                                case 8: this.xrTableCell10.Text = string.Format("60"); break;
                                case 9: this.xrTableCell10.Text = string.Format("60"); break;
                                case 10: this.xrTableCell10.Text = string.Format("65"); break;
                                case 11: this.xrTableCell10.Text = string.Format("70"); break;
                                case 12: this.xrTableCell10.Text = string.Format("75"); break;
                                case 13: this.xrTableCell10.Text = string.Format("75"); break;
                                case 14: this.xrTableCell10.Text = string.Format("80"); break;
                                case 15: this.xrTableCell10.Text = string.Format("85"); break;
                                case 16: this.xrTableCell10.Text = string.Format("85"); break;
                                case 17: this.xrTableCell10.Text = string.Format("90"); break;
                                case 18: this.xrTableCell10.Text = string.Format("95"); break;
                                case 19: this.xrTableCell10.Text = string.Format("100"); break;
                                case 20: this.xrTableCell10.Text = string.Format("100"); break;
                                case 21: this.xrTableCell10.Text = string.Format("105"); break;
                                case 22: this.xrTableCell10.Text = string.Format("110"); break;
                                case 23: this.xrTableCell10.Text = string.Format("110"); break;
                            }
                        }
                        // In the 30–39 band a raw 12 gives "70" and a raw 23 gives "105"; 0 and 1
                        // both give "35".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("45"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("50"); break;
                                case 7: this.xrTableCell10.Text = string.Format("55"); break;
                                case 8: this.xrTableCell10.Text = string.Format("60"); break;
                                case 9: this.xrTableCell10.Text = string.Format("60"); break;
                                case 10: this.xrTableCell10.Text = string.Format("65"); break;
                                case 11: this.xrTableCell10.Text = string.Format("65"); break;
                                case 12: this.xrTableCell10.Text = string.Format("70"); break;
                                case 13: this.xrTableCell10.Text = string.Format("75"); break;
                                case 14: this.xrTableCell10.Text = string.Format("75"); break;
                                case 15: this.xrTableCell10.Text = string.Format("80"); break;
                                case 16: this.xrTableCell10.Text = string.Format("80"); break;
                                case 17: this.xrTableCell10.Text = string.Format("85"); break;
                                case 18: this.xrTableCell10.Text = string.Format("90"); break;
                                case 19: this.xrTableCell10.Text = string.Format("90"); break;
                                case 20: this.xrTableCell10.Text = string.Format("95"); break;
                                case 21: this.xrTableCell10.Text = string.Format("95"); break;
                                case 22: this.xrTableCell10.Text = string.Format("100"); break;
                                case 23: this.xrTableCell10.Text = string.Format("105"); break;
                            }
                        }
                        // In the 40–49 band a raw 12 gives "75", and the table climbs to "120" at
                        // case 23, the largest value any first-block table produces.
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("35"); break;
                                case 3: this.xrTableCell10.Text = string.Format("40"); break;
                                case 4: this.xrTableCell10.Text = string.Format("45"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("55"); break;
                                case 7: this.xrTableCell10.Text = string.Format("55"); break;
                                case 8: this.xrTableCell10.Text = string.Format("60"); break;
                                case 9: this.xrTableCell10.Text = string.Format("65"); break;
                                case 10: this.xrTableCell10.Text = string.Format("70"); break;
                                case 11: this.xrTableCell10.Text = string.Format("75"); break;
                                case 12: this.xrTableCell10.Text = string.Format("75"); break;
                                case 13: this.xrTableCell10.Text = string.Format("80"); break;
                                case 14: this.xrTableCell10.Text = string.Format("85"); break;
                                case 15: this.xrTableCell10.Text = string.Format("90"); break;
                                case 16: this.xrTableCell10.Text = string.Format("90"); break;
                                case 17: this.xrTableCell10.Text = string.Format("95"); break;
                                case 18: this.xrTableCell10.Text = string.Format("100"); break;
                                case 19: this.xrTableCell10.Text = string.Format("105"); break;
                                case 20: this.xrTableCell10.Text = string.Format("110"); break;
                                case 21: this.xrTableCell10.Text = string.Format("110"); break;
                                case 22: this.xrTableCell10.Text = string.Format("115"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;

                            }
                        }
                        // In the 50–59 band a raw 12 gives "70" and a raw 23 gives "105", the same
                        // end points as the 30–39 band though several middle cases differ.
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("40"); break;
                                case 4: this.xrTableCell10.Text = string.Format("45"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("50"); break;
                                case 7: this.xrTableCell10.Text = string.Format("55"); break;
                                case 8: this.xrTableCell10.Text = string.Format("55"); break;
                                case 9: this.xrTableCell10.Text = string.Format("60"); break;
                                case 10: this.xrTableCell10.Text = string.Format("65"); break;
                                case 11: this.xrTableCell10.Text = string.Format("65"); break;
                                case 12: this.xrTableCell10.Text = string.Format("70"); break;
                                case 13: this.xrTableCell10.Text = string.Format("70"); break;
                                case 14: this.xrTableCell10.Text = string.Format("75"); break;
                                case 15: this.xrTableCell10.Text = string.Format("80"); break;
                                case 16: this.xrTableCell10.Text = string.Format("80"); break;
                                case 17: this.xrTableCell10.Text = string.Format("85"); break;
                                case 18: this.xrTableCell10.Text = string.Format("85"); break;
                                case 19: this.xrTableCell10.Text = string.Format("90"); break;
                                case 20: this.xrTableCell10.Text = string.Format("95"); break;
                                case 21: this.xrTableCell10.Text = string.Format("95"); break;
                                case 22: this.xrTableCell10.Text = string.Format("100"); break;
                                case 23: this.xrTableCell10.Text = string.Format("105"); break;
                            }
                        }
                        // The last band runs from 60 up to 1000 inclusive. Here a raw 12 gives
                        // "85", and cases 20 through 23 all give "120".
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("55"); break;
                                case 6: this.xrTableCell10.Text = string.Format("60"); break;
                                case 7: this.xrTableCell10.Text = string.Format("65"); break;
                                case 8: this.xrTableCell10.Text = string.Format("65"); break;
                                case 9: this.xrTableCell10.Text = string.Format("70"); break;
                                case 10: this.xrTableCell10.Text = string.Format("75"); break;
                                case 11: this.xrTableCell10.Text = string.Format("80"); break;
                                case 12: this.xrTableCell10.Text = string.Format("85"); break;
                                case 13: this.xrTableCell10.Text = string.Format("90"); break;
                                case 14: this.xrTableCell10.Text = string.Format("95"); break;
                                case 15: this.xrTableCell10.Text = string.Format("95"); break;
                                case 16: this.xrTableCell10.Text = string.Format("100"); break;
                                case 17: this.xrTableCell10.Text = string.Format("105"); break;
                                case 18: this.xrTableCell10.Text = string.Format("110"); break;
                                case 19: this.xrTableCell10.Text = string.Format("115"); break;
                                case 20: this.xrTableCell10.Text = string.Format("120"); break;
                                case 21: this.xrTableCell10.Text = string.Format("120"); break;
                                case 22: this.xrTableCell10.Text = string.Format("120"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;

                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Second conversion: the number in cellScore2 is mapped to xrTableCell12 with
                    // cases 0 to 21. Numbers outside that range, or a failed parse, leave
                    // xrTableCell12 as it was.
                    try
                    {
                        // Same parse and truncation as the first block; "9.9" becomes case 9.
                        double i1 = double.Parse(this.cellScore2.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 10 gives "45" and a raw 21 gives "75". Under the
                        // threshold tests further down, a raw 21 lands in the top range and a raw
                        // 5 ("35") in the bottom one.
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("25"); break;
                                case 1: this.xrTableCell12.Text = string.Format("25"); break;
                                case 2: this.xrTableCell12.Text = string.Format("25"); break;
                                case 3: this.xrTableCell12.Text = string.Format("30"); break;
                                case 4: this.xrTableCell12.Text = string.Format("30"); break;
                                case 5: this.xrTableCell12.Text = string.Format("35"); break;
                                case 6: this.xrTableCell12.Text = string.Format("35"); break;
                                case 7: this.xrTableCell12.Text = string.Format("40"); break;
                                case 8: this.xrTableCell12.Text = string.Format("40"); break;
                                case 9: this.xrTableCell12.Text = string.Format("45"); break;
                                case 10: this.xrTableCell12.Text = string.Format("45"); break;
                                case 11: this.xrTableCell12.Text = string.Format("50"); break;
                                case 12: this.xrTableCell12.Text = string.Format("50"); break;
                                case 13: this.xrTableCell12.Text = string.Format("55"); break;
                                case 14: this.xrTableCell12.Text = string.Format("55"); break;
                                case 15: this.xrTableCell12.Text = string.Format("60"); break;
                                case 16: this.xrTableCell12.Text = string.Format("60"); break;
                                case 17: this.xrTableCell12.Text = string.Format("65"); break;
                                case 18: this.xrTableCell12.Text = string.Format("65"); break;
                                case 19: this.xrTableCell12.Text = string.Format("70"); break;
                                case 20: this.xrTableCell12.Text = string.Format("70"); break;
                                case 21: this.xrTableCell12.Text = string.Format("75"); break;

                            }
                        }
                        // For 20–29, a raw 10 gives "50"; cases 18 to 20 all give "70", and 21
                        // gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("30"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("35"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("40"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("45"); break;
                                case 9: this.xrTableCell12.Text = string.Format("45"); break;
                                case 10: this.xrTableCell12.Text = string.Format("50"); break;
                                case 11: this.xrTableCell12.Text = string.Format("50"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("55"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("60"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("65"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("70"); break;
                                case 20: this.xrTableCell12.Text = string.Format("70"); break;
                                case 21: this.xrTableCell12.Text = string.Format("75"); break;

                            }
                        }
                        // For 30–39, a raw 10 gives "50" and a raw 21 gives "80".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("30"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("35"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("40"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("45"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("50"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;

                            }
                        }
                        // For 40–49, cases 0 to 3 all give "35" and a raw 10 gives "50". This
                        // table matches the 60–1000 one case for case, but they are separate code,
                        // so editing one does not change the other.
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("35"); break;
                                case 1: this.xrTableCell12.Text = string.Format("35"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("45"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("50"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("60"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("65"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("70"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("75"); break;
                            }
                        }
                        // For 50–59, a raw 10 gives "55" and a raw 21 gives "85", the highest
                        // value in any male second-block table.
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("60"); break;
                                case 12: this.xrTableCell12.Text = string.Format("60"); break;
                                case 13: this.xrTableCell12.Text = string.Format("65"); break;
                                case 14: this.xrTableCell12.Text = string.Format("65"); break;
                                case 15: this.xrTableCell12.Text = string.Format("70"); break;
                                case 16: this.xrTableCell12.Text = string.Format("70"); break;
                                case 17: this.xrTableCell12.Text = string.Format("75"); break;
                                case 18: this.xrTableCell12.Text = string.Format("75"); break;
                                case 19: this.xrTableCell12.Text = string.Format("80"); break;
                                case 20: this.xrTableCell12.Text = string.Format("80"); break;
                                case 21: this.xrTableCell12.Text = string.Format("85"); break;
                            }
                        }
                        // For 60–1000, values are identical to the 40–49 table: raw 10 gives "50",
                        // raw 21 gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("35"); break;
                                case 1: this.xrTableCell12.Text = string.Format("35"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("45"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("50"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("60"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("65"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("70"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("75"); break;
                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Third conversion: the number in cellScore3 is mapped to xrTableCell16 with
                    // cases 0 to 24, the widest range of the four blocks.
                    try
                    {
                        // Parsed and truncated like the others; a negative number such as "-1"
                        // becomes -1 and matches no case.
                        double i1 = double.Parse(this.cellScore3.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 15 gives "55" and a raw 24 gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("25"); break;
                                case 1: this.xrTableCell16.Text = string.Format("25"); break;
                                case 2: this.xrTableCell16.Text = string.Format("30"); break;
                                case 3: this.xrTableCell16.Text = string.Format("30"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("40"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("55"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;

                            }
                        }
                        // For 20–29, a raw 15 gives "60" and a raw 24 gives "80".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("25"); break;
                                case 1: this.xrTableCell16.Text = string.Format("25"); break;
                                case 2: this.xrTableCell16.Text = string.Format("25"); break;
                                case 3: this.xrTableCell16.Text = string.Format("30"); break;
                                case 4: this.xrTableCell16.Text = string.Format("30"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("35"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("40"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("65"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("70"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("75"); break;
                                case 22: this.xrTableCell16.Text = string.Format("75"); break;
                                case 23: this.xrTableCell16.Text = string.Format("80"); break;
                                case 24: this.xrTableCell16.Text = string.Format("80"); break;
                            }
                        }
                        // For 30–39, a raw 15 gives "60" where the 0–19 table gave "55"; a raw 24
                        // gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("25"); break;
                                case 1: this.xrTableCell16.Text = string.Format("25"); break;
                                case 2: this.xrTableCell16.Text = string.Format("30"); break;
                                case 3: this.xrTableCell16.Text = string.Format("30"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("40"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("75"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;
                            }
                        }
                        // For 40–49, cases 0 to 3 all give "35", a raw 15 gives "60", and a raw 24
                        // gives "80".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("35"); break;
                                case 1: this.xrTableCell16.Text = string.Format("35"); break;
                                case 2: this.xrTableCell16.Text = string.Format("35"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("40"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("45"); break;
                                case 7: this.xrTableCell16.Text = string.Format("45"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("50"); break;
                                case 10: this.xrTableCell16.Text = string.Format("50"); break;
                                case 11: this.xrTableCell16.Text = string.Format("55"); break;
                                case 12: this.xrTableCell16.Text = string.Format("55"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("60"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("65"); break;
                                case 17: this.xrTableCell16.Text = string.Format("65"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("70"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("75"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("80"); break;
                            }
                        }
                        // For 50–59, a raw 15 gives "60" and a raw 24 gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("30"); break;
                                case 1: this.xrTableCell16.Text = string.Format("30"); break;
                                case 2: this.xrTableCell16.Text = string.Format("35"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("40"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("45"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("50"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("55"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;
                            }
                        }
                        // For 60–1000, a raw 15 gives "65" and cases 22 to 24 all give "80".
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("35"); break;
                                case 1: this.xrTableCell16.Text = string.Format("35"); break;
                                case 2: this.xrTableCell16.Text = string.Format("35"); break;
                                case 3: this.xrTableCell16.Text = string.Format("40"); break;
                                case 4: this.xrTableCell16.Text = string.Format("40"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("45"); break;
                                case 7: this.xrTableCell16.Text = string.Format("45"); break;
                                case 8: this.xrTableCell16.Text = string.Format("50"); break;
                                case 9: this.xrTableCell16.Text = string.Format("50"); break;
                                case 10: this.xrTableCell16.Text = string.Format("55"); break;
                                case 11: this.xrTableCell16.Text = string.Format("55"); break;
                                case 12: this.xrTableCell16.Text = string.Format("60"); break;
                                case 13: this.xrTableCell16.Text = string.Format("60"); break;
                                case 14: this.xrTableCell16.Text = string.Format("60"); break;
                                case 15: this.xrTableCell16.Text = string.Format("65"); break;
                                case 16: this.xrTableCell16.Text = string.Format("65"); break;
                                case 17: this.xrTableCell16.Text = string.Format("70"); break;
                                case 18: this.xrTableCell16.Text = string.Format("70"); break;
                                case 19: this.xrTableCell16.Text = string.Format("75"); break;
                                case 20: this.xrTableCell16.Text = string.Format("75"); break;
                                case 21: this.xrTableCell16.Text = string.Format("75"); break;
                                case 22: this.xrTableCell16.Text = string.Format("80"); break;
                                case 23: this.xrTableCell16.Text = string.Format("80"); break;
                                case 24: this.xrTableCell16.Text = string.Format("80"); break;

                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Fourth conversion: the number in cellScore4 is mapped to xrTableCell17 with
                    // cases 0 to 20.
                    try
                    {
                        // Same parse rules as the other blocks; an empty cell text makes
                        // double.Parse throw and the block does nothing.
                        double i1 = double.Parse(this.cellScore4.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 10 gives "45" and a raw 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("25"); break;
                                case 1: this.xrTableCell17.Text = string.Format("25"); break;
                                case 2: this.xrTableCell17.Text = string.Format("30"); break;
                                case 3: this.xrTableCell17.Text = string.Format("30"); break;
                                case 4: this.xrTableCell17.Text = string.Format("30"); break;
                                case 5: this.xrTableCell17.Text = string.Format("35"); break;
                                case 6: this.xrTableCell17.Text = string.Format("35"); break;
                                case 7: this.xrTableCell17.Text = string.Format("40"); break;
                                case 8: this.xrTableCell17.Text = string.Format("40"); break;
                                case 9: this.xrTableCell17.Text = string.Format("45"); break;
                                case 10: this.xrTableCell17.Text = string.Format("45"); break;
                                case 11: this.xrTableCell17.Text = string.Format("50"); break;
                                case 12: this.xrTableCell17.Text = string.Format("50"); break;
                                case 13: this.xrTableCell17.Text = string.Format("55"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("60"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("65"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("70"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;

                            }
                        }
                        // For 20–29, a raw 10 gives "45" and a raw 20 gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("20"); break;
                                case 1: this.xrTableCell17.Text = string.Format("20"); break;
                                case 2: this.xrTableCell17.Text = string.Format("25"); break;
                                case 3: this.xrTableCell17.Text = string.Format("25"); break;
                                case 4: this.xrTableCell17.Text = string.Format("30"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("35"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("40"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("45"); break;
                                case 11: this.xrTableCell17.Text = string.Format("50"); break;
                                case 12: this.xrTableCell17.Text = string.Format("50"); break;
                                case 13: this.xrTableCell17.Text = string.Format("55"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("60"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("65"); break;
                                case 18: this.xrTableCell17.Text = string.Format("70"); break;
                                case 19: this.xrTableCell17.Text = string.Format("70"); break;
                                case 20: this.xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                        // For 30–39, a raw 10 gives "45" and a raw 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("20"); break;
                                case 1: this.xrTableCell17.Text = string.Format("20"); break;
                                case 2: this.xrTableCell17.Text = string.Format("25"); break;
                                case 3: this.xrTableCell17.Text = string.Format("25"); break;
                                case 4: this.xrTableCell17.Text = string.Format("30"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("35"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("40"); break;
                                case 9: this.xrTableCell17.Text = string.Format("45"); break;
                                case 10: this.xrTableCell17.Text = string.Format("45"); break;
                                case 11: this.xrTableCell17.Text = string.Format("50"); break;
                                case 12: this.xrTableCell17.Text = string.Format("50"); break;
                                case 13: this.xrTableCell17.Text = string.Format("55"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("60"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("65"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("70"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // For 40–49, a raw 0 gives "15", a raw 10 gives "40", and a raw 20 gives
                        // "70".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("15"); break;
                                case 1: this.xrTableCell17.Text = string.Format("15"); break;
                                case 2: this.xrTableCell17.Text = string.Format("20"); break;
                                case 3: this.xrTableCell17.Text = string.Format("20"); break;
                                case 4: this.xrTableCell17.Text = string.Format("25"); break;
                                case 5: this.xrTableCell17.Text = string.Format("25"); break;
                                case 6: this.xrTableCell17.Text = string.Format("30"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("35"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("40"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("45"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // For 50–59, a raw 10 gives "40" and a raw 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("15"); break;
                                case 1: this.xrTableCell17.Text = string.Format("15"); break;
                                case 2: this.xrTableCell17.Text = string.Format("20"); break;
                                case 3: this.xrTableCell17.Text = string.Format("20"); break;
                                case 4: this.xrTableCell17.Text = string.Format("25"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("30"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("35"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("40"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("45"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("50"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("55"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // For 60–1000 the values start lower than in any other table: raw 0 and 1
                        // give "0", raw 10 gives "30", raw 20 gives "70". "0" still parses as an
                        // integer in the L threshold test below.
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("0"); break;
                                case 1: this.xrTableCell17.Text = string.Format("0"); break;
                                case 2: this.xrTableCell17.Text = string.Format("5"); break;
                                case 3: this.xrTableCell17.Text = string.Format("5"); break;
                                case 4: this.xrTableCell17.Text = string.Format("10"); break;
                                case 5: this.xrTableCell17.Text = string.Format("15"); break;
                                case 6: this.xrTableCell17.Text = string.Format("15"); break;
                                case 7: this.xrTableCell17.Text = string.Format("20"); break;
                                case 8: this.xrTableCell17.Text = string.Format("25"); break;
                                case 9: this.xrTableCell17.Text = string.Format("30"); break;
                                case 10: this.xrTableCell17.Text = string.Format("30"); break;
                                case 11: this.xrTableCell17.Text = string.Format("35"); break;
                                case 12: this.xrTableCell17.Text = string.Format("40"); break;
                                case 13: this.xrTableCell17.Text = string.Format("45"); break;
                                case 14: this.xrTableCell17.Text = string.Format("45"); break;
                                case 15: this.xrTableCell17.Text = string.Format("50"); break;
                                case 16: this.xrTableCell17.Text = string.Format("55"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("60"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                    }
                    catch (Exception) { ; }
                    #endregion
                }
                else
                {
                    #region 女
                    // The second group repeats the same four blocks with different values; it runs
                    // for every sex string other than "男".
                    try
                    {
                        // The source and target cells match the first group, so whichever group
                        // runs writes the same four converted cells.
                        double i1 = double.Parse(this.cellScore1.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 12 gives "80" against "65" in the matching first-group
                        // table; a raw 23 gives "120".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("35"); break;
                                case 1: this.xrTableCell10.Text = string.Format("35"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("55"); break;
                                case 7: this.xrTableCell10.Text = string.Format("60"); break;
                                case 8: this.xrTableCell10.Text = string.Format("65"); break;
                                case 9: this.xrTableCell10.Text = string.Format("65"); break;
                                case 10: this.xrTableCell10.Text = string.Format("70"); break;
                                case 11: this.xrTableCell10.Text = string.Format("75"); break;
                                case 12: this.xrTableCell10.Text = string.Format("80"); break;
                                case 13: this.xrTableCell10.Text = string.Format("80"); break;
                                case 14: this.xrTableCell10.Text = string.Format("85"); break;
                                case 15: this.xrTableCell10.Text = string.Format("90"); break;
                                case 16: this.xrTableCell10.Text = string.Format("90"); break;
                                case 17: this.xrTableCell10.Text = string.Format("95"); break;
                                case 18: this.xrTableCell10.Text = string.Format("100"); break;
                                case 19: this.xrTableCell10.Text = string.Format("105"); break;
                                case 20: this.xrTableCell10.Text = string.Format("105"); break;
                                case 21: this.xrTableCell10.Text = string.Format("110"); break;
                                case 22: this.xrTableCell10.Text = string.Format("115"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;

                            }
                        }
                        // For 20–29, a raw 12 gives "75" and cases 0 to 2 all give "40".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("40"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("55"); break;
                                case 7: this.xrTableCell10.Text = string.Format("60"); break;
                                case 8: this.xrTableCell10.Text = string.Format("60"); break;
                                case 9: this.xrTableCell10.Text = string.Format("65"); break;
                                case 10: this.xrTableCell10.Text = string.Format("70"); break;
                                case 11: this.xrTableCell10.Text = string.Format("70"); break;
                                case 12: this.xrTableCell10.Text = string.Format("75"); break;
                                case 13: this.xrTableCell10.Text = string.Format("80"); break;
                                case 14: this.xrTableCell10.Text = string.Format("80"); break;
                                case 15: this.xrTableCell10.Text = string.Format("85"); break;
                                case 16: this.xrTableCell10.Text = string.Format("90"); break;
                                case 17: this.xrTableCell10.Text = string.Format("90"); break;
                                case 18: this.xrTableCell10.Text = string.Format("95"); break;
                                case 19: this.xrTableCell10.Text = string.Format("100"); break;
                                case 20: this.xrTableCell10.Text = string.Format("105"); break;
                                case 21: this.xrTableCell10.Text = string.Format("105"); break;
                                case 22: this.xrTableCell10.Text = string.Format("110"); break;
                                case 23: this.xrTableCell10.Text = string.Format("115"); break;
                            }
                        }
                        // For 30–39, a raw 12 gives "75" and a raw 23 gives "105".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("45"); break;
                                case 3: this.xrTableCell10.Text = string.Format("45"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("50"); break;
                                case 6: this.xrTableCell10.Text = string.Format("55"); break;
                                case 7: this.xrTableCell10.Text = string.Format("60"); break;
                                case 8: this.xrTableCell10.Text = string.Format("60"); break;
                                case 9: this.xrTableCell10.Text = string.Format("65"); break;
                                case 10: this.xrTableCell10.Text = string.Format("65"); break;
                                case 11: this.xrTableCell10.Text = string.Format("70"); break;
                                case 12: this.xrTableCell10.Text = string.Format("75"); break;
                                case 13: this.xrTableCell10.Text = string.Format("75"); break;
                                case 14: this.xrTableCell10.Text = string.Format("80"); break;
                                case 15: this.xrTableCell10.Text = string.Format("80"); break;
                                case 16: this.xrTableCell10.Text = string.Format("85"); break;
                                case 17: this.xrTableCell10.Text = string.Format("90"); break;
                                case 18: this.xrTableCell10.Text = string.Format("90"); break;
                                case 19: this.xrTableCell10.Text = string.Format("95"); break;
                                case 20: this.xrTableCell10.Text = string.Format("95"); break;
                                case 21: this.xrTableCell10.Text = string.Format("100"); break;
                                case 22: this.xrTableCell10.Text = string.Format("105"); break;
                                case 23: this.xrTableCell10.Text = string.Format("105"); break;
                            }
                        }
                        // For 40–49, a raw 12 gives "85", and cases 20 to 23 all give "120".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("45"); break;
                                case 3: this.xrTableCell10.Text = string.Format("50"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("55"); break;
                                case 6: this.xrTableCell10.Text = string.Format("60"); break;
                                case 7: this.xrTableCell10.Text = string.Format("65"); break;
                                case 8: this.xrTableCell10.Text = string.Format("70"); break;
                                case 9: this.xrTableCell10.Text = string.Format("75"); break;
                                case 10: this.xrTableCell10.Text = string.Format("75"); break;
                                case 11: this.xrTableCell10.Text = string.Format("80"); break;
                                case 12: this.xrTableCell10.Text = string.Format("85"); break;
                                case 13: this.xrTableCell10.Text = string.Format("90"); break;
                                case 14: this.xrTableCell10.Text = string.Format("95"); break;
                                case 15: this.xrTableCell10.Text = string.Format("100"); break;
                                case 16: this.xrTableCell10.Text = string.Format("100"); break;
                                case 17: this.xrTableCell10.Text = string.Format("105"); break;
                                case 18: this.xrTableCell10.Text = string.Format("110"); break;
                                case 19: this.xrTableCell10.Text = string.Format("115"); break;
                                case 20: this.xrTableCell10.Text = string.Format("120"); break;
                                case 21: this.xrTableCell10.Text = string.Format("120"); break;
                                case 22: this.xrTableCell10.Text = string.Format("120"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;

                            }
                        }
                        // For 50–59, a raw 12 gives "80" and a raw 23 gives "120".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("45"); break;
                                case 3: this.xrTableCell10.Text = string.Format("50"); break;
                                case 4: this.xrTableCell10.Text = string.Format("50"); break;
                                case 5: this.xrTableCell10.Text = string.Format("55"); break;
                                case 6: this.xrTableCell10.Text = string.Format("60"); break;
                                case 7: this.xrTableCell10.Text = string.Format("60"); break;
                                case 8: this.xrTableCell10.Text = string.Format("65"); break;
                                case 9: this.xrTableCell10.Text = string.Format("70"); break;
                                case 10: this.xrTableCell10.Text = string.Format("70"); break;
                                case 11: this.xrTableCell10.Text = string.Format("75"); break;
                                case 12: this.xrTableCell10.Text = string.Format("80"); break;
                                case 13: this.xrTableCell10.Text = string.Format("80"); break;
                                case 14: this.xrTableCell10.Text = string.Format("85"); break;
                                case 15: this.xrTableCell10.Text = string.Format("90"); break;
                                case 16: this.xrTableCell10.Text = string.Format("95"); break;
                                case 17: this.xrTableCell10.Text = string.Format("95"); break;
                                case 18: this.xrTableCell10.Text = string.Format("100"); break;
                                case 19: this.xrTableCell10.Text = string.Format("105"); break;
                                case 20: this.xrTableCell10.Text = string.Format("105"); break;
                                case 21: this.xrTableCell10.Text = string.Format("110"); break;
                                case 22: this.xrTableCell10.Text = string.Format("115"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;
                            }
                        }
                        // For 60–1000, a raw 4 gives "55" where the 40–49 table gives "50"; a raw
                        // 12 gives "85" in both.
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell10.Text = string.Format("40"); break;
                                case 1: this.xrTableCell10.Text = string.Format("40"); break;
                                case 2: this.xrTableCell10.Text = string.Format("45"); break;
                                case 3: this.xrTableCell10.Text = string.Format("50"); break;
                                case 4: this.xrTableCell10.Text = string.Format("55"); break;
                                case 5: this.xrTableCell10.Text = string.Format("55"); break;
                                case 6: this.xrTableCell10.Text = string.Format("60"); break;
                                case 7: this.xrTableCell10.Text = string.Format("65"); break;
                                case 8: this.xrTableCell10.Text = string.Format("70"); break;
                                case 9: this.xrTableCell10.Text = string.Format("75"); break;
                                case 10: this.xrTableCell10.Text = string.Format("75"); break;
                                case 11: this.xrTableCell10.Text = string.Format("80"); break;
                                case 12: this.xrTableCell10.Text = string.Format("85"); break;
                                case 13: this.xrTableCell10.Text = string.Format("90"); break;
                                case 14: this.xrTableCell10.Text = string.Format("95"); break;
                                case 15: this.xrTableCell10.Text = string.Format("100"); break;
                                case 16: this.xrTableCell10.Text = string.Format("100"); break;
                                case 17: this.xrTableCell10.Text = string.Format("105"); break;
                                case 18: this.xrTableCell10.Text = string.Format("110"); break;
                                case 19: this.xrTableCell10.Text = string.Format("115"); break;
                                case 20: this.xrTableCell10.Text = string.Format("120"); break;
                                case 21: this.xrTableCell10.Text = string.Format("120"); break;
                                case 22: this.xrTableCell10.Text = string.Format("120"); break;
                                case 23: this.xrTableCell10.Text = string.Format("120"); break;

                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Second-group conversion of cellScore2 into xrTableCell12, cases 0 to 21.
                    try
                    {
                        double i1 = double.Parse(this.cellScore2.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 10 gives "50" and a raw 21 gives "80".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("30"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("35"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("40"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("45"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("50"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;

                            }
                        }
                        // For 20–29, a raw 10 gives "55"; cases 5 to 7 all give "45".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("35"); break;
                                case 1: this.xrTableCell12.Text = string.Format("35"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("40"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("45"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("60"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("65"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;
                            }
                        }
                        // For 30–39, a raw 5 gives "40" where the 20–29 table gives "45"; a raw 10
                        // gives "55".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("35"); break;
                                case 1: this.xrTableCell12.Text = string.Format("35"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("40"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("60"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;
                            }
                        }
                        // For 40–49, a raw 7 gives "50" and a raw 10 gives "55"; cases 20 and 21
                        // give "80".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("35"); break;
                                case 1: this.xrTableCell12.Text = string.Format("35"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("40"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("45"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("50"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("60"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("65"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("70"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("75"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("80"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;
                            }
                        }
                        // For 50–59, a raw 0 gives "30" and a raw 10 gives "55".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("60"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;
                            }
                        }
                        // For 60–1000, the table differs from the 50–59 one only at case 12, which
                        // gives "55" here and "60" there.
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell12.Text = string.Format("30"); break;
                                case 1: this.xrTableCell12.Text = string.Format("30"); break;
                                case 2: this.xrTableCell12.Text = string.Format("35"); break;
                                case 3: this.xrTableCell12.Text = string.Format("35"); break;
                                case 4: this.xrTableCell12.Text = string.Format("40"); break;
                                case 5: this.xrTableCell12.Text = string.Format("40"); break;
                                case 6: this.xrTableCell12.Text = string.Format("45"); break;
                                case 7: this.xrTableCell12.Text = string.Format("45"); break;
                                case 8: this.xrTableCell12.Text = string.Format("50"); break;
                                case 9: this.xrTableCell12.Text = string.Format("50"); break;
                                case 10: this.xrTableCell12.Text = string.Format("55"); break;
                                case 11: this.xrTableCell12.Text = string.Format("55"); break;
                                case 12: this.xrTableCell12.Text = string.Format("55"); break;
                                case 13: this.xrTableCell12.Text = string.Format("60"); break;
                                case 14: this.xrTableCell12.Text = string.Format("60"); break;
                                case 15: this.xrTableCell12.Text = string.Format("65"); break;
                                case 16: this.xrTableCell12.Text = string.Format("65"); break;
                                case 17: this.xrTableCell12.Text = string.Format("70"); break;
                                case 18: this.xrTableCell12.Text = string.Format("70"); break;
                                case 19: this.xrTableCell12.Text = string.Format("75"); break;
                                case 20: this.xrTableCell12.Text = string.Format("75"); break;
                                case 21: this.xrTableCell12.Text = string.Format("80"); break;
                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Second-group conversion of cellScore3 into xrTableCell16, cases 0 to 24.
                    try
                    {
                        double i1 = double.Parse(this.cellScore3.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 13 gives "50" and a raw 15 gives "55".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("25"); break;
                                case 1: this.xrTableCell16.Text = string.Format("25"); break;
                                case 2: this.xrTableCell16.Text = string.Format("30"); break;
                                case 3: this.xrTableCell16.Text = string.Format("30"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("40"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("50"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("55"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("65"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;

                            }
                        }
                        // For 20–29, a raw 7 gives "35" and a raw 15 gives "55".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("25"); break;
                                case 1: this.xrTableCell16.Text = string.Format("25"); break;
                                case 2: this.xrTableCell16.Text = string.Format("25"); break;
                                case 3: this.xrTableCell16.Text = string.Format("30"); break;
                                case 4: this.xrTableCell16.Text = string.Format("30"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("35"); break;
                                case 7: this.xrTableCell16.Text = string.Format("35"); break;
                                case 8: this.xrTableCell16.Text = string.Format("40"); break;
                                case 9: this.xrTableCell16.Text = string.Format("40"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("45"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("50"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("55"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("60"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("65"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;
                            }
                        }
                        // For 30–39, raw 0 to 2 give "30" and a raw 15 gives "55".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("30"); break;
                                case 1: this.xrTableCell16.Text = string.Format("30"); break;
                                case 2: this.xrTableCell16.Text = string.Format("30"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("35"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("55"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("65"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;
                            }
                        }
                        // For 40–49, a raw 15 gives "55", and cases 22 to 24 all give "70", the
                        // lowest top value of the third-block tables.
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("30"); break;
                                case 1: this.xrTableCell16.Text = string.Format("30"); break;
                                case 2: this.xrTableCell16.Text = string.Format("35"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("45"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("50"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("55"); break;
                                case 16: this.xrTableCell16.Text = string.Format("55"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("60"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("65"); break;
                                case 21: this.xrTableCell16.Text = string.Format("65"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("70"); break;
                                case 24: this.xrTableCell16.Text = string.Format("70"); break;
                            }
                        }
                        // For 50–59, a raw 15 gives "60" and a raw 24 gives "75".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("30"); break;
                                case 1: this.xrTableCell16.Text = string.Format("30"); break;
                                case 2: this.xrTableCell16.Text = string.Format("35"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("45"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("50"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("55"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;
                            }
                        }
                        // For 60–1000, a raw 10 gives "50" and a raw 15 gives "60".
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell16.Text = string.Format("30"); break;
                                case 1: this.xrTableCell16.Text = string.Format("30"); break;
                                case 2: this.xrTableCell16.Text = string.Format("30"); break;
                                case 3: this.xrTableCell16.Text = string.Format("35"); break;
                                case 4: this.xrTableCell16.Text = string.Format("35"); break;
                                case 5: this.xrTableCell16.Text = string.Format("40"); break;
                                case 6: this.xrTableCell16.Text = string.Format("40"); break;
                                case 7: this.xrTableCell16.Text = string.Format("40"); break;
                                case 8: this.xrTableCell16.Text = string.Format("45"); break;
                                case 9: this.xrTableCell16.Text = string.Format("45"); break;
                                case 10: this.xrTableCell16.Text = string.Format("50"); break;
                                case 11: this.xrTableCell16.Text = string.Format("50"); break;
                                case 12: this.xrTableCell16.Text = string.Format("50"); break;
                                case 13: this.xrTableCell16.Text = string.Format("55"); break;
                                case 14: this.xrTableCell16.Text = string.Format("55"); break;
                                case 15: this.xrTableCell16.Text = string.Format("60"); break;
                                case 16: this.xrTableCell16.Text = string.Format("60"); break;
                                case 17: this.xrTableCell16.Text = string.Format("60"); break;
                                case 18: this.xrTableCell16.Text = string.Format("65"); break;
                                case 19: this.xrTableCell16.Text = string.Format("65"); break;
                                case 20: this.xrTableCell16.Text = string.Format("70"); break;
                                case 21: this.xrTableCell16.Text = string.Format("70"); break;
                                case 22: this.xrTableCell16.Text = string.Format("70"); break;
                                case 23: this.xrTableCell16.Text = string.Format("75"); break;
                                case 24: this.xrTableCell16.Text = string.Format("75"); break;

                            }
                        }
                    }
                    catch (Exception) { ; }

                    // Second-group conversion of cellScore4 into xrTableCell17, cases 0 to 20.
                    try
                    {
                        double i1 = double.Parse(this.cellScore4.Text);
                        int i2 = (int)i1;

                        // For 0–19, a raw 10 gives "45" and a raw 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 19)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("20"); break;
                                case 1: this.xrTableCell17.Text = string.Format("20"); break;
                                case 2: this.xrTableCell17.Text = string.Format("25"); break;
                                case 3: this.xrTableCell17.Text = string.Format("25"); break;
                                case 4: this.xrTableCell17.Text = string.Format("30"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("35"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("40"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("45"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("50"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // For 20–29, a raw 10 gives "40" and a raw 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("15"); break;
                                case 1: this.xrTableCell17.Text = string.Format("15"); break;
                                case 2: this.xrTableCell17.Text = string.Format("20"); break;
                                case 3: this.xrTableCell17.Text = string.Format("25"); break;
                                case 4: this.xrTableCell17.Text = string.Format("25"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("30"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("35"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("40"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("50"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("55"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("60"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("65"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // For 30–39, a raw 10 gives "40" and a raw 20 gives "65".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("15"); break;
                                case 1: this.xrTableCell17.Text = string.Format("15"); break;
                                case 2: this.xrTableCell17.Text = string.Format("20"); break;
                                case 3: this.xrTableCell17.Text = string.Format("20"); break;
                                case 4: this.xrTableCell17.Text = string.Format("25"); break;
                                case 5: this.xrTableCell17.Text = string.Format("25"); break;
                                case 6: this.xrTableCell17.Text = string.Format("30"); break;
                                case 7: this.xrTableCell17.Text = string.Format("30"); break;
                                case 8: this.xrTableCell17.Text = string.Format("35"); break;
                                case 9: this.xrTableCell17.Text = string.Format("35"); break;
                                case 10: this.xrTableCell17.Text = string.Format("40"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("45"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("50"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("55"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("60"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("65"); break;
                            }
                        }
                        // For 40–49, a raw 0 gives "5", a raw 10 gives "35", and a raw 20 gives
                        // "65".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("5"); break;
                                case 1: this.xrTableCell17.Text = string.Format("5"); break;
                                case 2: this.xrTableCell17.Text = string.Format("10"); break;
                                case 3: this.xrTableCell17.Text = string.Format("15"); break;
                                case 4: this.xrTableCell17.Text = string.Format("15"); break;
                                case 5: this.xrTableCell17.Text = string.Format("20"); break;
                                case 6: this.xrTableCell17.Text = string.Format("25"); break;
                                case 7: this.xrTableCell17.Text = string.Format("25"); break;
                                case 8: this.xrTableCell17.Text = string.Format("30"); break;
                                case 9: this.xrTableCell17.Text = string.Format("30"); break;
                                case 10: this.xrTableCell17.Text = string.Format("35"); break;
                                case 11: this.xrTableCell17.Text = string.Format("40"); break;
                                case 12: this.xrTableCell17.Text = string.Format("40"); break;
                                case 13: this.xrTableCell17.Text = string.Format("45"); break;
                                case 14: this.xrTableCell17.Text = string.Format("50"); break;
                                case 15: this.xrTableCell17.Text = string.Format("50"); break;
                                case 16: this.xrTableCell17.Text = string.Format("55"); break;
                                case 17: this.xrTableCell17.Text = string.Format("55"); break;
                                case 18: this.xrTableCell17.Text = string.Format("60"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("65"); break;
                            }
                        }
                        // For 50–59, raw 0 to 2 give "20" and a raw 10 gives "40".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("20"); break;
                                case 1: this.xrTableCell17.Text = string.Format("20"); break;
                                case 2: this.xrTableCell17.Text = string.Format("20"); break;
                                case 3: this.xrTableCell17.Text = string.Format("25"); break;
                                case 4: this.xrTableCell17.Text = string.Format("25"); break;
                                case 5: this.xrTableCell17.Text = string.Format("30"); break;
                                case 6: this.xrTableCell17.Text = string.Format("30"); break;
                                case 7: this.xrTableCell17.Text = string.Format("35"); break;
                                case 8: this.xrTableCell17.Text = string.Format("35"); break;
                                case 9: this.xrTableCell17.Text = string.Format("40"); break;
                                case 10: this.xrTableCell17.Text = string.Format("40"); break;
                                case 11: this.xrTableCell17.Text = string.Format("45"); break;
                                case 12: this.xrTableCell17.Text = string.Format("45"); break;
                                case 13: this.xrTableCell17.Text = string.Format("50"); break;
                                case 14: this.xrTableCell17.Text = string.Format("50"); break;
                                case 15: this.xrTableCell17.Text = string.Format("55"); break;
                                case 16: this.xrTableCell17.Text = string.Format("55"); break;
                                case 17: this.xrTableCell17.Text = string.Format("60"); break;
                                case 18: this.xrTableCell17.Text = string.Format("60"); break;
                                case 19: this.xrTableCell17.Text = string.Format("65"); break;
                                case 20: this.xrTableCell17.Text = string.Format("65"); break;

                            }
                        }
                        // For 60–1000, a raw 10 gives "35" and a raw 20 gives "60".
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000)
                        {
                            switch (i2)
                            {
                                case 0: this.xrTableCell17.Text = string.Format("10"); break;
                                case 1: this.xrTableCell17.Text = string.Format("10"); break;
                                case 2: this.xrTableCell17.Text = string.Format("15"); break;
                                case 3: this.xrTableCell17.Text = string.Format("15"); break;
                                case 4: this.xrTableCell17.Text = string.Format("20"); break;
                                case 5: this.xrTableCell17.Text = string.Format("20"); break;
                                case 6: this.xrTableCell17.Text = string.Format("25"); break;
                                case 7: this.xrTableCell17.Text = string.Format("25"); break;
                                case 8: this.xrTableCell17.Text = string.Format("30"); break;
                                case 9: this.xrTableCell17.Text = string.Format("30"); break;
                                case 10: this.xrTableCell17.Text = string.Format("35"); break;
                                case 11: this.xrTableCell17.Text = string.Format("40"); break;
                                case 12: this.xrTableCell17.Text = string.Format("40"); break;
                                case 13: this.xrTableCell17.Text = string.Format("45"); break;
                                case 14: this.xrTableCell17.Text = string.Format("45"); break;
                                case 15: this.xrTableCell17.Text = string.Format("50"); break;
                                case 16: this.xrTableCell17.Text = string.Format("50"); break;
                                case 17: this.xrTableCell17.Text = string.Format("55"); break;
                                case 18: this.xrTableCell17.Text = string.Format("55"); break;
                                case 19: this.xrTableCell17.Text = string.Format("60"); break;
                                case 20: this.xrTableCell17.Text = string.Format("60"); break;
                            }
                        }
                    }
                    catch (Exception) { ; }
                    #endregion
                }

                // The key and value come back out of the table cells just written. double.Parse
                // accepts group separators, so the value equals tScore as long as the current
                // culture is unchanged between formatting and parsing.
                scoreList.Add(this.tableScore.Rows[0].Cells[i + 1].Text, double.Parse(this.tableScore.Rows[2].Cells[i + 1].Text));
                // Name matching ignores case, so "n" and "N" both count. A score named neither N
                // nor E feeds only the bar chart. If several scores share one of these names, the
                // last one in the list wins.
                if (score.Name.Equals("N", StringComparison.OrdinalIgnoreCase))
                {
                    // int.Parse, unlike the double.Parse above, rejects group separators, so this
                    // relies on the formatted T-score having none.
                    nScore = int.Parse(this.tableScore.Rows[2].Cells[i + 1].Text);
                }
                else if (score.Name.Equals("E", StringComparison.OrdinalIgnoreCase))
                {
                    eScore = int.Parse(this.tableScore.Rows[2].Cells[i + 1].Text);
                }

                // Uses the same test age, sex and T-score as the table, so the description always
                // matches the printed number.
                Score.Description description = score.GetScoreDescription(data.PatientEntity.GetTestAge(data.Modified), sex, tScore);
                // Scores without a description add nothing to the text, not even the blank line.
                if (description != null)
                {
                    // Each message is followed by two newlines, giving a blank line between
                    // descriptions.
                    builder.AppendFormat("{0}\n\n", description.Message);
                }
            }

            // The bar chart is drawn at 660 by 520 from every scoreList entry, keyed by the
            // "Title(Name)" header text.
            xrPictureBox1.Image = (System.Drawing.Image)ImageHelper.GetEpqsImage(660, 520, scoreList);
            // The second chart gets only the N and E T-scores. Either stays 0 when no score with
            // that name was found.
            xrPictureBox2.Image = (System.Drawing.Image)ImageHelper.GetNEImage(660, 520, nScore, eScore);

            // Puts the per-score descriptions into the label. The result-text section below
            // assigns the same label again.
            this.labelResultDescription.Text = builder.ToString();

            #region 结果描述

            // The result text is built from the four converted cells, not from the T-scores in
            // tableScore. These parses are not in a try, so each converted cell must hold integer
            // text by this point.
            string Result1Score = string.Empty;
            // int.Parse yields an integer, so comparing it with 61.5 is the same as testing 62 or
            // more: "60" adds nothing, and "65" adds the paragraph. Below 62 this part stays
            // empty.
            if (int.Parse(this.xrTableCell10.Text) >= 61.5)
            {
                Result1Score += "     P分高的成人：独身，不关心人。常有麻烦，在哪里都不合适。可能是残忍的，不人道的，缺乏同情心，感觉迟钝。对人抱敌意，即令是亲友也如此。进攻，即使是喜爱的人。喜欢一些古怪的不平常的事情，不惧安危。喜恶作剧，总要捣乱。\n\n";
            }

            // For xrTableCell12 the five tests below split all integers into ranges with no gap or
            // overlap: 38 or less, 39–43, 44–56, 57–61 and 62 or more. Each value therefore
            // appends exactly one piece.
            string Result3Score = string.Empty;
            // 62 or more; for example, a converted "75" takes this paragraph.
            if (int.Parse(this.xrTableCell12.Text) >= 61.5)
            {
                Result3Score += "     外向（典型型）：爱交际，喜参加联欢会，朋友多，需要有人同他谈话，不爱一人阅读和作研究，渴望兴奋的事，喜冒险，向外发展，行动受一时冲动影响。喜实际的工作，回答问题迅速，漫不经心，随和，乐观，喜欢谈笑，宁愿动而不愿静，倾向进攻。总的来说是情绪失控制的人，不是一个很踏实的人。\n\n";
            }
            // 38 or less; for example, "35" takes this paragraph.
            if ((int.Parse(this.xrTableCell12.Text) < 38.5))
            {
                Result3Score += "     内向（典型型）：安静，离群，内省，喜爱读书而不喜欢接触人。保守，与人保持一定距离（除非挚友），倾向于事前有计划，做事瞻前顾后，不凭一时冲动。不喜欢兴奋的事，日常生活有规律，严谨。很少进攻行为，多少有些悲观。踏实可靠。价值观念是以伦理作标准。\n\n";
            }
            // 44 to 56 appends a single space, so a middle value such as "50" leaves this part
            // with no paragraph.
            if ((int.Parse(this.xrTableCell12.Text) >= 43.3) && (int.Parse(this.xrTableCell12.Text) < 56.7))
            {
                Result3Score += " ";
            }
            // 39 to 43; "40" is the only multiple of five the tables produce in this range.
            if ((int.Parse(this.xrTableCell12.Text) >= 38.5) && (int.Parse(this.xrTableCell12.Text) < 43.3))
            {
                Result3Score += "     内向（倾向型）：安静，离群，内省，喜爱读书而不喜欢接触人。保守，与人保持一定距离（除非挚友），倾向于事前有计划，做事瞻前顾后，不凭一时冲动。不喜欢兴奋的事，日常生活有规律，严谨。很少进攻行为，多少有些悲观。踏实可靠。价值观念是以伦理作标准。\n\n";
            }
            // 57 to 61; "60" is the only multiple of five the tables produce in this range.
            if ((int.Parse(this.xrTableCell12.Text) >= 56.7) && (int.Parse(this.xrTableCell12.Text) < 61.5))
            {
                Result3Score += "     外向（倾向型）：爱交际，喜参加联欢会，朋友多，需要有人同他谈话，不爱一人阅读和作研究，渴望兴奋的事，喜冒险，向外发展，行动受一时冲动影响。喜实际的工作，回答问题迅速，漫不经心，随和，乐观，喜欢谈笑，宁愿动而不愿静，倾向进攻。总的来说是情绪失控制的人，不是一个很踏实的人。\n\n";
            }

            // xrTableCell16 uses the same five ranges as xrTableCell12: 38 or less, 39–43, 44–56,
            // 57–61, 62 or more.
            string Result2Score = string.Empty;
            // 62 or more; a converted "65" or higher lands here.
            if (int.Parse(this.xrTableCell16.Text) >= 61.5)
            {
                Result2Score += "     情绪不稳定（典型型）：焦虑，紧张，易怒，往往又有抑郁。睡眠不好，患有各种身心障碍。情绪过分，对各种刺激的反应过于强烈，情绪激发后又很难平复下来。由于强烈的情绪反应而影响了他的正常适应。不可理喻，有时走上危险道路。在与外向结合时，这种人是容易冒火的，和不休息的，以至激动，进攻。概括的说，是一个紧张的人，好抱偏见，以至错误。\n\n";
            }
            // 38 or less; "35" lands here.
            if ((int.Parse(this.xrTableCell16.Text) < 38.5))
            {
                Result2Score += "     情绪稳定（典型型）：倾向于情绪反应缓慢，弱，即使激起了情绪也很快平复下来。通常是平静的，即使生点气也是有节制的，并且不紧张。\n\n";
            }
            // 44 to 56 appends only a space, as for xrTableCell12.
            if ((int.Parse(this.xrTableCell16.Text) >= 43.3) && (int.Parse(this.xrTableCell16.Text) < 56.7))
            {
                Result2Score += " ";
            }
            // 39 to 43; "40" lands here.
            if ((int.Parse(this.xrTableCell16.Text) >= 38.5) && (int.Parse(this.xrTableCell16.Text) < 43.3))
            {
                Result2Score += "     情绪稳定（倾向型）：倾向于情绪反应缓慢，弱，即使激起了情绪也很快平复下来。通常是平静的，即使生点气也是有节制的，并且不紧张。\n\n";
            }
            // 57 to 61; "60" lands here.
            if ((int.Parse(this.xrTableCell16.Text) >= 56.7) && (int.Parse(this.xrTableCell16.Text) < 61.5))
            {
                Result2Score += "   情绪不稳定（倾向型）：焦虑，紧张，易怒，往往又有抑郁。睡眠不好，患有各种身心障碍。情绪过分，对各种刺激的反应过于强烈，情绪激发后又很难平复下来。由于强烈的情绪反应而影响了他的正常适应。不可理喻，有时走上危险道路。在与外向结合时，这种人是容易冒火的，和不休息的，以至激动，进攻。概括的说，是一个紧张的人，好抱偏见，以至错误。\n\n";
            }

            // Only one test is made for xrTableCell17: 62 or more adds the paragraph, and anything
            // lower leaves this part empty.
            string Result4 = string.Empty;
            if (int.Parse(this.xrTableCell17.Text) >= 61.5)
            {
                // Appended only for the top range; "65" triggers it and "60" does not.
                Result4 += "     L分高的成人：被试有掩饰倾向，测量结果肯能失真。\n\n";
            }

            // The order is xrTableCell10, xrTableCell12, xrTableCell16 then xrTableCell17. This
            // assignment replaces the label text built from the per-score descriptions.
            this.labelResultDescription.Text = Result1Score + Result3Score + Result2Score + Result4; 

            #endregion

            //PDF页脚
            OnSetReportFooter();
            #region Pdf文件设置

            // The options are set before ExportToPdf below, which produces the PDF.
            DevExpress.XtraPrinting.PdfExportOptions pdfOptions = ExportOptions.Pdf;
            // Compression and low JPEG quality keep the uploaded file small; the two chart images
            // are the main images written here.
            pdfOptions.Compressed = true;
            pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            // Semicolon-separated font names that the exporter leaves out of the PDF rather than
            // embedding.
            pdfOptions.NeverEmbeddedFonts = "Tahoma;Courier New";
            // Application, author, keywords and subject are blanked so the file carries none of
            // them.
            pdfOptions.DocumentOptions.Application = string.Empty;
            pdfOptions.DocumentOptions.Author = string.Empty;
            pdfOptions.DocumentOptions.Keywords = string.Empty;
            pdfOptions.DocumentOptions.Subject = string.Empty;
            // This title is the same literal used as the names value in the pdf_lists lookup and
            // insert below. Changing one without the others would make the lookup miss existing
            // rows.
            pdfOptions.DocumentOptions.Title = "艾森克人格问卷-成人结果报告单";
            // The page range is left as an empty string.
            pdfOptions.PageRange = string.Empty;
            #endregion

            // The server address comes from Resources\DataConn.xml under the application's startup
            // folder. A missing file makes Load throw, and nothing here catches it.
            System.Xml.XmlDocument xx = new System.Xml.XmlDocument();
            xx.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");
            // Selects the first sqlconn element anywhere in the document whose name attribute is
            // "sql". If none exists, node is null and the next line throws.
            System.Xml.XmlNode node = xx.SelectSingleNode("//sqlconn[@name='sql']");
            // The conn attribute is used below as the host part of two http URLs, for the upload
            // page and for the stored file link.
            string serip = node.Attributes["conn"].Value;
            // Used only for the Patient queries and the pdf_lists update or insert at the end.
            Torvivan.DataAccess dataAccess = new Torvivan.DataAccess();
            // File name: patient number, patient name and the logged-in user's full name joined by
            // underscores, then the long date and short time with colons turned into hyphens, then
            // ".pdf". The date and time follow the current culture, with no separator between
            // them; a time shown as "14:05" becomes "14-05".
            string da = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";
            // The report is written under Resources\webdata in the startup folder; that folder
            // must already exist for the export to succeed.
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + da);
            // The public link reuses the same file name under /webdata/ on the configured host,
            // inserted as-is without URL encoding.
            string datacl = "http://" + serip + "/webdata/" + da;
            // Posts the local file to updatas.aspx on the configured host. The database steps
            // below run only after it reports success.
            if (!uploadFileByHttp("http://" + serip + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\Resources\\webdata\\" + da))
            {
                // Leaving here keeps the local PDF but records nothing in pdf_lists.
                return;
            }
            // Reads the patient's jiuzhenkahao from the first matching Patient row. Rows[0] throws
            // when no row matches, and that exception is not caught.
            string jiuzhenkahao = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            // Runs the same Patient query a second time to read ks_num from the first row.
            string ks_num = dataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + SqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();
            int pid;
            try
            {
                // Looks for an existing pdf_lists row for this report title, patient number and
                // test date; the date is cellTestDate reparsed and written in short format.
                // Rows[0] throws when none matches, sending control to the catch. Any other
                // failure in this block, such as an unparsable test date or a failed update, also
                // leads to the catch.
                pid = Convert.ToInt32(dataAccess.tcdataTable("select * from [pdf_lists] where names ='艾森克人格问卷-成人结果报告单' and user_id ='" + SqlText(data.PatientEntity.PatientNumber) + "' and times='" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                // Only the urls column is changed, so a re-exported report replaces the link in
                // the existing row instead of adding a second row.
                dataAccess.Update("update [pdf_lists] set urls = '" + SqlText(datacl) + "' where pid = " + pid + "");
                // Leaving here skips the inserts below.
                return;
            }
            catch
            {
                // Adds a row with the report title, patient number and name, the logged-in user's
                // id and full name, the test date in short format, the file link, and the two
                // Patient values. Every text value goes through SqlText; the date string does not.
                dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('艾森克人格问卷-成人结果报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(this.cellTestDate.Text).ToShortDateString() + "','" + SqlText(datacl) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
                // Leaving here keeps the statement below from running after an insert.
                return;
            }
            // Not reached, because both the update path and the catch above return first.
            // It would add one more row with the same values, except that times holds DateTime.Now in
            // the current culture's long date format rather than the test date in short format.
            dataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('艾森克人格问卷-成人结果报告单','" + SqlText(data.PatientEntity.PatientNumber) + "','" + SqlText(data.PatientEntity.PatientName) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + SqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Now.ToLongDateString() + "','" + SqlText(datacl) + "','" + SqlText(jiuzhenkahao) + "','" + SqlText(ks_num) + "')");
        }

        /// <summary>
        /// Prepares a string for embedding inside single-quoted SQL text by doubling each
        /// apostrophe: "O'Brien" becomes "O''Brien". A null input comes back as null, which string
        /// concatenation turns into nothing, so the SQL gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            // Only the single quote is changed; every other character passes through as is.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
