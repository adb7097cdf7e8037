/*
 * Builds a scored questionnaire assessment from XML and turns its results into derived outputs.
 * `Assessment` holds `Score` entries. Each `Score` counts matching answers into a raw score and
 * maps it through a table of `T` rows to a T score for one sex. `Welsh` builds a text code by
 * placing the T scores of `Scores` into bands ten points wide. `GetYinziT` and `GetYinziTssss`
 * combine thirteen T scores into six weighted factor values. `SummaryScore` reads and writes code,
 * group and answer-pair lists, and evaluates them against `Assessment.Result`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data.DataModel;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    /// <summary>
    /// Abstract test definition. Concrete subclasses use the protected constructor and inherit XML
    /// loading, the editor window and the answer window from here.
    /// </summary>
    public abstract class TestMMPI39J : TestBase
    {
        /// <summary>
        /// Each call builds a fresh `Assessment` and fills it from the reader's current position,
        /// so the caller decides which element is read.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var assessment = new TestMMPI39J.Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Keeps a single editor per category inside the MDI parent. A child whose title equals
        /// `CategoryName` is activated and reused; only when no such child exists is a new
        /// `EditAssessmentFactor` opened.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Matching is an exact, case-sensitive comparison of the window title with
            // `CategoryName`, because the new editor below is titled with that same value.
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var editor = new EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            editor.Show();
        }

        /// <summary>
        /// Protected so that only derived test types can create an instance of this abstract class.
        /// </summary>
        protected TestMMPI39J() { }

        /// <summary>
        /// Each read creates a new `DefaultAnswer`, so callers that need one window across calls
        /// must keep the reference themselves.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                return new DefaultAnswer();
            }
        }

        /// <summary>
        /// Holds the scores of one taking of the test and derives the text code and factor values
        /// from them. The methods below cast entries of `Scores` to `Score` and index them by fixed
        /// position, so the list must keep its layout: positions 0 to 3 for the first group, 4 to
        /// 14 for the second.
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// Factory override that returns this test's nested `Score` type. The casts on `Scores`
            /// elsewhere in this class assume the entries are of that type.
            /// </summary>
            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            /// <summary>
            /// Returns the nested `SummaryScore`, which adds code, group and answer-pair lists to
            /// the base summary.
            /// </summary>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            /// <summary>
            /// Returns the nested `Level`, which adds nothing to `LevelInfo`.
            /// </summary>
            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            /// <summary>
            /// Turns an N×2 table of (T score, code) into a list of three-item rows: [T score,
            /// code, name of `Scores[i + 4]`]. Row i is tied to score i + 4, which lines up with
            /// how `WelshFor1` fills its table.
            /// </summary>
            private ArrayList GetTable(int[,] table)
            {
                ArrayList al = new ArrayList();

                // For a two-column array, `Length / 2` is the row count. For example, 10 rows give
                // Length 20, so the loop runs 10 times.
                for (int i = 0; i < table.Length / 2; i++)
                {
                    ArrayList al1 = new ArrayList();
                    al1.Add(table[i, 0]);
                    al1.Add(table[i, 1]);
                    // The third slot starts as a score name; `WelshFor1` overwrites it with a band
                    // symbol or an empty string before using it.
                    al1.Add((Scores[i + 4] as Score).Name);
                    al.Add(al1);
                }
                return al;
            }

            /// <summary>
            /// The result is the concatenated, grouped code from `WelshFor1` followed by the
            /// labelled first-group marks from `WelshFor2`.
            /// </summary>
            public string Welsh(string sex)
            {
                return WelshFor1(sex) + WelshFor2(sex);
            }

            /// <summary>
            /// Writes one label per row, in the fixed order of `table2`, followed by a symbol for
            /// that row's ten-point band. Rows are not sorted or grouped here.
            /// </summary>
            private string WelshFor2(string sex)
            {
                StringBuilder sb = new StringBuilder();
                // The first column is overwritten below with T scores. The second column holds
                // keys that the switch turns into the labels named in the trailing comment.
                int[,] table2 = new int[,] { { 0, 63 }, { 0, 76 }, { 0, 70 }, { 0, 75 } };//?,L,F,K
                // Positions 0 to 3 of `Scores` feed the four rows, in that order.
                table2[0, 0] = (Scores[0] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                table2[1, 0] = (Scores[1] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                table2[2, 0] = (Scores[2] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                table2[3, 0] = (Scores[3] as TestMMPI39J.Assessment.Score).GetTKScore(sex);


                // `GetLength(0)` is the row count (4), unlike the `Length / 2` used in `GetTable`.
                for (int i = 0; i < table2.GetLength(0); i++)
                {
                    string strTemp = table2[i, 1].ToString();
                    // Any key not listed keeps its numeric text as the label.
                    switch (strTemp)
                    {
                        case "63":
                            strTemp = "?";
                            break;
                        case "76":
                            strTemp = "L";
                            break;
                        case "70":
                            strTemp = "F";
                            break;
                        case "75":
                            strTemp = "K";
                            break;
                    }

                    // Band thresholds, from highest to lowest: at least 90, then 80–89, 70–79,
                    // 60–69, 50–59, 40–49 and 30–39. Below 30, no symbol is appended. For example,
                    // a T score of 72 gives the label followed by "ˊ".
                    if (table2[i, 0] >= 90)
                    {
                        strTemp += "*";
                    }
                    else if (table2[i, 0] >= 80 && table2[i, 0] <= 89)
                    {
                        strTemp += "〞";
                    }
                    else if (table2[i, 0] >= 70 && table2[i, 0] <= 79)
                    {
                        strTemp += "ˊ";
                    }
                    else if (table2[i, 0] >= 60 && table2[i, 0] <= 69)
                    {
                        strTemp += "-";
                    }
                    else if (table2[i, 0] >= 50 && table2[i, 0] <= 59)
                    {
                        strTemp += "/";
                    }
                    else if (table2[i, 0] >= 40 && table2[i, 0] <= 49)
                    {
                        strTemp += "：";
                    }
                    else if (table2[i, 0] >= 30 && table2[i, 0] <= 39)
                    {
                        strTemp += "#";
                    }

                    // Labels are concatenated with no separator between rows.
                    sb.Append(strTemp);
                }

                return sb.ToString();
            }

            /// <summary>
            /// Builds the grouped code for positions 4 to 14 of `Scores`. Each code from 1 to 10
            /// gets its band symbol, codes in the same band are merged behind one shared symbol,
            /// and the bands are written from highest to lowest.
            /// </summary>
            private string WelshFor1(string sex)
            {
                //量表代码与所对应的名称
                //0-Hs 1-D 2-Hy 3-Pd 4-Mf 5-Pa 6-Pt 7-Sc 8-Ma [9-Si] 
                int[,] tTable = new int[,] { { 0, 1 }, { 0, 2 }, { 0, 3 }, { 0, 4 }, { 0, 5 }, { 0, 6 }, { 0, 7 }, { 0, 8 }, { 0, 9 }, { 0, 10 } };
                // Row i holds the T score of one entry of `Scores` and the code i + 1. Position 8
                // or 9 is skipped depending on sex, so eleven scores feed ten rows.
                tTable[0, 0] = (Scores[4] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[1, 0] = (Scores[5] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[2, 0] = (Scores[6] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[3, 0] = (Scores[7] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                // The entry at position 8 is used when sex equals "男". Otherwise position 9 is
                // used, so exactly one of the two enters the code.
                tTable[4, 0] = (Scores[(sex.Equals("男") ? 8 : 9)] as TestMMPI39J.Assessment.Score).GetTKScore(sex);//Mf表
                tTable[5, 0] = (Scores[10] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[6, 0] = (Scores[11] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[7, 0] = (Scores[12] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[8, 0] = (Scores[13] as TestMMPI39J.Assessment.Score).GetTKScore(sex);
                tTable[9, 0] = (Scores[14] as TestMMPI39J.Assessment.Score).GetTKScore(sex);



                // 临床量表合成文字格式
                ArrayList tNew = new ArrayList();
                // Each item is [T score, code, placeholder]. The loop replaces the placeholder
                // with the band symbol, using the same thresholds as `WelshFor2`. Below 30 the
                // symbol is the empty string.
                ArrayList oldResult = GetTable(tTable);
                for (int i = 0; i < oldResult.Count; i++)
                {
                    ArrayList item = oldResult[i] as ArrayList;
                    if (Convert.ToInt32(item[0]) >= 90)
                    {
                        item[2] = "*";
                    }
                    else if (Convert.ToInt32(item[0]) >= 80 && Convert.ToInt32(item[0]) <= 89)
                    {
                        item[2] = "〞";
                    }
                    else if (Convert.ToInt32(item[0]) >= 70 && Convert.ToInt32(item[0]) <= 79)
                    {
                        item[2] = "ˊ";
                    }
                    else if (Convert.ToInt32(item[0]) >= 60 && Convert.ToInt32(item[0]) <= 69)
                    {
                        item[2] = "-";
                    }
                    else if (Convert.ToInt32(item[0]) >= 50 && Convert.ToInt32(item[0]) <= 59)
                    {
                        item[2] = "/";
                    }
                    else if (Convert.ToInt32(item[0]) >= 40 && Convert.ToInt32(item[0]) <= 49)
                    {
                        item[2] = "：";
                    }
                    else if (Convert.ToInt32(item[0]) >= 30 && Convert.ToInt32(item[0]) <= 39)
                    {
                        item[2] = "#";
                    }
                    else
                        item[2] = "";
                    // `tNew` holds the same row objects as `oldResult`, now carrying symbols.
                    tNew.Add(item);
                }

                // Each local string gathers one band, whatever its name: `hs85` ≥90, `d79` 80–89,
                // `hy79` 70–79, `pd79` 60–69, `mf79` 50–59, `pa79` 40–49, `pt79` 30–39, `sc79`
                // below 30.
                StringBuilder sb = new StringBuilder();
                string hs85 = "";
                string d79 = "";
                string hy79 = "";
                string pd79 = "";
                string mf79 = "";
                string pa79 = "";
                string pt79 = "";
                string sc79 = "";
                for (int i = 0; i < tNew.Count; i++)
                {
                    ArrayList item = tNew[i] as ArrayList;
                    // Adding to a band that is not empty first drops its last character, which is
                    // the previous symbol, and then appends code plus symbol, so the band ends
                    // with one shared mark. For example, codes 2 and 8 both at 92 give "2*" and
                    // then "28*". Codes keep table order, not score order.
                    if (Convert.ToInt32(item[0]) >= 90)
                    {
                        if (hs85 != "")
                            hs85 = hs85.Substring(0, hs85.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            hs85 = item[1].ToString() + item[2].ToString();
                    }
                    else if (Convert.ToInt32(item[0]) >= 80 && Convert.ToInt32(item[0]) <= 89)
                    {
                        if (d79 != "")
                            d79 = d79.Substring(0, d79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            d79 = item[1].ToString() + item[2].ToString();
                    }
                    else if (Convert.ToInt32(item[0]) >= 70 && Convert.ToInt32(item[0]) <= 79)
                    {
                        if (hy79 != "")
                            hy79 = hy79.Substring(0, hy79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            hy79 = item[1].ToString() + item[2].ToString();

                    }
                    else if (Convert.ToInt32(item[0]) >= 60 && Convert.ToInt32(item[0]) <= 69)
                    {
                        if (pd79 != "")
                            pd79 = pd79.Substring(0, pd79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            pd79 = item[1].ToString() + item[2].ToString();
                    }
                    else if (Convert.ToInt32(item[0]) >= 50 && Convert.ToInt32(item[0]) <= 59)
                    {
                        if (mf79 != "")
                            mf79 = mf79.Substring(0, mf79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            mf79 = item[1].ToString() + item[2].ToString();
                    }
                    else if (Convert.ToInt32(item[0]) >= 40 && Convert.ToInt32(item[0]) <= 49)
                    {
                        if (pa79 != "")
                            pa79 = pa79.Substring(0, pa79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            pa79 = item[1].ToString() + item[2].ToString();
                    }
                    else if (Convert.ToInt32(item[0]) >= 30 && Convert.ToInt32(item[0]) <= 39)
                    {
                        if (pt79 != "")
                            pt79 = pt79.Substring(0, pt79.Length - 1) + item[1].ToString() + item[2].ToString();
                        else
                            pt79 = item[1].ToString() + item[2].ToString();
                    }
                    else
                    {
                        // Codes below 30 carry no symbol, so they are simply appended. For
                        // example, codes 5 and 10 give "510".
                        sc79 = sc79 + item[1].ToString();
                    }
                }
                // The bands are joined from highest to lowest. An empty band adds nothing, so the
                // result lists only the bands that have codes.
                sb.Append(hs85.Trim());
                sb.Append(d79.Trim());
                sb.Append(hy79.Trim());
                sb.Append(pd79.Trim());
                sb.Append(mf79.Trim());
                sb.Append(pa79.Trim());
                sb.Append(pt79.Trim());
                sb.Append(sc79.Trim());
                return sb.ToString();

            }

            /// <summary>
            /// Computes six factor values from the T scores of the scores whose `Sex` contains
            /// `sex`. The positions in the filtered array are fixed: 1 to 13 are read, and 0 is not
            /// used. The filtered set must keep the same order and have at least 14 entries, or the
            /// indexing throws.
            /// </summary>
            public int[] GetYinziT(string sex)
            {
                // `Contains` is a substring test on each score's `Sex`, so a score whose `Sex`
                // lists more than one value is included for each value it contains.
                var foo = from p in Scores
                          where (p as Score).Sex.Contains(sex)
                          select p;
                ScoreInfo[] array = foo.ToArray();
                int L = (array[1] as Score).GetTKScore(sex);
                int F = (array[2] as Score).GetTKScore(sex);
                int K = (array[3] as Score).GetTKScore(sex);
                int Hs = (array[4] as Score).GetTKScore(sex);
                int D = (array[5] as Score).GetTKScore(sex);
                int Hy = (array[6] as Score).GetTKScore(sex);
                int Pd = (array[7] as Score).GetTKScore(sex);
                int Mf = (array[8] as Score).GetTKScore(sex);
                int Pa = (array[9] as Score).GetTKScore(sex);
                int Pt = (array[10] as Score).GetTKScore(sex);
                int Sc = (array[11] as Score).GetTKScore(sex);
                int Ma = (array[12] as Score).GetTKScore(sex);
                int Si = (array[13] as Score).GetTKScore(sex);


                // Each factor is a weighted sum of the deviations (T − 50) / 10, scaled back by 50
                // + 10 × sum. The deviation is multiplied by the double weight before the
                // division, so no integer division occurs. When every input is 50, each factor
                // comes out at exactly 50.
                double J1 = (0.29181 * (L - 50) / 10 + 0.34611 * (F - 50) / 10 - 0.08663 * (K - 50) / 10 + 0.04352 * (Hs - 50) / 10
                       - 0.16106 * (D - 50) / 10 - 0.09854 * (Hy - 50) / 10 - 0.11056 * (Pd - 50) / 10 - 0.03648 * (Mf - 50) / 10
                       + 0.29115 * (Pa - 50) / 10 + 0.12437 * (Pt - 50) / 10 + 0.26128 * (Sc - 50) / 10 + 0.29459 * (Ma - 50) / 10 - 0.07809 * (Si - 50) / 10);
                // Worked example: with L = 60 and all other inputs at 50, J1 = 50 + 10 × 0.29181 =
                // 52.918.
                J1 = 50 + 10 * J1;

                double J2 = (-0.11556 * (L - 50) / 10 - 0.09359 * (F - 50) / 10 + 0.11103 * (K - 50) / 10 + 0.55731 * (Hs - 50) / 10
                      + 0.17531 * (D - 50) / 10 + 0.55398 * (Hy - 50) / 10 - 0.14347 * (Pd - 50) / 10 - 0.00318 * (Mf - 50) / 10
                      - 0.11663 * (Pa - 50) / 10 + 0.04127 * (Pt - 50) / 10 - 0.00637 * (Sc - 50) / 10 - 0.00941 * (Ma - 50) / 10 - 0.16084 * (Si - 50) / 10);
                J2 = 50 + 10 * J2;

                double J3 = (0.10435 * (L - 50) / 10 - 0.04165 * (F - 50) / 10 - 0.20397 * (K - 50) / 10 - 0.13608 * (Hs - 50) / 10
                      + 0.31367 * (D - 50) / 10 - 0.20563 * (Hy - 50) / 10 - 0.02879 * (Pd - 50) / 10 - 0.03279 * (Mf - 50) / 10
                      - 0.03301 * (Pa - 50) / 10 + 0.18526 * (Pt - 50) / 10 - 0.04093 * (Sc - 50) / 10 - 0.27877 * (Ma - 50) / 10 + 0.66937 * (Si - 50) / 10);
                J3 = 50 + 10 * J3;

                double J4 = (0.80923 * (L - 50) / 10 + 0.24022 * (F - 50) / 10 + 0.25159 * (K - 50) / 10 - 0.16174 * (Hs - 50) / 10
                       + 0.04408 * (D - 50) / 10 - 0.0645 * (Hy - 50) / 10 - 0.1078 * (Pd - 50) / 10 + 0.02386 * (Mf - 50) / 10
                       + 0.31883 * (Pa - 50) / 10 - 0.06094 * (Pt - 50) / 10 + 0.05684 * (Sc - 50) / 10 - 0.09285 * (Ma - 50) / 10 + 0.06974 * (Si - 50) / 10);
                J4 = 50 + 10 * J4;

                double J5_M = 0;
                J5_M = 0.00678 * (L - 50) / 10 - 0.06213 * (F - 50) / 10 + 0.03015 * (K - 50) / 10 - 0.05362 * (Hs - 50) / 10
                    + 0.02948 * (D - 50) / 10 + 0.01599 * (Hy - 50) / 10 - 0.01253 * (Pd - 50) / 10 + 0.99936 * (Mf - 50) / 10
                    + 0.02298 * (Pa - 50) / 10 + 0.02031 * (Pt - 50) / 10 + 0.00893 * (Sc - 50) / 10 + 0.00128 * (Ma - 50) / 10 - 0.03421 * (Si - 50) / 10;

                // For sex "男" the Mf-weighted sum is added to 50. For any other value it is
                // subtracted, which mirrors the factor around 50: a sum of 0.5 gives 55 in one
                // case and 45 in the other.
                if (sex.Equals("男"))
                {
                    J5_M = 50 + 10 * J5_M;
                }
                else
                {
                    J5_M = 50 - 10 * J5_M;
                }

                // Unlike J1 to J4, this sum has no surrounding parentheses. This makes no
                // difference to the result, because 50 + 10 × applies to the whole expression on
                // the next line.
                double J6 = -0.21315 * (L - 50) / 10 + 0.00917 * (F - 50) / 10 + 0.2173 * (K - 50) / 10 - 0.5184 * (Hs - 50) / 10
                      + 0.21915 * (D - 50) / 10 - 0.079 * (Hy - 50) / 10 + 1.05668 * (Pd - 50) / 10 + 0.02344 * (Mf - 50) / 10
                      + 0.26429 * (Pa - 50) / 10 - 0.15522 * (Pt - 50) / 10 - 0.14275 * (Sc - 50) / 10 - 0.19526 * (Ma - 50) / 10 + 0.01351 * (Si - 50) / 10;
                J6 = 50 + 10 * J6;

                // The `(int)` casts truncate toward zero, so 52.918 becomes 52 and 47.9 becomes
                // 47. Order of the array: J1, J2, J3, J4, J5_M, J6.
                return new int[] { (int)J1, (int)J2, (int)J3, (int)J4, (int)J5_M, (int)J6 };

            }


            /// <summary>
            /// Applies the same six formulas as `GetYinziT`, but takes the thirteen T scores as
            /// arguments instead of reading them from `Scores`. This lets callers compute factors
            /// for values they supply. `sex` still chooses the sign for J5_M.
            /// </summary>
            public int[] GetYinziTssss(string sex, int l, int f, int k, int hs, int d, int hy, int pd, int mf, int pa, int pt, int sc, int ma, int si)
            {
                var foo = from p in Scores
                          where (p as Score).Sex.Contains(sex)
                          select p;
                ScoreInfo[] array = foo.ToArray();
                // The arguments are copied into locals named as in `GetYinziT`, so the formula
                // text below matches that method term for term.
                int L = l;
                int F = f;
                int K = k;
                int Hs = hs;
                int D = d;
                int Hy = hy;
                int Pd = pd;
                int Mf = mf;
                int Pa = pa;
                int Pt = pt;
                int Sc = sc;
                int Ma = ma;
                int Si = si;
                //以下照搬GetYinziT方法
                double J1 = (0.29181 * (L - 50) / 10 + 0.34611 * (F - 50) / 10 - 0.08663 * (K - 50) / 10 + 0.04352 * (Hs - 50) / 10
                       - 0.16106 * (D - 50) / 10 - 0.09854 * (Hy - 50) / 10 - 0.11056 * (Pd - 50) / 10 - 0.03648 * (Mf - 50) / 10
                       + 0.29115 * (Pa - 50) / 10 + 0.12437 * (Pt - 50) / 10 + 0.26128 * (Sc - 50) / 10 + 0.29459 * (Ma - 50) / 10 - 0.07809 * (Si - 50) / 10);
                // The same scaling as in `GetYinziT`. Any change to the weights must be made in
                // both methods to keep them in step.
                J1 = 50 + 10 * J1;

                double J2 = (-0.11556 * (L - 50) / 10 - 0.09359 * (F - 50) / 10 + 0.11103 * (K - 50) / 10 + 0.55731 * (Hs - 50) / 10
                      + 0.17531 * (D - 50) / 10 + 0.55398 * (Hy - 50) / 10 - 0.14347 * (Pd - 50) / 10 - 0.00318 * (Mf - 50) / 10
                      - 0.11663 * (Pa - 50) / 10 + 0.04127 * (Pt - 50) / 10 - 0.00637 * (Sc - 50) / 10 - 0.00941 * (Ma - 50) / 10 - 0.16084 * (Si - 50) / 10);
                J2 = 50 + 10 * J2;

                double J3 = (0.10435 * (L - 50) / 10 - 0.04165 * (F - 50) / 10 - 0.20397 * (K - 50) / 10 - 0.13608 * (Hs - 50) / 10
                      + 0.31367 * (D - 50) / 10 - 0.20563 * (Hy - 50) / 10 - 0.02879 * (Pd - 50) / 10 - 0.03279 * (Mf - 50) / 10
                      - 0.03301 * (Pa - 50) / 10 + 0.18526 * (Pt - 50) / 10 - 0.04093 * (Sc - 50) / 10 - 0.27877 * (Ma - 50) / 10 + 0.66937 * (Si - 50) / 10);
                J3 = 50 + 10 * J3;

                double J4 = (0.80923 * (L - 50) / 10 + 0.24022 * (F - 50) / 10 + 0.25159 * (K - 50) / 10 - 0.16174 * (Hs - 50) / 10
                       + 0.04408 * (D - 50) / 10 - 0.0645 * (Hy - 50) / 10 - 0.1078 * (Pd - 50) / 10 + 0.02386 * (Mf - 50) / 10
                       + 0.31883 * (Pa - 50) / 10 - 0.06094 * (Pt - 50) / 10 + 0.05684 * (Sc - 50) / 10 - 0.09285 * (Ma - 50) / 10 + 0.06974 * (Si - 50) / 10);
                J4 = 50 + 10 * J4;

                double J5_M = 0;
                J5_M = 0.00678 * (L - 50) / 10 - 0.06213 * (F - 50) / 10 + 0.03015 * (K - 50) / 10 - 0.05362 * (Hs - 50) / 10
                    + 0.02948 * (D - 50) / 10 + 0.01599 * (Hy - 50) / 10 - 0.01253 * (Pd - 50) / 10 + 0.99936 * (Mf - 50) / 10
                    + 0.02298 * (Pa - 50) / 10 + 0.02031 * (Pt - 50) / 10 + 0.00893 * (Sc - 50) / 10 + 0.00128 * (Ma - 50) / 10 - 0.03421 * (Si - 50) / 10;
                // Same sex rule for J5_M as in `GetYinziT`: added for "男", subtracted otherwise.
                if (sex.Equals("男"))
                {
                    J5_M = 50 + 10 * J5_M;
                }
                else
                {
                    J5_M = 50 - 10 * J5_M;
                }

                double J6 = -0.21315 * (L - 50) / 10 + 0.00917 * (F - 50) / 10 + 0.2173 * (K - 50) / 10 - 0.5184 * (Hs - 50) / 10
                      + 0.21915 * (D - 50) / 10 - 0.079 * (Hy - 50) / 10 + 1.05668 * (Pd - 50) / 10 + 0.02344 * (Mf - 50) / 10
                      + 0.26429 * (Pa - 50) / 10 - 0.15522 * (Pt - 50) / 10 - 0.14275 * (Sc - 50) / 10 - 0.19526 * (Ma - 50) / 10 + 0.01351 * (Si - 50) / 10;
                J6 = 50 + 10 * J6;

                // Same truncation and order as `GetYinziT`.
                return new int[] { (int)J1, (int)J2, (int)J3, (int)J4, (int)J5_M, (int)J6 };

            }

            /// <summary>
            /// Adds nothing to `LevelInfo`; it exists so that `CreateLevel` returns a type of this
            /// test.
            /// </summary>
            public class Level : LevelInfo
            {
            }

            /// <summary>
            /// Summary that adds three lists read from and written to XML: codes, groups of
            /// questions, and answer pairs compared for equal answers. Groups and pairs keep a
            /// reference to this summary so they can reach `Assessment.Result`.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// The lists are created up front so that the loaders can add to them without null
                /// checks, and so that writing an unread summary emits empty containers.
                /// </summary>
                public SummaryScore()
                {
                    Codes = new List<Code>();
                    Groups = new List<Group>();
                    Differents = new List<Different>();
                }

                List<Code> _Codes;
                public List<Code> Codes
                {
                    get { return _Codes; }
                    private set { _Codes = value; }
                }

                List<Group> _Groups;
                public List<Group> Groups
                {
                    get { return _Groups; }
                    private set { _Groups = value; }
                }

                List<Different> _Differents;
                public List<Different> Differents
                {
                    get { return _Differents; }
                    private set { _Differents = value; }
                }

                /// <summary>
                /// Sums the `Score` of each chosen answer whose `InternalId` starts with a
                /// two-character prefix found in `IncludeIds`. An `InternalId` shorter than two
                /// characters makes `Substring` throw.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Counts the pairs whose two answers share the same `SerialCode`. Pairs with a
                /// missing answer count as 0.
                /// </summary>
                public int GetDifferent()
                {
                    return Differents.Count(p => p.IsDifferent);
                }

                /// <summary>
                /// After the base reading, scans the remaining elements. Each container element is
                /// handed to its loader as a subtree, so the loader reads only that container's
                /// children.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);

                    // Element names are matched case-insensitively. Unknown elements are skipped,
                    // and non-element nodes such as text or end tags are ignored.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("TCodes", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadCodes(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Question", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadGroups(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Different", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDifferents(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Writes the three containers in a fixed order (TCodes, Question, Different), even
                /// when a list is empty. Element and attribute names match those that
                /// `OnReadSubContent` and the loaders expect, so a written summary reads back the
                /// same.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);

                    // Each `Code` is written with its `Name` and `Text` attributes, the pair that
                    // `LoadCodes` reads back.
                    xmlWriter.WriteStartElement("TCodes");

                    foreach (var item in Codes)
                    {
                        xmlWriter.WriteStartElement("Code");
                        xmlWriter.WriteAttributeString("Name", item.Name);
                        xmlWriter.WriteAttributeString("Text", item.Text);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();

                    // `Include` is written from `IncludeString`, which is the trimmed list joined
                    // with commas.
                    xmlWriter.WriteStartElement("Question");

                    foreach (var item in Groups)
                    {
                        xmlWriter.WriteStartElement("Group");
                        xmlWriter.WriteAttributeString("Name", item.Name);
                        xmlWriter.WriteAttributeString("Text", item.Text);
                        xmlWriter.WriteAttributeString("Choose", item.Choose);
                        xmlWriter.WriteAttributeString("Include", item.IncludeString);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();

                    // Each pair becomes a `D` element carrying `Id` and `OtherId`.
                    xmlWriter.WriteStartElement("Different");

                    foreach (var item in Differents)
                    {
                        xmlWriter.WriteStartElement("D");
                        xmlWriter.WriteAttributeString("Id", item.Id);
                        xmlWriter.WriteAttributeString("OtherId", item.OtherId);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Adds one `Different` for each `D` element in the subtree and links it back to
                /// this summary so that `IsDifferent` can reach the answers. Missing attributes
                /// leave null ids.
                /// </summary>
                void LoadDifferents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("D", StringComparison.OrdinalIgnoreCase))
                        {
                            Differents.Add(new Different()
                            {
                                Summary = this,
                                Id = xmlReader.GetAttribute("Id"),
                                OtherId = xmlReader.GetAttribute("OtherId")
                            });
                        }
                    }
                }

                /// <summary>
                /// Adds one `Group` for each `Group` element and links it to this summary. If the
                /// `Include` attribute is missing, `IncludeString` receives null and its `Split`
                /// throws.
                /// </summary>
                void LoadGroups(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            Groups.Add(new Group()
                            {
                                Summary = this,
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text"),
                                Choose = xmlReader.GetAttribute("Choose"),
                                IncludeString = xmlReader.GetAttribute("Include")
                            });
                        }
                    }
                }


                /// <summary>
                /// Adds one `Code` for each `Code` element, taking `Name` and `Text` as they stand.
                /// Codes keep no back-reference.
                /// </summary>
                void LoadCodes(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("Code", StringComparison.OrdinalIgnoreCase))
                        {
                            Codes.Add(new Code()
                            {
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text")
                            });
                        }
                    }

                }

                /// <summary>
                /// 用于代码4.2.4计分
                /// </summary>
                public class Code
                {
                    public Code()
                    {
                    }
                    string _Name;
                    public string Name
                    {
                        get { return _Name; }
                        set { _Name = value; }
                    }
                    string _Text;
                    public string Text
                    {
                        get { return _Text; }
                        set { _Text = value; }
                    }
                }

                /// <summary>
                /// A named set of question ids together with the answer `SerialCode` (`Choose`)
                /// that selects them. `Questions` lists the matching answers found in the linked
                /// summary's assessment.
                /// </summary>
                public class Group
                {
                    /// <summary>
                    /// Filled only through `IncludeString`, so `Questions` and the `IncludeString`
                    /// getter need the setter to have run first.
                    /// </summary>
                    string[] _Includes;

                    SummaryScore _Summary;
                    public SummaryScore Summary
                    {
                        get { return _Summary; }
                        set { _Summary = value; }
                    }
                    string _Name;
                    public string Name
                    {
                        get { return _Name; }
                        set { _Name = value; }
                    }
                    string _Text;
                    public string Text
                    {
                        get { return _Text; }
                        set { _Text = value; }
                    }
                    string _Choose;
                    public string Choose
                    {
                        get { return _Choose; }
                        set { _Choose = value; }
                    }
                    /// <summary>
                    /// The getter joins the entries with commas and no spaces; the setter splits on
                    /// commas and trims each part. For example, "001, 002 ,003" is stored as
                    /// ["001","002","003"] and read back as "001,002,003".
                    /// </summary>
                    public string IncludeString
                    {
                        get
                        {
                            StringBuilder sb = new StringBuilder();
                            // The last entry is appended without a trailing comma, so an empty
                            // array yields "".
                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                if (i == _Includes.Length - 1)
                                {
                                    sb.Append(_Includes[i]);
                                }
                                else sb.AppendFormat("{0},", _Includes[i]);
                            }
                            return sb.ToString();
                        }
                        set
                        {
                            // An empty part between commas survives as an empty entry.
                            _Includes = value.Split(',');
                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                _Includes[i] = _Includes[i].Trim();
                            }
                        }
                    }

                    /// <summary>
                    /// Builds a new list on every read. For example, with `_Includes` =
                    /// ["001","005"] and `Choose` = "10", each answer to either question whose
                    /// `SerialCode` is 10 becomes "id.name".
                    /// </summary>
                    public List<Question> Questions
                    {
                        get
                        {
                            List<Question> list = new List<Question>();
                            // `Choose` is parsed inside the filter for each answer, so a
                            // non-numeric `Choose` throws as soon as the first answer is tested.
                            // The match is exact on the full `InternalId`, unlike the prefix tests
                            // used elsewhere.
                            var foo = Summary.Assessment.Result.Where(p => _Includes.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.SerialCode.Equals(int.Parse(Choose)));
                            foreach (var item in foo.ToArray())
                            {
                                list.Add(new Question()
                                {
                                    QGroup = this,
                                    QuestionDescription = string.Format("{0}.{1}", item.QuestionChoseEntity.QuestionEntity.InternalId, item.QuestionChoseEntity.QuestionEntity.QuestionName)
                                });
                            }

                            // Only for a group named G7 (case-insensitive) is one fixed entry
                            // added. It requires that both question ids "011" and "140" were
                            // answered, each with a `SerialCode` above 10.
                            if (Name.Equals("G7", StringComparison.OrdinalIgnoreCase))
                            {
                                var item011 = GetChoose("011");
                                var item140 = GetChoose("140");

                                if (item011 != null && item140 != null && item011.SerialCode > 10 && item140.SerialCode > 10)
                                {
                                    list.Add(new Question()
                                    {
                                        QGroup = this,
                                        QuestionDescription = string.Format("020.我的性生活不满意。")
                                    });
                                }
                            }
                            return list;
                        }
                    }

                    /// <summary>
                    /// Looks up by `QuestionEntity.Id`, not `InternalId`. It returns the first
                    /// matching chosen answer, or null when that question has no answer.
                    /// </summary>
                    QuestionChose GetChoose(string questionId)
                    {
                        var result = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.Id.Equals(questionId));
                        if (result == null) return null;
                        return result.QuestionChoseEntity;
                    }

                    /// <summary>
                    /// A row for display: its text and the group that produced it.
                    /// </summary>
                    public class Question
                    {
                        string _QuestionDescription;
                        public string QuestionDescription
                        {
                            get { return _QuestionDescription; }
                            set { _QuestionDescription = value; }
                        }
                        Group _QGroup;
                        public Group QGroup
                        {
                            get { return _QGroup; }
                            set { _QGroup = value; }
                        }
                    }
                }

                /// <summary>
                /// Pairs two question ids so their chosen answers can be compared. `Summary` must
                /// be set before `IsDifferent` is read.
                /// </summary>
                public class Different
                {
                    string _Id;
                    public string Id
                    {
                        get { return _Id; }
                        set { _Id = value; }
                    }
                    string _OtherId;
                    public string OtherId
                    {
                        get { return _OtherId; }
                        set { _OtherId = value; }
                    }

                    SummaryScore _Summary;
                    public SummaryScore Summary
                    {
                        get { return _Summary; }
                        set { _Summary = value; }
                    }

                    /// <summary>
                    /// Finds the first answer for each id by `InternalId`. If either is missing,
                    /// the result is false. Otherwise it is true exactly when both chose the same
                    /// `SerialCode`; for example, 10 and 10 give true, and 10 and 20 give false.
                    /// </summary>
                    public bool IsDifferent
                    {
                        get
                        {
                            var p0 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(Id));
                            var p1 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(OtherId));
                            if (p0 == null || p1 == null) return false;
                            return p0.QuestionChoseEntity.SerialCode == p1.QuestionChoseEntity.SerialCode;
                        }
                    }
                }
            }

            /// <summary>
            /// One scale. Its raw score counts matching answers, and tables of `T` rows per sex
            /// turn that raw score, or a K-adjusted version of it, into a T score. `Descriptions`
            /// maps T-score thresholds to text.
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Question-id prefix lists for the answers with `SerialCode` 30, 10 and 20. Each
                /// stays null until its attribute is read with a value that is not blank.
                /// </summary>
                string[] _Include_U;
                string[] _Include_T;
                string[] _Include_F;
                /// <summary>
                /// Cached raw score. A value of 0 is treated as "not computed yet" by `GetScore`.
                /// </summary>
                double _Score;


                /// <summary>
                /// Lists are created here so that `OnReadSubContent` can add to them directly.
                /// </summary>
                public Score()
                {
                    Ts = new List<T>();
                    Descriptions = new List<Description>();
                }

                List<T> _Ts;
                public List<T> Ts
                {
                    get { return _Ts; }
                    private set { _Ts = value; }
                }


                List<Description> _Descriptions;
                public List<Description> Descriptions
                {
                    get { return _Descriptions; }
                    private set { _Descriptions = value; }
                }

                string _ItemNo;
                public string ItemNo
                {
                    get { return _ItemNo; }
                    set { _ItemNo = value; }
                }


                int _Index;
                public int Index
                {
                    get { return _Index; }
                    set { _Index = value; }
                }

                string _Sex;
                public string Sex
                {
                    get { return _Sex; }
                    set { _Sex = value; }
                }

                /// <summary>
                /// The getter throws if no value was ever set. `OnWriteExendAttributes` checks the
                /// backing field before reading it for this reason.
                /// </summary>
                public string Include_U
                {
                    get
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            if (i == _Include_U.Length - 1)
                            {
                                sb.Append(_Include_U[i]);
                            }
                            else sb.AppendFormat("{0},", _Include_U[i]);
                        }
                        return sb.ToString();
                    }
                    set
                    {
                        // A null or blank value is ignored and leaves any earlier list in place,
                        // so a missing attribute does not clear it.
                        if (string.IsNullOrWhiteSpace(value))
                            return;

                        _Include_U = value.Split(',');
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            _Include_U[i] = _Include_U[i].Trim();
                        }
                    }
                }
                /// <summary>
                /// Same join-and-split rules as `Include_U`, applied to the list for `SerialCode`
                /// 10.
                /// </summary>
                public string Include_T
                {
                    get
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            if (i == _Include_T.Length - 1)
                            {
                                sb.Append(_Include_T[i]);
                            }
                            else sb.AppendFormat("{0},", _Include_T[i]);
                        }
                        return sb.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                            return;

                        _Include_T = value.Split(',');
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            _Include_T[i] = _Include_T[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// Same join-and-split rules as `Include_U`, applied to the list for `SerialCode`
                /// 20.
                /// </summary>
                public string Include_F
                {
                    get
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            if (i == _Include_F.Length - 1)
                            {
                                sb.Append(_Include_F[i]);
                            }
                            else sb.AppendFormat("{0},", _Include_F[i]);
                        }
                        return sb.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                            return;

                        _Include_F = value.Split(',');
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            _Include_F[i] = _Include_F[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// 获取结果说明
                /// </summary>
                /// <returns></returns>
                public Description GetDescription(string sex)
                {
                    // Returns the first entry, in list order, whose `TValue` is at or below this
                    // scale's T score, or null if there is none. The list must be ordered from
                    // high to low thresholds: with 70, 60, 0 and T = 65, the result is the 60
                    // entry.
                    return Descriptions.FirstOrDefault(p => GetTKScore(sex) >= p.TValue);
                }

                /// <summary>
                /// `K` and `Index` are parsed without checks, so a missing or malformed value
                /// throws. `float.Parse` uses the current culture, as does `K.ToString()` on the
                /// write side.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    base.OnReadExendAttributes(xmlReader);
                    ItemNo = xmlReader.GetAttribute("ItemNo");
                    K = float.Parse(xmlReader.GetAttribute("K"));
                    Include_U = xmlReader.GetAttribute("Include_U");
                    Include_T = xmlReader.GetAttribute("Include_T");
                    Include_F = xmlReader.GetAttribute("Include_F");
                    Index = int.Parse(xmlReader.GetAttribute("Index"));
                    Sex = xmlReader.GetAttribute("Sex");
                }

                /// <summary>
                /// The attributes written here are the ones `OnReadExendAttributes` reads back.
                /// Include lists are skipped while their backing arrays are null, so their getters
                /// are never reached in that state.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    base.OnWriteExendAttributes(xmlWriter);
                    xmlWriter.WriteAttributeString("Sex", Sex);
                    xmlWriter.WriteAttributeString("Index", Index.ToString());
                    xmlWriter.WriteAttributeString("ItemNo", ItemNo);
                    xmlWriter.WriteAttributeString("K", K.ToString());
                    if (_Include_U != null)
                        xmlWriter.WriteAttributeString("Include_U", Include_U);
                    if (_Include_T != null)
                        xmlWriter.WriteAttributeString("Include_T", Include_T);
                    if (_Include_F != null)
                        xmlWriter.WriteAttributeString("Include_F", Include_F);
                }

                /// <summary>
                /// `T` rows and `Description` entries are added in document order. That order
                /// matters to `GetDescription` and to the `First` and `FirstOrDefault` lookups.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            // `K` is true only for the text "true" in any case, which matches the
                            // "True" that `bool.ToString()` writes. `TValue` and `Value` must
                            // parse as integers.
                            Ts.Add(new T()
                            {
                                Sex = xmlReader.GetAttribute("Sex"),
                                K = xmlReader.GetAttribute("K").Equals("true", StringComparison.OrdinalIgnoreCase),
                                TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                Value = int.Parse(xmlReader.GetAttribute("Value"))
                            });
                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // `ReadString` takes the element's text content as the description.
                            Descriptions.Add(new Description()
                            {
                                TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                Text = xmlReader.ReadString()
                            });
                        }
                    }
                }

                /// <summary>
                /// Writes `T` rows first and then `Description` entries, each as one element. `K`
                /// is written with `bool.ToString()`, which the reader accepts.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);
                    foreach (var item in Ts)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Sex", item.Sex);
                        xmlWriter.WriteAttributeString("K", item.K.ToString());
                        xmlWriter.WriteAttributeString("Value", item.Value.ToString());
                        xmlWriter.WriteAttributeString("TValue", item.TValue.ToString());
                        xmlWriter.WriteEndElement();
                    }

                    foreach (var item in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("TValue", item.TValue.ToString());
                        xmlWriter.WriteString(item.Text);
                        xmlWriter.WriteEndElement();
                    }

                }

                /// <summary>
                /// The K weight. The value 0 makes `GetTKScore` skip the K-adjusted tables
                /// entirely.
                /// </summary>
                float _K;

                public float K
                {
                    get { return _K; }
                    set { _K = value; }
                }

                /// <summary>
                /// Raw score. It counts answers whose `ItemNo` equals this scale's `ItemNo`, then
                /// adds prefix matches: `SerialCode` 30 against `Include_U`, 10 against
                /// `Include_T`, and 20 against `Include_F`.
                /// </summary>
                public override double GetScore()
                {
                    // A positive cached value is returned as is, so later changes to the answers
                    // are not picked up. A result of 0 is recomputed on every call.
                    if (_Score > 0) return _Score;

                    if (!string.IsNullOrWhiteSpace(ItemNo))
                    {
                        // This assigns rather than adds, and the include counts below are then
                        // added on top of it.
                        _Score = Assessment.Result.Count(p => p.QuestionChoseEntity.ItemNo.Equals(ItemNo));
                    }

                    if (_Include_U != null && _Include_U.Length > 0)
                    {
                        // `Include_U` here is the comma-joined string, so `Contains` searches
                        // within that text. For example, with "012,034", an `InternalId` of "0345"
                        // has the prefix "034", which is found. An `InternalId` shorter than three
                        // characters makes `Substring` throw.
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 30 && Include_U.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    if (_Include_T != null && _Include_T.Length > 0)
                    {
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 10 && Include_T.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    if (_Include_F != null && _Include_F.Length > 0)
                    {
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 20 && Include_F.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    return _Score;
                }
                /// <summary>
                /// Raw score plus half of K, truncated. For example, a raw score of 10 with K = 5
                /// gives (int)12.5 = 12.
                /// </summary>
                public int KScore
                {
                    get
                    {
                        // `GetScore` caches a positive raw score, so repeated reads of this
                        // property do not recount the answers.
                        return (int)(GetScore() + K / 2);
                    }
                }

                /// <summary>
                /// 根据性别，获取T分
                /// </summary>
                /// <param name="sex"></param>
                /// <returns></returns>
                public int GetTKScore(string sex)
                {
                    // Scales with K = 0 use the plain table through `GetTScore`. All others look
                    // up `KScore` among the K rows for this sex.
                    if (K == 0)
                    {
                        return GetTScore(sex);
                    }

                    // An exact match on `Value` wins. If there is none, values outside the table
                    // are clamped to the T value of its lowest or highest row.
                    var foo = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == KScore);
                    if (foo == null)
                    {
                        // `Min` and `Max` throw when there is no K row for this sex, so every sex
                        // passed in must have one.
                        int @min = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (KScore < @min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == @min).TValue;
                        }

                        int @max = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (KScore > @max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == @max).TValue;
                        }

                        // Between rows, the nearest row below is used. For example, with values
                        // 10, 12 and 15 and `KScore` 13, the row for 12 gives the result.
                        foo = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < KScore).OrderByDescending(p => p.Value).First();
                    }
                    return foo.TValue;
                }

                /// <summary>
                /// 根据性别和总分类获取T分
                /// </summary>
                /// <param name="sex"></param>
                /// <param name="zongfeng"></param>
                /// <returns></returns>
                public int GetTKScore_a(string sex, int zongfeng, int fen)
                {
                    // Same lookup as `GetTKScore`, but on caller-supplied values. `fen` is used
                    // against the K rows, and `zongfeng` against the plain rows when K is 0.
                    if (K == 0)
                    {
                        return GetTScore_a(sex, zongfeng);
                    }

                    // Same exact match, clamp to the ends, then nearest-below rule, applied to
                    // `fen`.
                    var foo = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == fen);
                    if (foo == null)
                    {
                        int @min = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (fen < @min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == @min).TValue;
                        }

                        int @max = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (fen > @max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == @max).TValue;
                        }
                        foo = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < fen).OrderByDescending(p => p.Value).First();
                    }
                    return foo.TValue;
                }

                /// <summary>
                /// Plain-table (non-K) lookup of `zongfeng` for this sex. It uses the exact match,
                /// clamps to the ends, and otherwise takes the nearest row below.
                /// </summary>
                public int GetTScore_a(string sex, int zongfeng)
                {
                    var foo = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == zongfeng);
                    if (foo == null)
                    {
                        int @min = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (zongfeng < @min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == @min).TValue;
                        }

                        int @max = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (zongfeng > @max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == @max).TValue;
                        }

                        foo = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < zongfeng).OrderByDescending(p => p.Value).First();
                    }
                    return foo.TValue;
                }

                /// <summary>
                /// Plain-table (non-K) lookup of the raw `GetScore` for this sex. The rules are
                /// those of `GetTScore_a`. It throws if this sex has no non-K rows.
                /// </summary>
                public int GetTScore(string sex)
                {
                    // The double raw score is compared with the integer `Value`. A fractional
                    // score can only fall between rows, where the nearest row below is chosen.
                    var foo = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == GetScore());
                    if (foo == null)
                    {
                        int @min = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (GetScore() < @min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == @min).TValue;
                        }

                        int @max = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (GetScore() > @max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == @max).TValue;
                        }

                        foo = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < GetScore()).OrderByDescending(p => p.Value).First();
                    }
                    return foo.TValue;
                }
                /// <summary>
                /// One row of a conversion table: for a sex and table kind (`K` adjusted or plain),
                /// the raw `Value` maps to `TValue`.
                /// </summary>
                public class T
                {
                    string _Sex;
                    public string Sex
                    {
                        get { return _Sex; }
                        set { _Sex = value; }
                    }
                    /// <summary>
                    /// Chooses the table: true rows serve the K-adjusted lookups, false rows serve
                    /// the plain ones.
                    /// </summary>
                    bool _K;
                    public bool K
                    {
                        get { return _K; }
                        set { _K = value; }
                    }
                    int _Value;
                    public int Value
                    {
                        get { return _Value; }
                        set { _Value = value; }
                    }
                    int _TValue;
                    public int TValue
                    {
                        get { return _TValue; }
                        set { _TValue = value; }
                    }
                }

                /// <summary>
                /// Text tied to a minimum T score, chosen by `GetDescription`.
                /// </summary>
                public class Description
                {
                    int _TValue;
                    public int TValue
                    {
                        get { return _TValue; }
                        set { _TValue = value; }
                    }
                    string _Text;
                    public string Text
                    {
                        get { return _Text; }
                        set { _Text = value; }
                    }
                }
            }
        }
    }
}
