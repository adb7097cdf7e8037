/*
 * Fills in the personality report body, sets up its PDF export, then publishes the PDF and records
 * where it lives. For each assessment score it writes the title, raw score and TScore into
 * tableScore and collects the TScore by title for a chart. In the same pass it converts the
 * numbers in cellScore1 to cellScore4 into xrTableCell10, xrTableCell12, xrTableCell16 and
 * xrTableCell17, using fixed tables chosen by the patient's sex and by the integer parsed from
 * PatientEntity.Address. After the loop, those four cells drive two charts and the P, E, N and L
 * interpretation text. The report is then exported to a PDF file and uploaded over HTTP. Only if
 * the upload succeeds is its URL written to the pdf_lists table, by updating a matching row or
 * inserting a new one.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Symptom.Reports {
    public partial class Epq2Report : ReportBase {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL string literal by doubling each apostrophe.
        /// Every patient, user and URL value that the method splices into its SQL text passes
        /// through here.
        /// </summary>
        private static string EscapeSqlText(string value) {
            // A null input returns null, and concatenating null into a C# string adds nothing, so
            // the literal becomes ''. For example, O'Neil becomes O''Neil, which the SQL parser
            // reads back as O'Neil. An empty string comes back unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs in a fixed order: the per-score loop fills the table and the four converted cells,
        /// the band checks read those cells, and then the PDF is exported, uploaded and registered
        /// in the database. Each later step depends on text written by an earlier one. Because of
        /// that, moving the band checks before the loop, or the database writes before the upload,
        /// changes what ends up in the report and in pdf_lists.
        /// </summary>
        protected override void OnSetReportBody(Data.DataModel.TestOfPatient data, Common.AssessmentInfo assessment) {
            // Resolves the patient's stored sex key to its display text through the shared
            // dictionary instance. That text is used both for the TScore and description lookups
            // and for the comparison against "男" that chooses which set of conversion tables runs
            // below.
            string sex = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(
                data.PatientEntity.Sex).ValueAsString;
            // Maps each score column's header text, in the form Title(Name), to the TScore shown
            // in that column. It is later handed to GetEpqsImage to draw the first chart. Two
            // scores with the same header text would make Add throw and end the method.
            Dictionary<string, double> dic = new Dictionary<string, double>();
            // Gathers each non-null score description message, each followed by two newlines, in
            // score order.
            StringBuilder stringBuilder = new StringBuilder();
            // Hold the TScores of the scores named N and E for the second chart. Each stays 0 when
            // no score with that name is found in the loop.
            int neoE = 0, neoN = 0;
            // Score i is written into column i + 1 of tableScore, so column 0 of each row is never
            // touched by this loop. The conversion blocks inside the loop read only the report
            // cells and the patient, not the current score, so each pass rewrites the four
            // converted cells from the same inputs.
            for (int i = 0; i < assessment.Scores.Count; i++) {
                // The as-cast yields null if the list item is not the test-specific Score type,
                // and the next line then throws a NullReferenceException. The cast is what makes
                // GetTScore, Title and GetScoreDescription reachable.
                Symptom.Tests.TestEPQ2.Assessment.Score score = assessment.Scores[i]
                    as Symptom.Tests.TestEPQ2.Assessment.Score;
                // Computes the score from the patient's age at data.Modified and the sex text. The
                // same age and sex are passed again to GetScoreDescription, so both reads agree.
                int TScore = score.GetTScore(data.PatientEntity.GetTestAge(data.Modified), sex);
                // Writes the header as the title followed by the name in parentheses. A score
                // titled X with name E shows as X(E). This header text becomes the key in dic.
                tableScore.Rows[0].Cells[i + 1].Text = string.Format("{0}({1})",
                    score.Title, score.Name);
                // Reads the raw score through the base list item rather than the cast one. The
                // "N0" format rounds it to a whole number with group separators, so 12.6 is shown
                // as 13.
                tableScore.Rows[1].Cells[i + 1].Text = assessment.Scores[i].GetScore().ToString("N0");
                // The TScore is written with "N0". Later lines parse this exact text back with
                // double.Parse and int.Parse, which works without trouble while the value has no
                // group separator, that is, below 1000 in magnitude.
                tableScore.Rows[2].Cells[i + 1].Text = TScore.ToString("N0");
                // Only the exact text "男" selects the first set of tables. Any other sex text
                // takes the else branch, which uses fewer, wider Address ranges.
                if (sex.ToString().Equals("男")) {
                    // Each of the four conversions sits in its own try with an empty catch. A
                    // failed parse, or any other exception inside one block, leaves that target
                    // cell with its previous text and moves on to the next conversion.
                    try {
                        // cellScore1 is a report cell. Its current text is parsed with the current
                        // culture, and text that is not a number throws here and skips the whole
                        // cellScore1 conversion.
                        double cellscore1 = double.Parse(cellScore1.Text);
                        // The cast truncates toward zero, so 12.9 becomes 12 and -0.5 becomes 0.
                        // Only whole values that match a case below change the cell.
                        int cs = (int)cellscore1;
                        // Address is parsed again for every comparison in these blocks.
                        // Non-numeric text throws a FormatException, which the surrounding catch
                        // swallows. Values 0 to 7 inclusive all share this one table.
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 7) {
                            // cs values outside 0 to 19 match no case and leave xrTableCell10 as
                            // it was. Because the Address checks are separate ifs over disjoint
                            // values, at most one table writes to the cell.
                            switch (cs) {
                                // string.Format with no placeholders returns its argument
                                // unchanged, so each case simply assigns a fixed text to the cell.
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("55"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                // Example: with Address 5 and cellScore1 showing 11, the first
                                // range matches and xrTableCell10 becomes "70".
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("75"); break;
                                case 13: xrTableCell10.Text = string.Format("80"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("90"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                                case 18: xrTableCell10.Text = string.Format("90"); break;
                                case 19: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 8 has its own table covering cs 0 to 17. With this Address, cs
                        // 18 or 19 leaves xrTableCell10 unchanged. Example: cs 4 gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 8) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("40"); break;
                                case 1: xrTableCell10.Text = string.Format("40"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("50"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("55"); break;
                                case 7: xrTableCell10.Text = string.Format("60"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("70"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("75"); break;
                                case 13: xrTableCell10.Text = string.Format("80"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("90"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 9 table, cs 0 to 17. Example: cs 13 gives "75".
                        if (int.Parse(data.PatientEntity.Address) == 9) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("40"); break;
                                case 1: xrTableCell10.Text = string.Format("40"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("50"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("55"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("70"); break;
                                case 13: xrTableCell10.Text = string.Format("75"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("80"); break;
                                case 16: xrTableCell10.Text = string.Format("85"); break;
                                case 17: xrTableCell10.Text = string.Format("85"); break;
                            }
                        }
                        // Address 10 table, cs 0 to 17. Example: cs 16 gives "90", and cs 0 to 2
                        // all give "40".
                        if (int.Parse(data.PatientEntity.Address) == 10) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("40"); break;
                                case 1: xrTableCell10.Text = string.Format("40"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("50"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("55"); break;
                                case 7: xrTableCell10.Text = string.Format("60"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("70"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("75"); break;
                                case 13: xrTableCell10.Text = string.Format("80"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("90"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 11 table, cs 0 to 17. Example: cs 5 gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 11) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("40"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("50"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("75"); break;
                                case 13: xrTableCell10.Text = string.Format("75"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("85"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 12 table, cs 0 to 17. Example: cs 9 gives "60", while the
                        // Address 11 table gives "65" for the same cs.
                        if (int.Parse(data.PatientEntity.Address) == 12) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("40"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("50"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("60"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("70"); break;
                                case 13: xrTableCell10.Text = string.Format("75"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("85"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 13 table, cs 0 to 17. Example: cs 17 gives "85", and the highest
                        // text this table can produce is "85".
                        if (int.Parse(data.PatientEntity.Address) == 13) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("50"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("60"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("65"); break;
                                case 12: xrTableCell10.Text = string.Format("70"); break;
                                case 13: xrTableCell10.Text = string.Format("75"); break;
                                case 14: xrTableCell10.Text = string.Format("75"); break;
                                case 15: xrTableCell10.Text = string.Format("80"); break;
                                case 16: xrTableCell10.Text = string.Format("80"); break;
                                case 17: xrTableCell10.Text = string.Format("85"); break;
                            }
                        }
                        // Address 14 table, cs 0 to 17. Example: cs 2 gives "35", because here cs
                        // 0 to 2 all map to "35".
                        if (int.Parse(data.PatientEntity.Address) == 14) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("35"); break;
                                case 3: xrTableCell10.Text = string.Format("40"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("50"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("60"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("70"); break;
                                case 13: xrTableCell10.Text = string.Format("75"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("85"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                        // Address 15 table, cs 0 to 17. Example: cs 6 gives "55". Address values
                        // above 15, or below 0, match no cellScore1 table in this branch.
                        if (int.Parse(data.PatientEntity.Address) == 15) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("45"); break;
                                case 5: xrTableCell10.Text = string.Format("50"); break;
                                case 6: xrTableCell10.Text = string.Format("55"); break;
                                case 7: xrTableCell10.Text = string.Format("55"); break;
                                case 8: xrTableCell10.Text = string.Format("60"); break;
                                case 9: xrTableCell10.Text = string.Format("65"); break;
                                case 10: xrTableCell10.Text = string.Format("65"); break;
                                case 11: xrTableCell10.Text = string.Format("70"); break;
                                case 12: xrTableCell10.Text = string.Format("75"); break;
                                case 13: xrTableCell10.Text = string.Format("80"); break;
                                case 14: xrTableCell10.Text = string.Format("80"); break;
                                case 15: xrTableCell10.Text = string.Format("85"); break;
                                case 16: xrTableCell10.Text = string.Format("90"); break;
                                case 17: xrTableCell10.Text = string.Format("90"); break;
                            }
                        }
                    }
                    catch (Exception eep1) { }
                    // Converts cellScore2 into xrTableCell12. In this branch only Address 7 to 15
                    // have tables, so Address 0 to 6 leaves xrTableCell12 unchanged even though
                    // those values had a cellScore1 table.
                    try {
                        // A parse failure here abandons only the cellScore2 conversion. The
                        // cellScore1 result above has already been written.
                        double cellscore2 = double.Parse(cellScore2.Text);
                        int cs = (int)cellscore2;
                        // Address 7 table, cs 0 to 24. Example: cs 0 gives "15" and cs 24 gives
                        // "70".
                        if (int.Parse(data.PatientEntity.Address) == 7) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("15"); break;
                                case 1: xrTableCell12.Text = string.Format("15"); break;
                                case 2: xrTableCell12.Text = string.Format("15"); break;
                                case 3: xrTableCell12.Text = string.Format("20"); break;
                                case 4: xrTableCell12.Text = string.Format("20"); break;
                                case 5: xrTableCell12.Text = string.Format("25"); break;
                                case 6: xrTableCell12.Text = string.Format("25"); break;
                                case 7: xrTableCell12.Text = string.Format("30"); break;
                                case 8: xrTableCell12.Text = string.Format("30"); break;
                                case 9: xrTableCell12.Text = string.Format("35"); break;
                                case 10: xrTableCell12.Text = string.Format("35"); break;
                                case 11: xrTableCell12.Text = string.Format("40"); break;
                                case 12: xrTableCell12.Text = string.Format("40"); break;
                                case 13: xrTableCell12.Text = string.Format("45"); break;
                                case 14: xrTableCell12.Text = string.Format("45"); break;
                                case 15: xrTableCell12.Text = string.Format("50"); break;
                                case 16: xrTableCell12.Text = string.Format("50"); break;
                                case 17: xrTableCell12.Text = string.Format("55"); break;
                                case 18: xrTableCell12.Text = string.Format("55"); break;
                                case 19: xrTableCell12.Text = string.Format("60"); break;
                                case 20: xrTableCell12.Text = string.Format("60"); break;
                                case 21: xrTableCell12.Text = string.Format("65"); break;
                                case 22: xrTableCell12.Text = string.Format("65"); break;
                                case 23: xrTableCell12.Text = string.Format("70"); break;
                                case 24: xrTableCell12.Text = string.Format("70"); break;
                            }
                        }
                        // Address 8 table, cs 0 to 24. Example: cs 12 gives "35".
                        if (int.Parse(data.PatientEntity.Address) == 8) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("10"); break;
                                case 1: xrTableCell12.Text = string.Format("10"); break;
                                case 2: xrTableCell12.Text = string.Format("15"); break;
                                case 3: xrTableCell12.Text = string.Format("15"); break;
                                case 4: xrTableCell12.Text = string.Format("20"); break;
                                case 5: xrTableCell12.Text = string.Format("20"); break;
                                case 6: xrTableCell12.Text = string.Format("25"); break;
                                case 7: xrTableCell12.Text = string.Format("25"); break;
                                case 8: xrTableCell12.Text = string.Format("30"); break;
                                case 9: xrTableCell12.Text = string.Format("30"); break;
                                case 10: xrTableCell12.Text = string.Format("35"); break;
                                case 11: xrTableCell12.Text = string.Format("35"); break;
                                case 12: xrTableCell12.Text = string.Format("35"); break;
                                case 13: xrTableCell12.Text = string.Format("40"); break;
                                case 14: xrTableCell12.Text = string.Format("40"); break;
                                case 15: xrTableCell12.Text = string.Format("45"); break;
                                case 16: xrTableCell12.Text = string.Format("45"); break;
                                case 17: xrTableCell12.Text = string.Format("50"); break;
                                case 18: xrTableCell12.Text = string.Format("50"); break;
                                case 19: xrTableCell12.Text = string.Format("55"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("60"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 9 table, cs 0 to 24. Example: cs 0 gives "0". A cell reading "0"
                        // still parses for the band checks further down.
                        if (int.Parse(data.PatientEntity.Address) == 9) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("5"); break;
                                case 3: xrTableCell12.Text = string.Format("10"); break;
                                case 4: xrTableCell12.Text = string.Format("10"); break;
                                case 5: xrTableCell12.Text = string.Format("15"); break;
                                case 6: xrTableCell12.Text = string.Format("15"); break;
                                case 7: xrTableCell12.Text = string.Format("20"); break;
                                case 8: xrTableCell12.Text = string.Format("25"); break;
                                case 9: xrTableCell12.Text = string.Format("25"); break;
                                case 10: xrTableCell12.Text = string.Format("30"); break;
                                case 11: xrTableCell12.Text = string.Format("30"); break;
                                case 12: xrTableCell12.Text = string.Format("35"); break;
                                case 13: xrTableCell12.Text = string.Format("40"); break;
                                case 14: xrTableCell12.Text = string.Format("40"); break;
                                case 15: xrTableCell12.Text = string.Format("45"); break;
                                case 16: xrTableCell12.Text = string.Format("45"); break;
                                case 17: xrTableCell12.Text = string.Format("50"); break;
                                case 18: xrTableCell12.Text = string.Format("55"); break;
                                case 19: xrTableCell12.Text = string.Format("55"); break;
                                case 20: xrTableCell12.Text = string.Format("60"); break;
                                case 21: xrTableCell12.Text = string.Format("60"); break;
                                case 22: xrTableCell12.Text = string.Format("65"); break;
                                case 23: xrTableCell12.Text = string.Format("75"); break;
                                case 24: xrTableCell12.Text = string.Format("70"); break;
                            }
                        }
                        // Address 10 table, cs 0 to 24. Example: cs 14 gives "40".
                        if (int.Parse(data.PatientEntity.Address) == 10) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("5"); break;
                                case 3: xrTableCell12.Text = string.Format("5"); break;
                                case 4: xrTableCell12.Text = string.Format("10"); break;
                                case 5: xrTableCell12.Text = string.Format("15"); break;
                                case 6: xrTableCell12.Text = string.Format("15"); break;
                                case 7: xrTableCell12.Text = string.Format("20"); break;
                                case 8: xrTableCell12.Text = string.Format("20"); break;
                                case 9: xrTableCell12.Text = string.Format("25"); break;
                                case 10: xrTableCell12.Text = string.Format("25"); break;
                                case 11: xrTableCell12.Text = string.Format("30"); break;
                                case 12: xrTableCell12.Text = string.Format("30"); break;
                                case 13: xrTableCell12.Text = string.Format("35"); break;
                                case 14: xrTableCell12.Text = string.Format("40"); break;
                                case 15: xrTableCell12.Text = string.Format("40"); break;
                                case 16: xrTableCell12.Text = string.Format("45"); break;
                                case 17: xrTableCell12.Text = string.Format("45"); break;
                                case 18: xrTableCell12.Text = string.Format("50"); break;
                                case 19: xrTableCell12.Text = string.Format("50"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("55"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 11 table, cs 0 to 24. cs 0 to 4 all give "0", and cs 5 gives
                        // "5".
                        if (int.Parse(data.PatientEntity.Address) == 11) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("0"); break;
                                case 3: xrTableCell12.Text = string.Format("0"); break;
                                case 4: xrTableCell12.Text = string.Format("0"); break;
                                case 5: xrTableCell12.Text = string.Format("5"); break;
                                case 6: xrTableCell12.Text = string.Format("5"); break;
                                case 7: xrTableCell12.Text = string.Format("10"); break;
                                case 8: xrTableCell12.Text = string.Format("15"); break;
                                case 9: xrTableCell12.Text = string.Format("15"); break;
                                case 10: xrTableCell12.Text = string.Format("20"); break;
                                case 11: xrTableCell12.Text = string.Format("25"); break;
                                case 12: xrTableCell12.Text = string.Format("25"); break;
                                case 13: xrTableCell12.Text = string.Format("30"); break;
                                case 14: xrTableCell12.Text = string.Format("35"); break;
                                case 15: xrTableCell12.Text = string.Format("35"); break;
                                case 16: xrTableCell12.Text = string.Format("40"); break;
                                case 17: xrTableCell12.Text = string.Format("45"); break;
                                case 18: xrTableCell12.Text = string.Format("45"); break;
                                case 19: xrTableCell12.Text = string.Format("50"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("55"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 12 table, cs 0 to 24. Example: cs 6 gives "10".
                        if (int.Parse(data.PatientEntity.Address) == 12) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("0"); break;
                                case 3: xrTableCell12.Text = string.Format("5"); break;
                                case 4: xrTableCell12.Text = string.Format("5"); break;
                                case 5: xrTableCell12.Text = string.Format("5"); break;
                                case 6: xrTableCell12.Text = string.Format("10"); break;
                                case 7: xrTableCell12.Text = string.Format("15"); break;
                                case 8: xrTableCell12.Text = string.Format("15"); break;
                                case 9: xrTableCell12.Text = string.Format("20"); break;
                                case 10: xrTableCell12.Text = string.Format("20"); break;
                                case 11: xrTableCell12.Text = string.Format("25"); break;
                                case 12: xrTableCell12.Text = string.Format("30"); break;
                                case 13: xrTableCell12.Text = string.Format("30"); break;
                                case 14: xrTableCell12.Text = string.Format("35"); break;
                                case 15: xrTableCell12.Text = string.Format("35"); break;
                                case 16: xrTableCell12.Text = string.Format("40"); break;
                                case 17: xrTableCell12.Text = string.Format("45"); break;
                                case 18: xrTableCell12.Text = string.Format("45"); break;
                                case 19: xrTableCell12.Text = string.Format("50"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("55"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("60"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 13 table, cs 0 to 24. Example: cs 15 gives "40".
                        if (int.Parse(data.PatientEntity.Address) == 13) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("0"); break;
                                case 3: xrTableCell12.Text = string.Format("5"); break;
                                case 4: xrTableCell12.Text = string.Format("5"); break;
                                case 5: xrTableCell12.Text = string.Format("5"); break;
                                case 6: xrTableCell12.Text = string.Format("10"); break;
                                case 7: xrTableCell12.Text = string.Format("15"); break;
                                case 8: xrTableCell12.Text = string.Format("15"); break;
                                case 9: xrTableCell12.Text = string.Format("20"); break;
                                case 10: xrTableCell12.Text = string.Format("20"); break;
                                case 11: xrTableCell12.Text = string.Format("25"); break;
                                case 12: xrTableCell12.Text = string.Format("30"); break;
                                case 13: xrTableCell12.Text = string.Format("30"); break;
                                case 14: xrTableCell12.Text = string.Format("35"); break;
                                case 15: xrTableCell12.Text = string.Format("40"); break;
                                case 16: xrTableCell12.Text = string.Format("40"); break;
                                case 17: xrTableCell12.Text = string.Format("45"); break;
                                case 18: xrTableCell12.Text = string.Format("50"); break;
                                case 19: xrTableCell12.Text = string.Format("50"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("55"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 14 table, cs 0 to 24. Example: cs 21 gives "60".
                        if (int.Parse(data.PatientEntity.Address) == 14) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("0"); break;
                                case 1: xrTableCell12.Text = string.Format("0"); break;
                                case 2: xrTableCell12.Text = string.Format("0"); break;
                                case 3: xrTableCell12.Text = string.Format("5"); break;
                                case 4: xrTableCell12.Text = string.Format("5"); break;
                                case 5: xrTableCell12.Text = string.Format("10"); break;
                                case 6: xrTableCell12.Text = string.Format("15"); break;
                                case 7: xrTableCell12.Text = string.Format("15"); break;
                                case 8: xrTableCell12.Text = string.Format("20"); break;
                                case 9: xrTableCell12.Text = string.Format("20"); break;
                                case 10: xrTableCell12.Text = string.Format("25"); break;
                                case 11: xrTableCell12.Text = string.Format("30"); break;
                                case 12: xrTableCell12.Text = string.Format("30"); break;
                                case 13: xrTableCell12.Text = string.Format("35"); break;
                                case 14: xrTableCell12.Text = string.Format("35"); break;
                                case 15: xrTableCell12.Text = string.Format("40"); break;
                                case 16: xrTableCell12.Text = string.Format("45"); break;
                                case 17: xrTableCell12.Text = string.Format("45"); break;
                                case 18: xrTableCell12.Text = string.Format("50"); break;
                                case 19: xrTableCell12.Text = string.Format("50"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("60"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                        // Address 15 table, cs 0 to 24. Example: cs 16 gives "45", the same text
                        // as cs 14 and 15.
                        if (int.Parse(data.PatientEntity.Address) == 15) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("10"); break;
                                case 1: xrTableCell12.Text = string.Format("10"); break;
                                case 2: xrTableCell12.Text = string.Format("15"); break;
                                case 3: xrTableCell12.Text = string.Format("15"); break;
                                case 4: xrTableCell12.Text = string.Format("20"); break;
                                case 5: xrTableCell12.Text = string.Format("20"); break;
                                case 6: xrTableCell12.Text = string.Format("25"); break;
                                case 7: xrTableCell12.Text = string.Format("25"); break;
                                case 8: xrTableCell12.Text = string.Format("30"); break;
                                case 9: xrTableCell12.Text = string.Format("30"); break;
                                case 10: xrTableCell12.Text = string.Format("35"); break;
                                case 11: xrTableCell12.Text = string.Format("35"); break;
                                case 12: xrTableCell12.Text = string.Format("40"); break;
                                case 13: xrTableCell12.Text = string.Format("40"); break;
                                case 14: xrTableCell12.Text = string.Format("45"); break;
                                case 15: xrTableCell12.Text = string.Format("45"); break;
                                case 16: xrTableCell12.Text = string.Format("45"); break;
                                case 17: xrTableCell12.Text = string.Format("50"); break;
                                case 18: xrTableCell12.Text = string.Format("50"); break;
                                case 19: xrTableCell12.Text = string.Format("55"); break;
                                case 20: xrTableCell12.Text = string.Format("55"); break;
                                case 21: xrTableCell12.Text = string.Format("60"); break;
                                case 22: xrTableCell12.Text = string.Format("60"); break;
                                case 23: xrTableCell12.Text = string.Format("65"); break;
                                case 24: xrTableCell12.Text = string.Format("65"); break;
                            }
                        }
                    }
                    catch (Exception eep2) { }
                    // Converts cellScore3 into xrTableCell16, again only for Address 7 to 15 in
                    // this branch, with cs 0 to 23.
                    try {
                        double cellscore3 = double.Parse(cellScore3.Text);
                        int cs = (int)cellscore3;
                        // Address 7 table. Example: cs 8 gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 7) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("40"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("55"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("60"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("65"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("75"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("80"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("85"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        // Address 8 table. Example: cs 22 gives "90".
                        if (int.Parse(data.PatientEntity.Address) == 8) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("40"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("45"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("50"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("55"); break;
                                case 9: xrTableCell16.Text = string.Format("55"); break;
                                case 10: xrTableCell16.Text = string.Format("60"); break;
                                case 11: xrTableCell16.Text = string.Format("60"); break;
                                case 12: xrTableCell16.Text = string.Format("65"); break;
                                case 13: xrTableCell16.Text = string.Format("65"); break;
                                case 14: xrTableCell16.Text = string.Format("70"); break;
                                case 15: xrTableCell16.Text = string.Format("70"); break;
                                case 16: xrTableCell16.Text = string.Format("75"); break;
                                case 17: xrTableCell16.Text = string.Format("75"); break;
                                case 18: xrTableCell16.Text = string.Format("80"); break;
                                case 19: xrTableCell16.Text = string.Format("80"); break;
                                case 20: xrTableCell16.Text = string.Format("85"); break;
                                case 21: xrTableCell16.Text = string.Format("85"); break;
                                case 22: xrTableCell16.Text = string.Format("90"); break;
                                case 23: xrTableCell16.Text = string.Format("90"); break;
                            }
                        }
                        // Address 9 table. Example: cs 9 gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 9) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("75"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("80"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        // Address 10 table. Example: cs 20 gives "75".
                        if (int.Parse(data.PatientEntity.Address) == 10) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("40"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("55"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("75"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("75"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("80"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        // Address 11 table. Example: cs 7 gives "45", where the Address 12 table
                        // gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 11) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("45"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("75"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("80"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        // Address 12 table. Example: cs 18 gives "70". The Address 13 table below
                        // has the same case values.
                        if (int.Parse(data.PatientEntity.Address) == 12) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("75"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("80"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        if (int.Parse(data.PatientEntity.Address) == 13) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("75"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("80"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                        // Address 14 table. Example: cs 3 gives "35", since cs 0 to 3 all map to
                        // "35" here.
                        if (int.Parse(data.PatientEntity.Address) == 14) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("35"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("40"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("45"); break;
                                case 8: xrTableCell16.Text = string.Format("45"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("50"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("55"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("60"); break;
                                case 15: xrTableCell16.Text = string.Format("60"); break;
                                case 16: xrTableCell16.Text = string.Format("65"); break;
                                case 17: xrTableCell16.Text = string.Format("65"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("70"); break;
                                case 20: xrTableCell16.Text = string.Format("70"); break;
                                case 21: xrTableCell16.Text = string.Format("75"); break;
                                case 22: xrTableCell16.Text = string.Format("75"); break;
                                case 23: xrTableCell16.Text = string.Format("80"); break;
                            }
                        }
                        // Address 15 table. Example: cs 5 gives "40".
                        if (int.Parse(data.PatientEntity.Address) == 15) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("35"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("40"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("45"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("50"); break;
                                case 10: xrTableCell16.Text = string.Format("50"); break;
                                case 11: xrTableCell16.Text = string.Format("55"); break;
                                case 12: xrTableCell16.Text = string.Format("55"); break;
                                case 13: xrTableCell16.Text = string.Format("60"); break;
                                case 14: xrTableCell16.Text = string.Format("60"); break;
                                case 15: xrTableCell16.Text = string.Format("60"); break;
                                case 16: xrTableCell16.Text = string.Format("65"); break;
                                case 17: xrTableCell16.Text = string.Format("65"); break;
                                case 18: xrTableCell16.Text = string.Format("70"); break;
                                case 19: xrTableCell16.Text = string.Format("70"); break;
                                case 20: xrTableCell16.Text = string.Format("70"); break;
                                case 21: xrTableCell16.Text = string.Format("75"); break;
                                case 22: xrTableCell16.Text = string.Format("75"); break;
                                case 23: xrTableCell16.Text = string.Format("80"); break;
                            }
                        }
                    }
                    catch (Exception eep3) { }
                    // Converts cellScore4 into xrTableCell17 for Address 7 to 15, with cs 0 to 23.
                    // xrTableCell17 is the cell the L text reads later.
                    try {
                        double cellscore4 = double.Parse(cellScore4.Text);
                        int cs = (int)cellscore4;
                        // Address 7 table. Example: cs 13 gives "45" and cs 14 gives "50".
                        if (int.Parse(data.PatientEntity.Address) == 7) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("15"); break;
                                case 1: xrTableCell17.Text = string.Format("15"); break;
                                case 2: xrTableCell17.Text = string.Format("15"); break;
                                case 3: xrTableCell17.Text = string.Format("20"); break;
                                case 4: xrTableCell17.Text = string.Format("20"); break;
                                case 5: xrTableCell17.Text = string.Format("25"); break;
                                case 6: xrTableCell17.Text = string.Format("25"); break;
                                case 7: xrTableCell17.Text = string.Format("30"); break;
                                case 8: xrTableCell17.Text = string.Format("30"); break;
                                case 9: xrTableCell17.Text = string.Format("35"); break;
                                case 10: xrTableCell17.Text = string.Format("35"); break;
                                case 11: xrTableCell17.Text = string.Format("40"); break;
                                case 12: xrTableCell17.Text = string.Format("40"); break;
                                case 13: xrTableCell17.Text = string.Format("45"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("50"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("65"); break;
                                case 21: xrTableCell17.Text = string.Format("65"); break;
                                case 22: xrTableCell17.Text = string.Format("70"); break;
                                case 23: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 8 table. Example: cs 2 gives "10".
                        if (int.Parse(data.PatientEntity.Address) == 8) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("10"); break;
                                case 1: xrTableCell17.Text = string.Format("10"); break;
                                case 2: xrTableCell17.Text = string.Format("10"); break;
                                case 3: xrTableCell17.Text = string.Format("15"); break;
                                case 4: xrTableCell17.Text = string.Format("15"); break;
                                case 5: xrTableCell17.Text = string.Format("20"); break;
                                case 6: xrTableCell17.Text = string.Format("25"); break;
                                case 7: xrTableCell17.Text = string.Format("25"); break;
                                case 8: xrTableCell17.Text = string.Format("30"); break;
                                case 9: xrTableCell17.Text = string.Format("30"); break;
                                case 10: xrTableCell17.Text = string.Format("35"); break;
                                case 11: xrTableCell17.Text = string.Format("40"); break;
                                case 12: xrTableCell17.Text = string.Format("40"); break;
                                case 13: xrTableCell17.Text = string.Format("45"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("50"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("65"); break;
                                case 21: xrTableCell17.Text = string.Format("65"); break;
                                case 22: xrTableCell17.Text = string.Format("70"); break;
                                case 23: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 9 table. Example: cs 0 gives "25".
                        if (int.Parse(data.PatientEntity.Address) == 9) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("25"); break;
                                case 1: xrTableCell17.Text = string.Format("25"); break;
                                case 2: xrTableCell17.Text = string.Format("30"); break;
                                case 3: xrTableCell17.Text = string.Format("30"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("35"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("60"); break;
                                case 21: xrTableCell17.Text = string.Format("65"); break;
                                case 22: xrTableCell17.Text = string.Format("65"); break;
                                case 23: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 10 table. Example: cs 0 gives "20".
                        if (int.Parse(data.PatientEntity.Address) == 10) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("20"); break;
                                case 1: xrTableCell17.Text = string.Format("20"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("30"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("35"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("40"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("60"); break;
                                case 21: xrTableCell17.Text = string.Format("65"); break;
                                case 22: xrTableCell17.Text = string.Format("65"); break;
                                case 23: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 11 table. Example: cs 20 gives "70" and cs 21 gives "75". The
                        // Address 12 table below has the same case values.
                        if (int.Parse(data.PatientEntity.Address) == 11) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("20"); break;
                                case 1: xrTableCell17.Text = string.Format("20"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("50"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("55"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                                case 21: xrTableCell17.Text = string.Format("75"); break;
                                case 22: xrTableCell17.Text = string.Format("75"); break;
                                case 23: xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                        if (int.Parse(data.PatientEntity.Address) == 12) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("20"); break;
                                case 1: xrTableCell17.Text = string.Format("20"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("50"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("55"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                                case 21: xrTableCell17.Text = string.Format("75"); break;
                                case 22: xrTableCell17.Text = string.Format("75"); break;
                                case 23: xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                        // Address 13 table. Example: cs 9 gives "45".
                        if (int.Parse(data.PatientEntity.Address) == 13) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("25"); break;
                                case 1: xrTableCell17.Text = string.Format("25"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("30"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("35"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("40"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("45"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("50"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("55"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                                case 21: xrTableCell17.Text = string.Format("75"); break;
                                case 22: xrTableCell17.Text = string.Format("75"); break;
                                case 23: xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                        // Address 14 table. Example: cs 20 gives "70". The Address 15 table below
                        // has the same case values.
                        if (int.Parse(data.PatientEntity.Address) == 14) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("25"); break;
                                case 1: xrTableCell17.Text = string.Format("25"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                                case 21: xrTableCell17.Text = string.Format("70"); break;
                                case 22: xrTableCell17.Text = string.Format("70"); break;
                                case 23: xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                        // Address 15 table. Example: cs 19 gives "60" and cs 20 gives "70".
                        if (int.Parse(data.PatientEntity.Address) == 15) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("25"); break;
                                case 1: xrTableCell17.Text = string.Format("25"); break;
                                case 2: xrTableCell17.Text = string.Format("25"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("30"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("35"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("40"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("45"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                                case 21: xrTableCell17.Text = string.Format("70"); break;
                                case 22: xrTableCell17.Text = string.Format("70"); break;
                                case 23: xrTableCell17.Text = string.Format("75"); break;
                            }
                        }
                    }
                    catch (Exception ep4) { }
                }
                else {
                    // Tables for any sex text other than "男". cellScore1 uses three Address
                    // ranges, 0 to 7, exactly 8, and 9 to 15, each covering cs 0 to 23.
                    try {
                        double cellscore1 = double.Parse(cellScore1.Text);
                        int cs = (int)cellscore1;
                        // Address 0 to 7. Example: cs 15 gives "95" and cs 23 gives "120".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 7) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("40"); break;
                                case 1: xrTableCell10.Text = string.Format("40"); break;
                                case 2: xrTableCell10.Text = string.Format("45"); break;
                                case 3: xrTableCell10.Text = string.Format("50"); break;
                                case 4: xrTableCell10.Text = string.Format("50"); break;
                                case 5: xrTableCell10.Text = string.Format("55"); break;
                                case 6: xrTableCell10.Text = string.Format("60"); break;
                                case 7: xrTableCell10.Text = string.Format("65"); break;
                                case 8: xrTableCell10.Text = string.Format("65"); break;
                                case 9: xrTableCell10.Text = string.Format("70"); break;
                                case 10: xrTableCell10.Text = string.Format("75"); break;
                                case 11: xrTableCell10.Text = string.Format("80"); break;
                                case 12: xrTableCell10.Text = string.Format("80"); break;
                                case 13: xrTableCell10.Text = string.Format("85"); break;
                                case 14: xrTableCell10.Text = string.Format("90"); break;
                                case 15: xrTableCell10.Text = string.Format("95"); break;
                                case 16: xrTableCell10.Text = string.Format("95"); break;
                                case 17: xrTableCell10.Text = string.Format("100"); break;
                                case 18: xrTableCell10.Text = string.Format("105"); break;
                                case 19: xrTableCell10.Text = string.Format("105"); break;
                                case 20: xrTableCell10.Text = string.Format("105"); break;
                                case 21: xrTableCell10.Text = string.Format("110"); break;
                                case 22: xrTableCell10.Text = string.Format("115"); break;
                                case 23: xrTableCell10.Text = string.Format("120"); break;
                            }
                        }
                        // Address 8. Example: cs 9 gives "75", and cs 18 to 23 all give "120".
                        if (int.Parse(data.PatientEntity.Address) == 8) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("35"); break;
                                case 1: xrTableCell10.Text = string.Format("35"); break;
                                case 2: xrTableCell10.Text = string.Format("40"); break;
                                case 3: xrTableCell10.Text = string.Format("45"); break;
                                case 4: xrTableCell10.Text = string.Format("50"); break;
                                case 5: xrTableCell10.Text = string.Format("55"); break;
                                case 6: xrTableCell10.Text = string.Format("60"); break;
                                case 7: xrTableCell10.Text = string.Format("65"); break;
                                case 8: xrTableCell10.Text = string.Format("70"); break;
                                case 9: xrTableCell10.Text = string.Format("75"); break;
                                case 10: xrTableCell10.Text = string.Format("80"); break;
                                case 11: xrTableCell10.Text = string.Format("85"); break;
                                case 12: xrTableCell10.Text = string.Format("90"); break;
                                case 13: xrTableCell10.Text = string.Format("95"); break;
                                case 14: xrTableCell10.Text = string.Format("100"); break;
                                case 15: xrTableCell10.Text = string.Format("105"); break;
                                case 16: xrTableCell10.Text = string.Format("110"); break;
                                case 17: xrTableCell10.Text = string.Format("115"); break;
                                case 18: xrTableCell10.Text = string.Format("120"); break;
                                case 19: xrTableCell10.Text = string.Format("120"); break;
                                case 20: xrTableCell10.Text = string.Format("120"); break;
                                case 21: xrTableCell10.Text = string.Format("120"); break;
                                case 22: xrTableCell10.Text = string.Format("120"); break;
                                case 23: xrTableCell10.Text = string.Format("120"); break;
                            }
                        }
                        // Address 9 to 15 share one table. Example: cs 5 gives "65", and cs 16 to
                        // 23 all give "120". Address values above 15 match no cellScore1 table in
                        // this branch.
                        if (int.Parse(data.PatientEntity.Address) >= 9 && int.Parse(data.PatientEntity.Address) <= 15) {
                            switch (cs) {
                                case 0: xrTableCell10.Text = string.Format("40"); break;
                                case 1: xrTableCell10.Text = string.Format("40"); break;
                                case 2: xrTableCell10.Text = string.Format("45"); break;
                                case 3: xrTableCell10.Text = string.Format("50"); break;
                                case 4: xrTableCell10.Text = string.Format("55"); break;
                                case 5: xrTableCell10.Text = string.Format("65"); break;
                                case 6: xrTableCell10.Text = string.Format("70"); break;
                                case 7: xrTableCell10.Text = string.Format("75"); break;
                                case 8: xrTableCell10.Text = string.Format("80"); break;
                                case 9: xrTableCell10.Text = string.Format("85"); break;
                                case 10: xrTableCell10.Text = string.Format("90"); break;
                                case 11: xrTableCell10.Text = string.Format("95"); break;
                                case 12: xrTableCell10.Text = string.Format("100"); break;
                                case 13: xrTableCell10.Text = string.Format("105"); break;
                                case 14: xrTableCell10.Text = string.Format("110"); break;
                                case 15: xrTableCell10.Text = string.Format("115"); break;
                                case 16: xrTableCell10.Text = string.Format("120"); break;
                                case 17: xrTableCell10.Text = string.Format("120"); break;
                                case 18: xrTableCell10.Text = string.Format("120"); break;
                                case 19: xrTableCell10.Text = string.Format("120"); break;
                                case 20: xrTableCell10.Text = string.Format("120"); break;
                                case 21: xrTableCell10.Text = string.Format("120"); break;
                                case 22: xrTableCell10.Text = string.Format("120"); break;
                                case 23: xrTableCell10.Text = string.Format("120"); break;
                            }
                        }
                    }
                    catch (Exception eep5) { }
                    // One cellScore2 table covers every Address from 0 to 15, with cs 0 to 24. Its
                    // case values are the same as the first branch's Address 7 table.
                    try {
                        double cellscore2 = double.Parse(cellScore2.Text);
                        int cs = (int)cellscore2;
                        // Example: with Address 12 and cs 24, xrTableCell12 becomes "70". Address
                        // values outside 0 to 15 leave the cell unchanged.
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 15) {
                            switch (cs) {
                                case 0: xrTableCell12.Text = string.Format("15"); break;
                                case 1: xrTableCell12.Text = string.Format("15"); break;
                                case 2: xrTableCell12.Text = string.Format("15"); break;
                                case 3: xrTableCell12.Text = string.Format("20"); break;
                                case 4: xrTableCell12.Text = string.Format("20"); break;
                                case 5: xrTableCell12.Text = string.Format("25"); break;
                                case 6: xrTableCell12.Text = string.Format("25"); break;
                                case 7: xrTableCell12.Text = string.Format("30"); break;
                                case 8: xrTableCell12.Text = string.Format("30"); break;
                                case 9: xrTableCell12.Text = string.Format("35"); break;
                                case 10: xrTableCell12.Text = string.Format("35"); break;
                                case 11: xrTableCell12.Text = string.Format("40"); break;
                                case 12: xrTableCell12.Text = string.Format("40"); break;
                                case 13: xrTableCell12.Text = string.Format("45"); break;
                                case 14: xrTableCell12.Text = string.Format("45"); break;
                                case 15: xrTableCell12.Text = string.Format("50"); break;
                                case 16: xrTableCell12.Text = string.Format("50"); break;
                                case 17: xrTableCell12.Text = string.Format("55"); break;
                                case 18: xrTableCell12.Text = string.Format("55"); break;
                                case 19: xrTableCell12.Text = string.Format("60"); break;
                                case 20: xrTableCell12.Text = string.Format("60"); break;
                                case 21: xrTableCell12.Text = string.Format("65"); break;
                                case 22: xrTableCell12.Text = string.Format("65"); break;
                                case 23: xrTableCell12.Text = string.Format("70"); break;
                                case 24: xrTableCell12.Text = string.Format("70"); break;
                            }
                        }
                    }
                    catch (Exception eep6) { }
                    // One cellScore3 table covers Address 0 to 15, with cs 0 to 24.
                    try {
                        double cellscore3 = double.Parse(cellScore3.Text);
                        int cs = (int)cellscore3;
                        // Example: cs 24 gives "85", the same as cs 22 and 23.
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 15) {
                            switch (cs) {
                                case 0: xrTableCell16.Text = string.Format("35"); break;
                                case 1: xrTableCell16.Text = string.Format("35"); break;
                                case 2: xrTableCell16.Text = string.Format("40"); break;
                                case 3: xrTableCell16.Text = string.Format("40"); break;
                                case 4: xrTableCell16.Text = string.Format("40"); break;
                                case 5: xrTableCell16.Text = string.Format("45"); break;
                                case 6: xrTableCell16.Text = string.Format("45"); break;
                                case 7: xrTableCell16.Text = string.Format("50"); break;
                                case 8: xrTableCell16.Text = string.Format("50"); break;
                                case 9: xrTableCell16.Text = string.Format("55"); break;
                                case 10: xrTableCell16.Text = string.Format("55"); break;
                                case 11: xrTableCell16.Text = string.Format("60"); break;
                                case 12: xrTableCell16.Text = string.Format("60"); break;
                                case 13: xrTableCell16.Text = string.Format("65"); break;
                                case 14: xrTableCell16.Text = string.Format("65"); break;
                                case 15: xrTableCell16.Text = string.Format("65"); break;
                                case 16: xrTableCell16.Text = string.Format("70"); break;
                                case 17: xrTableCell16.Text = string.Format("70"); break;
                                case 18: xrTableCell16.Text = string.Format("75"); break;
                                case 19: xrTableCell16.Text = string.Format("75"); break;
                                case 20: xrTableCell16.Text = string.Format("80"); break;
                                case 21: xrTableCell16.Text = string.Format("80"); break;
                                case 22: xrTableCell16.Text = string.Format("85"); break;
                                case 23: xrTableCell16.Text = string.Format("85"); break;
                                case 24: xrTableCell16.Text = string.Format("85"); break;
                            }
                        }
                    }
                    catch (Exception eep7) { }
                    // cellScore4 has the widest set of Address ranges in this branch: 0 to 15,
                    // then 20 to 29, 30 to 39, 40 to 49, 50 to 59 and 60 to 1000. Values 16 to 19,
                    // and values above 1000, match none of them.
                    try {
                        double cellscore4 = double.Parse(cellScore4.Text);
                        int cs = (int)cellscore4;
                        // Address 0 to 15, cs 0 to 24. Example: cs 8 gives "25" and cs 24 gives
                        // "70".
                        if (int.Parse(data.PatientEntity.Address) >= 0 && int.Parse(data.PatientEntity.Address) <= 15) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("5"); break;
                                case 1: xrTableCell17.Text = string.Format("5"); break;
                                case 2: xrTableCell17.Text = string.Format("10"); break;
                                case 3: xrTableCell17.Text = string.Format("10"); break;
                                case 4: xrTableCell17.Text = string.Format("15"); break;
                                case 5: xrTableCell17.Text = string.Format("15"); break;
                                case 6: xrTableCell17.Text = string.Format("20"); break;
                                case 7: xrTableCell17.Text = string.Format("20"); break;
                                case 8: xrTableCell17.Text = string.Format("25"); break;
                                case 9: xrTableCell17.Text = string.Format("30"); break;
                                case 10: xrTableCell17.Text = string.Format("30"); break;
                                case 11: xrTableCell17.Text = string.Format("35"); break;
                                case 12: xrTableCell17.Text = string.Format("35"); break;
                                case 13: xrTableCell17.Text = string.Format("40"); break;
                                case 14: xrTableCell17.Text = string.Format("40"); break;
                                case 15: xrTableCell17.Text = string.Format("45"); break;
                                case 16: xrTableCell17.Text = string.Format("50"); break;
                                case 17: xrTableCell17.Text = string.Format("50"); break;
                                case 18: xrTableCell17.Text = string.Format("55"); break;
                                case 19: xrTableCell17.Text = string.Format("55"); break;
                                case 20: xrTableCell17.Text = string.Format("60"); break;
                                case 21: xrTableCell17.Text = string.Format("60"); break;
                                case 22: xrTableCell17.Text = string.Format("65"); break;
                                case 23: xrTableCell17.Text = string.Format("65"); break;
                                case 24: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 20 to 29, cs 0 to 20. Example: cs 3 gives "25". Since these
                        // ranges do not overlap, only one table can write xrTableCell17.
                        if (int.Parse(data.PatientEntity.Address) >= 20 && int.Parse(data.PatientEntity.Address) <= 29) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("15"); break;
                                case 1: xrTableCell17.Text = string.Format("15"); break;
                                case 2: xrTableCell17.Text = string.Format("20"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("25"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("30"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("35"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("40"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("50"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("55"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("60"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("65"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("70"); break;
                            }
                        }
                        // Address 30 to 39, cs 0 to 20. Example: cs 10 gives "40".
                        if (int.Parse(data.PatientEntity.Address) >= 30 && int.Parse(data.PatientEntity.Address) <= 39) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("15"); break;
                                case 1: xrTableCell17.Text = string.Format("15"); break;
                                case 2: xrTableCell17.Text = string.Format("20"); break;
                                case 3: xrTableCell17.Text = string.Format("20"); break;
                                case 4: xrTableCell17.Text = string.Format("25"); break;
                                case 5: xrTableCell17.Text = string.Format("25"); break;
                                case 6: xrTableCell17.Text = string.Format("30"); break;
                                case 7: xrTableCell17.Text = string.Format("30"); break;
                                case 8: xrTableCell17.Text = string.Format("35"); break;
                                case 9: xrTableCell17.Text = string.Format("35"); break;
                                case 10: xrTableCell17.Text = string.Format("40"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("65"); break;
                            }
                        }
                        // Address 40 to 49, cs 0 to 20. Example: cs 0 gives "5".
                        if (int.Parse(data.PatientEntity.Address) >= 40 && int.Parse(data.PatientEntity.Address) <= 49) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("5"); break;
                                case 1: xrTableCell17.Text = string.Format("5"); break;
                                case 2: xrTableCell17.Text = string.Format("10"); break;
                                case 3: xrTableCell17.Text = string.Format("15"); break;
                                case 4: xrTableCell17.Text = string.Format("15"); break;
                                case 5: xrTableCell17.Text = string.Format("20"); break;
                                case 6: xrTableCell17.Text = string.Format("25"); break;
                                case 7: xrTableCell17.Text = string.Format("25"); break;
                                case 8: xrTableCell17.Text = string.Format("30"); break;
                                case 9: xrTableCell17.Text = string.Format("30"); break;
                                case 10: xrTableCell17.Text = string.Format("35"); break;
                                case 11: xrTableCell17.Text = string.Format("40"); break;
                                case 12: xrTableCell17.Text = string.Format("40"); break;
                                case 13: xrTableCell17.Text = string.Format("45"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("50"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("65"); break;
                            }
                        }
                        // Address 50 to 59, cs 0 to 20. cs 0 to 2 all give "20".
                        if (int.Parse(data.PatientEntity.Address) >= 50 && int.Parse(data.PatientEntity.Address) <= 59) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("20"); break;
                                case 1: xrTableCell17.Text = string.Format("20"); break;
                                case 2: xrTableCell17.Text = string.Format("20"); break;
                                case 3: xrTableCell17.Text = string.Format("25"); break;
                                case 4: xrTableCell17.Text = string.Format("25"); break;
                                case 5: xrTableCell17.Text = string.Format("30"); break;
                                case 6: xrTableCell17.Text = string.Format("30"); break;
                                case 7: xrTableCell17.Text = string.Format("35"); break;
                                case 8: xrTableCell17.Text = string.Format("35"); break;
                                case 9: xrTableCell17.Text = string.Format("40"); break;
                                case 10: xrTableCell17.Text = string.Format("40"); break;
                                case 11: xrTableCell17.Text = string.Format("45"); break;
                                case 12: xrTableCell17.Text = string.Format("45"); break;
                                case 13: xrTableCell17.Text = string.Format("50"); break;
                                case 14: xrTableCell17.Text = string.Format("50"); break;
                                case 15: xrTableCell17.Text = string.Format("55"); break;
                                case 16: xrTableCell17.Text = string.Format("55"); break;
                                case 17: xrTableCell17.Text = string.Format("60"); break;
                                case 18: xrTableCell17.Text = string.Format("60"); break;
                                case 19: xrTableCell17.Text = string.Format("65"); break;
                                case 20: xrTableCell17.Text = string.Format("65"); break;
                            }
                        }
                        // Address 60 to 1000, cs 0 to 20. Example: cs 20 gives "60". cs 21 and
                        // above leave xrTableCell17 unchanged in all of the 20-and-up ranges.
                        if (int.Parse(data.PatientEntity.Address) >= 60 && int.Parse(data.PatientEntity.Address) <= 1000) {
                            switch (cs) {
                                case 0: xrTableCell17.Text = string.Format("10"); break;
                                case 1: xrTableCell17.Text = string.Format("10"); break;
                                case 2: xrTableCell17.Text = string.Format("15"); break;
                                case 3: xrTableCell17.Text = string.Format("15"); break;
                                case 4: xrTableCell17.Text = string.Format("20"); break;
                                case 5: xrTableCell17.Text = string.Format("20"); break;
                                case 6: xrTableCell17.Text = string.Format("25"); break;
                                case 7: xrTableCell17.Text = string.Format("25"); break;
                                case 8: xrTableCell17.Text = string.Format("30"); break;
                                case 9: xrTableCell17.Text = string.Format("30"); break;
                                case 10: xrTableCell17.Text = string.Format("35"); break;
                                case 11: xrTableCell17.Text = string.Format("40"); break;
                                case 12: xrTableCell17.Text = string.Format("40"); break;
                                case 13: xrTableCell17.Text = string.Format("45"); break;
                                case 14: xrTableCell17.Text = string.Format("45"); break;
                                case 15: xrTableCell17.Text = string.Format("50"); break;
                                case 16: xrTableCell17.Text = string.Format("50"); break;
                                case 17: xrTableCell17.Text = string.Format("55"); break;
                                case 18: xrTableCell17.Text = string.Format("55"); break;
                                case 19: xrTableCell17.Text = string.Format("60"); break;
                                case 20: xrTableCell17.Text = string.Format("60"); break;
                            }
                        }
                    }
                    catch (Exception eep8) { }
                }
                // Parses back the TScore text written above and adds it under the column's header
                // text. A duplicate header throws ArgumentException, and that exception is not
                // caught in this method.
                dic.Add(tableScore.Rows[0].Cells[i + 1].Text, double.Parse(tableScore.Rows[2].Cells[i + 1].Text));
                // The name match ignores case, so "n" and "N" both fill neoN. A score named
                // neither N nor E adds only to dic.
                if (score.Name.Equals("N", StringComparison.OrdinalIgnoreCase)) {
                    neoN = int.Parse(tableScore.Rows[2].Cells[i + 1].Text);
                }
                else if (score.Name.Equals("E", StringComparison.OrdinalIgnoreCase)) {
                    // If more than one score is named E, the last one in list order wins.
                    neoE = int.Parse(tableScore.Rows[2].Cells[i + 1].Text);
                }
                // The description is looked up from the same age, sex and TScore used for the
                // table. A null result adds nothing to stringBuilder.
                Symptom.Tests.TestEPQ2.Assessment.Score.Description description = score.GetScoreDescription(
                    data.PatientEntity.GetTestAge(data.Modified), sex, TScore);
                if (description != null) {
                    // Each message is followed by two newlines, so messages are separated by a
                    // blank line.
                    stringBuilder.AppendFormat("{0}\n\n", description.Message);
                }
            }
            // Draws the first chart from every header and TScore pair collected in dic. The same
            // 660 and 520 arguments are passed to both chart helpers.
            xrPictureBox1.Image = ImageHelper.GetEpqsImage(660, 520, dic);
            // Draws the second chart from only the N and E values. Either value is 0 if no score
            // with that name was found.
            xrPictureBox2.Image = ImageHelper.GetNEImage(660, 520, neoN, neoE);
            // The four strings start empty. A scale whose value falls in no band, or in the middle
            // band, adds no real text to the result.
            string P = string.Empty, E = string.Empty, N = string.Empty, L = string.Empty;
            // Every band check from here on uses int.Parse on the converted cell. If a cell still
            // holds text that is not an integer, for example because no conversion table matched
            // and the cell kept non-numeric text, the exception leaves the method before export.
            // Comparing an int with 61.5 means 62 or more passes.
            if (int.Parse(xrTableCell10.Text) >= 61.5) {
                P += "     P分高的儿童：古怪，孤僻，麻烦的儿童。对同伴和动物缺乏人类感情。进攻，仇视，即使是很接近的人和亲人。这样的儿童缺乏是非感，不考虑安危。对他们来说，从来没有社会化概念，根本无所谓同情心和罪恶感，对人的关心。\n\n";
            }
            // The E bands split the int value into five parts: 62 and up, 38 and below, 39 to 43,
            // 44 to 56, and 57 to 61. The bounds make sure exactly one band applies. Example: "40"
            // falls in 39 to 43.
            if (int.Parse(xrTableCell12.Text) >= 61.5) {
                E += "     外向（典型型）：爱交际，喜参加联欢会，朋友多，需要有人同他谈话，不爱一人阅读和作研究，渴望兴奋的事，喜冒险，向外发展，行动受一时冲动影响。喜实际的工作，回答问题迅速，漫不经心，随和，乐观，喜欢谈笑，宁愿动而不愿静，倾向进攻。总的来说是情绪失控制的人，不是一个很踏实的人。\n\n";
            }
            // The low-side E text. Example: a value of 38 is below 38.5, so this paragraph is
            // used.
            if (int.Parse(xrTableCell12.Text) < 38.5) {
                E += "     内向（典型型）：安静，离群，内省，喜爱读书而不喜欢接触人。保守，与人保持一定距离（除非挚友），倾向于事前有计划，做事瞻前顾后，不凭一时冲动。不喜欢兴奋的事，日常生活有规律，严谨。很少进攻行为，多少有些悲观。踏实可靠。价值观念是以伦理作标准。\n\n";
            }
            // The middle E band, 44 to 56, adds only a single space, so for these values the
            // result shows no E paragraph.
            if (int.Parse(xrTableCell12.Text) >= 43.3 && int.Parse(xrTableCell12.Text) < 56.7) {
                E += string.Format(" ");
            }
            // Covers 39 to 43. It adds a second low-side paragraph, distinct from the one for 38
            // and below.
            if (int.Parse(xrTableCell12.Text) >= 38.5 && int.Parse(xrTableCell12.Text) < 43.3) {
                E += "     内向（倾向型）：安静，离群，内省，喜爱读书而不喜欢接触人。保守，与人保持一定距离（除非挚友），倾向于事前有计划，做事瞻前顾后，不凭一时冲动。不喜欢兴奋的事，日常生活有规律，严谨。很少进攻行为，多少有些悲观。踏实可靠。价值观念是以伦理作标准。\n\n";
            }
            // Covers 57 to 61. It adds a second high-side paragraph, distinct from the one for 62
            // and up.
            if (int.Parse(xrTableCell12.Text) >= 56.7 && int.Parse(xrTableCell12.Text) < 61.5) {
                E += "     外向（倾向型）：爱交际，喜参加联欢会，朋友多，需要有人同他谈话，不爱一人阅读和作研究，渴望兴奋的事，喜冒险，向外发展，行动受一时冲动影响。喜实际的工作，回答问题迅速，漫不经心，随和，乐观，喜欢谈笑，宁愿动而不愿静，倾向进攻。总的来说是情绪失控制的人，不是一个很踏实的人。\n\n";
            }
            // The N bands use the same five-way split as E, read from xrTableCell16. Example: a
            // value of 62 adds this first high-side paragraph.
            if (int.Parse(xrTableCell16.Text) >= 61.5) {
                N += "     情绪不稳定（典型型）：焦虑，紧张，易怒，往往又有抑郁。睡眠不好，患有各种身心障碍。情绪过分，对各种刺激的反应过于强烈，情绪激发后又很难平复下来。由于强烈的情绪反应而影响了他的正常适应。不可理喻，有时走上危险道路。在与外向结合时，这种人是容易冒火的，和不休息的，以至激动，进攻。概括的说，是一个紧张的人，好抱偏见，以至错误。\n\n";
            }
            // The low-side N text, for N values of 38 and below.
            if (int.Parse(xrTableCell16.Text) < 38.5) {
                N += "     情绪稳定（典型型）：倾向于情绪反应缓慢，弱，即使激起了情绪也很快平复下来。通常是平静的，即使生点气也是有节制的，并且不紧张。\n\n";
            }
            // The middle N band, 44 to 56, adds only a single space.
            if (int.Parse(xrTableCell16.Text) >= 43.3 && int.Parse(xrTableCell16.Text) < 56.7) {
                N += string.Format(" ");
            }
            // N values from 39 to 43 add this paragraph.
            if (int.Parse(xrTableCell16.Text) >= 38.5 && int.Parse(xrTableCell16.Text) < 43.3) {
                N += "     情绪稳定（倾向型）：倾向于情绪反应缓慢，弱，即使激起了情绪也很快平复下来。通常是平静的，即使生点气也是有节制的，并且不紧张。\n\n";
            }
            // N values from 57 to 61 add this paragraph. Its leading indent is shorter than the
            // other paragraphs.
            if (int.Parse(xrTableCell16.Text) >= 56.7 && int.Parse(xrTableCell16.Text) < 61.5) {
                N += "   情绪不稳定（倾向型）：焦虑，紧张，易怒，往往又有抑郁。睡眠不好，患有各种身心障碍。情绪过分，对各种刺激的反应过于强烈，情绪激发后又很难平复下来。由于强烈的情绪反应而影响了他的正常适应。不可理喻，有时走上危险道路。在与外向结合时，这种人是容易冒火的，和不休息的，以至激动，进攻。概括的说，是一个紧张的人，好抱偏见，以至错误。\n\n";
            }
            // L, read from xrTableCell17, has only a high-side check: 62 or more adds the
            // paragraph, and any lower value adds nothing.
            if (int.Parse(xrTableCell17.Text) >= 61.5) {
                L += "     L分高的成人：被试有掩饰倾向，测量结果肯能失真。\n\n";
            }
            // The texts are joined in the fixed order P, E, N, L. Each non-empty paragraph already
            // ends with two newlines, so no separator is added here.
            labelResultDescription.Text = P + E + N + L;
            // Runs the shared footer step after the body text is in place and before the export
            // settings below are applied.
            OnSetReportFooter();
            // These settings only affect the ExportToPdf call further down, so they must be set
            // before that call.
            ExportOptions.Pdf.Compressed = true;
            // Images in the exported PDF are saved as JPEG at the library's low quality setting,
            // which reduces file size.
            ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Low;
            // The two named fonts are listed as never embedded, so the PDF refers to them by name
            // and does not include their data.
            ExportOptions.Pdf.NeverEmbeddedFonts = "Tahoma;Courier New";
            // These fixed strings become the PDF's document properties. They do not depend on the
            // patient or the test.
            ExportOptions.Pdf.DocumentOptions.Application = "Test Application";
            ExportOptions.Pdf.DocumentOptions.Author = "DX Documentation Team";
            ExportOptions.Pdf.DocumentOptions.Keywords = "XtraReports, XtraPrinting";
            ExportOptions.Pdf.DocumentOptions.Subject = "Test Subject";
            ExportOptions.Pdf.DocumentOptions.Title = "Test Title";
            // An empty page range exports every page of the report.
            ExportOptions.Pdf.PageRange = string.Empty;


            //添加上传至网站指令
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

            // The connection file is read from Resources under the application's startup folder. A
            // missing or malformed file throws here, after the report body has already been
            // filled.
            xDoc.Load(System.Windows.Forms.Application.StartupPath + "\\Resources\\DataConn.xml");

            // The XPath selects the first sqlconn element anywhere in the document whose name
            // attribute is 'sql'. If there is none, node is null and the next line throws.
            System.Xml.XmlNode node = xDoc.SelectSingleNode("//sqlconn[@name='sql']");

            // The conn attribute value is used only as the host part of the two HTTP addresses
            // built below.
            string url = node.Attributes["conn"].Value;

            // This one instance runs every query, update and insert below.
            Torvivan.DataAccess DataAccess = new Torvivan.DataAccess();

            // Builds the file name from patient number, patient name, the logged-in user's full
            // name, the long date and the short time, then ".pdf". Colons are replaced with
            // hyphens because Windows file names cannot contain colons. The same name is used for
            // the local file and the web path.
            String bgdh = data.PatientEntity.PatientNumber + "_" + data.PatientEntity.PatientName + "_" + SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName + "_" + DateTime.Today.ToLongDateString().Replace(":", "-") + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".pdf";

            // Writes the PDF into Resources\webdata under the startup folder. The export settings
            // set above apply here.
            this.ExportToPdf(System.Windows.Forms.Application.StartupPath + "\\" + "Resources\\webdata\\" + bgdh);

            // The public address of the uploaded file is the webdata folder on the configured host
            // plus the same file name. This value is what gets stored in pdf_lists.
            String updatas = "http://" + url + "/webdata/" + bgdh;
            // Sends the local file to updatas.aspx on the configured host. When that call reports
            // failure, the method returns before any database write, so pdf_lists gets no new URL.
            if (!uploadFileByHttp("http://" + url + "/updatas.aspx", System.Windows.Forms.Application.StartupPath + "\\" + "Resources\\webdata\\" + bgdh))
            {
                // The local PDF stays in webdata on this path.
                return;
            }

            // Reads the jiuzhenkahao column from the first Patient row with this patient number.
            // If no row matches, Rows[0] throws, and nothing catches it at this point.
            string jiuzhenkahao = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["jiuzhenkahao"].ToString();
            // Runs the same query again to read ks_num from the first matching row. Both values
            // are used only by the insert in the catch block below.
            string ks_num = DataAccess.tcdataTable("select * from [Patient] where PatientNumber = '" + EscapeSqlText(data.PatientEntity.PatientNumber) + "'").Rows[0]["ks_num"].ToString();

            try
            {
                // Looks for an existing pdf_lists row for this report title, patient number and
                // test date. The date is read from cellTestDate and rewritten in the short date
                // format. If no row matches, Rows[0] throws and control moves to the catch.
                int pid = Convert.ToInt32(DataAccess.tcdataTable("select * from [pdf_lists] where names ='艾森克人格问卷-幼年结果报告单' and user_id ='" + EscapeSqlText(data.PatientEntity.PatientNumber) + "' and times='" + System.DateTime.Parse(cellTestDate.Text).ToShortDateString() + "'").Rows[0]["pid"].ToString());
                // When a matching row exists, only its urls column is replaced with the new file
                // address. Other columns keep their earlier values.
                DataAccess.Update("update [pdf_lists] set urls = '" + EscapeSqlText(updatas) + "' where pid = " + pid);
            }
            catch (Exception ex)
            {
                // Any exception in the try, including "no matching row" and a failed update, ends
                // up here and inserts a full new row. The test date is parsed again here, so if
                // cellTestDate holds text that is not a date, the insert throws as well, and this
                // time nothing catches it.
                DataAccess.insertdata("insert into [pdf_lists](names, user_id,user_names, ys_id,ys_names, times,urls,jiuzhenkahao,ks_num) values('艾森克人格问卷-幼年结果报告单','" + EscapeSqlText(data.PatientEntity.PatientNumber) + "','" + EscapeSqlText(data.PatientEntity.PatientName) + "','" + EscapeSqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.UserId) + "','" + EscapeSqlText(SystemKernel.Authorization.Member.LoginUserInfo.LoginUser.FullName) + "','" + DateTime.Parse(cellTestDate.Text).ToShortDateString() + "','" + EscapeSqlText(updatas) + "','" + EscapeSqlText(jiuzhenkahao) + "','" + EscapeSqlText(ks_num) + "')");
            }
        }
    }
}
