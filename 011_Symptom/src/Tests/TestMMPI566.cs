/*
 * Turns answers to a questionnaire into scale results. GetAssessment reads an Assessment
 * definition from XML. Each Score counts a raw score from Assessment.Result and maps it through
 * per-sex lookup rows to a T-score, using K-corrected rows when its K weight is nonzero.
 * Assessment reads those T-scores from Scores by position and builds two things from them: a
 * banded profile code string, and six weighted composite factors. SummaryScore reads and writes
 * lists of codes, question groups and question pairs, and checks the groups and pairs against the
 * same results each time they are read. The only cached state is the positive raw score each Score
 * keeps after its first count.
 */
namespace Symptom.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Common;
    using Common.TestQuestion;
    using Data.DataModel;
    using Symptom.Views;
    using Symptom.Views.Scales;
    using System.Xml;
    using SystemKernel.Collection;

    /// <summary>
    /// Entry point for this test type. It reads assessment definitions, opens the editor window for
    /// the category and supplies the answer window. All scoring logic sits in the nested Assessment
    /// class and the classes inside it.
    /// </summary>
    public abstract class TestMMPI566 : TestBase
    {
        /// <summary>
        /// Creates this test's own Assessment type rather than the base type, then fills it from
        /// the reader. The definition it returns therefore carries the Score, SummaryScore and
        /// Level types declared below.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment temp = new Assessment();
            temp.ReadFromXml(xmlReader);
            return temp;
        }

        /// <summary>
        /// Keeps one editor window per category. The MDI children are searched by caption, and a
        /// match is brought to the front instead of opening a second window.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                // The caption comparison is exact and case-sensitive. A window opened below gets
                // CategoryName as its caption, so the next call finds it here.
                if (child.Text.Equals(base.CategoryName))
                {
                    child.Activate();
                    return;
                }
            }
            // Setting MdiParent before Show makes the editor a child of the given form. That puts
            // it in the MdiChildren list searched above.
            EditAssessmentFactor factor = new EditAssessmentFactor()
            {
                Text = base.CategoryName,
                MdiParent = mdiParent
            };
            factor.Show();
        }

        /// <summary>
        /// Each read of this property creates a new DefaultAnswer. A caller that needs the same
        /// window twice must keep its own reference.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                return new Symptom.Views.DefaultAnswer();
            }
        }
        /// <summary>
        /// Holds the scale definitions in Scores and derives the profile code and the six factors
        /// from their T-scores. Every method reaches Score entries by fixed position, so the order
        /// of scales in the loaded definition decides which value lands where.
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// Factory override that returns this test's Score type, which carries the lookup rows
            /// and include lists used by the methods below.
            /// </summary>
            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            /// <summary>
            /// Factory override that returns the SummaryScore type holding the codes, groups and
            /// question pairs.
            /// </summary>
            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            /// <summary>
            /// Factory override that returns the Level subclass. It adds nothing to LevelInfo.
            /// </summary>
            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            /// <summary>
            /// Turns a two-column table into rows of [T-score, scale number, name], one row per
            /// table row. table.Length counts every cell, so dividing by 2 gives the row count (10
            /// for WelshFor1). The name comes from Scores[i + 4], so Scores needs at least i + 5
            /// entries. WelshFor1 overwrites this third cell with a band symbol.
            /// </summary>
            private ArrayList GetTable(int[,] table)
            {
                ArrayList list = new ArrayList();
                for (int i = 0; i < (table.Length / 2); i++)
                {
                    ArrayList row = new ArrayList();
                    row.Add(table[i, 0]);
                    row.Add(table[i, 1]);
                    row.Add((Scores[i + 4] as Score).Name);
                    list.Add(row);
                }
                return list;
            }

            /// <summary>
            /// The profile code is the ten numbered scales grouped by band, followed by the four
            /// lettered scales, each with its own band symbol. The sex argument selects the lookup
            /// rows everywhere. In WelshFor1 it also selects which entry feeds scale 5.
            /// </summary>
            public string Welsh(string sex)
            {
                return this.WelshFor1(sex) + this.WelshFor2(sex);
            }
            /// <summary>
            /// Encodes Scores[0..3] in fixed order. Each scale becomes a label ("?", L, F or K)
            /// followed directly by its band symbol, with no regrouping by band.
            /// </summary>
            private string WelshFor2(string sex)
            {
                StringBuilder sb = new StringBuilder();

                // Column 0 is overwritten with T-scores below. Column 1 holds the keys that the
                // switch turns into printed labels.
                int[,] table = {
                { 0, 63 },
                { 0, 76 },
                { 0, 70 },
                { 0, 75 }
            };

                table[0, 0] = (Scores[0] as Score).GetTKScore(sex);
                table[1, 0] = (Scores[1] as Score).GetTKScore(sex);
                table[2, 0] = (Scores[2] as Score).GetTKScore(sex);
                table[3, 0] = (Scores[3] as Score).GetTKScore(sex);

                for (int i = 0; i < table.GetLength(0); i++)
                {
                    #region
                    // Converts the key to text so the switch can map it to a label. The four keys
                    // in the table are exactly the four cases, so each row gets a label.
                    string no = table[i, 1].ToString();

                    switch (no)
                    {
                        case "63":
                            {
                                no = "?";
                                break;
                            }
                        case "76":
                            {
                                no = "L";
                                break;
                            }
                        case "70":
                            {
                                no = "F";
                                break;
                            }
                        case "75":
                            {
                                no = "K";

                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }




                    // Band symbols by T-score: 90 and up gets "*", then one symbol per ten-point
                    // band down to "#" for 30–39. Below 30 nothing is appended. Example: T-scores
                    // 45, 60, 72 and 55 give "?：L-FˊK/".
                    if (table[i, 0] >= 90)
                    {
                        no += "*";
                    }
                    else if (table[i, 0] >= 80 && table[i, 0] <= 89)
                    {
                        no += "〞";
                    }
                    else if (table[i, 0] >= 70 && table[i, 0] <= 79)
                    {
                        no += "ˊ";
                    }
                    else if (table[i, 0] >= 60 && table[i, 0] <= 69)
                    {
                        no += "-";
                    }
                    else if (table[i, 0] >= 50 && table[i, 0] <= 59)
                    {
                        no += "/";
                    }
                    else if (table[i, 0] >= 40 && table[i, 0] <= 49)
                    {
                        no += "：";
                    }
                    else if (table[i, 0] >= 30 && table[i, 0] <= 39)
                    {
                        no += "#";
                    }

                    // Label and symbol are appended in table order. The result of WelshFor2
                    // therefore always starts with "?" and has L, F and K after it in that order.
                    sb.Append(no);
                    #endregion
                }

                return sb.ToString();
            }
            /// <summary>
            /// Builds the numbered part of the code. The ten scales get numbers 1 to 10 in table
            /// order, their T-scores are filled in, and then they are grouped by band from highest
            /// to lowest.
            /// </summary>
            private string WelshFor1(string sex)
            {

                int[,] table = {
                { 0, 1 },
                { 0, 2 },
                { 0, 3 },
                { 0, 4 },
                { 0, 5 },
                { 0, 6 },
                { 0, 7 },
                { 0, 8 },
                { 0, 9 },
                { 0, 10 }
            };

                // Scales 1–4 come from Scores[4..7] and scales 6–10 from Scores[10..14]. The fixed
                // positions must line up with the loaded scale order.
                table[0, 0] = (Scores[4] as Score).GetTKScore(sex);
                table[1, 0] = (Scores[5] as Score).GetTKScore(sex);
                table[2, 0] = (Scores[6] as Score).GetTKScore(sex);
                table[3, 0] = (Scores[7] as Score).GetTKScore(sex);
                // Scale 5 reads Scores[8] when sex equals "男" and Scores[9] for any other value.
                // Both entries must exist, and GetTable also reads Scores[8] for the name column.
                table[4, 0] = (Scores[sex.Equals("男") ? 8 : 9] as Score).GetTKScore(sex);
                table[5, 0] = (Scores[10] as Score).GetTKScore(sex);
                table[6, 0] = (Scores[11] as Score).GetTKScore(sex);
                table[7, 0] = (Scores[12] as Score).GetTKScore(sex);
                table[8, 0] = (Scores[13] as Score).GetTKScore(sex);
                table[9, 0] = (Scores[14] as Score).GetTKScore(sex);

                #region
                // This list receives the same row objects as beforeSortList, in the same order.
                // Despite the variable name, no sorting takes place, so scale-number order is kept
                // inside each band.
                System.Collections.ArrayList list = new System.Collections.ArrayList();
               
              
                // Rows follow scale numbers 1 to 10. That order survives into the output within
                // each band.
                ArrayList beforeSortList = GetTable(table);


                // Replaces the name cell with the band symbol. The ranges match those in
                // WelshFor2. Below 30 the cell becomes an empty string.
                for (int i = 0; i < beforeSortList.Count; i++)
                {
                    ArrayList row = beforeSortList[i] as ArrayList;
                    if (System.Convert.ToInt32(row[0]) >= 90)
                    {
                        row[2] = "*";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 80 && System.Convert.ToInt32(row[0]) <= 89)
                    {
                        row[2] = "〞";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 70 && System.Convert.ToInt32(row[0]) <= 79)
                    {
                        row[2] = "ˊ";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 60 && System.Convert.ToInt32(row[0]) <= 69)
                    {
                        row[2] = "-";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 50 && System.Convert.ToInt32(row[0]) <= 59)
                    {
                        row[2] = "/";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 40 && System.Convert.ToInt32(row[0]) <= 49)
                    {
                        row[2] = "：";
                    }
                    else if (System.Convert.ToInt32(row[0]) >= 30 && System.Convert.ToInt32(row[0]) <= 39)
                    {
                        row[2] = "#";
                    }
                    else
                        row[2] = "";

                    list.Add(row);
                }

                #endregion



                // One string per band, highest first. h2 collects scales below 30, which carry no
                // symbol.
                StringBuilder sb = new StringBuilder();
                string a9 = "";
                string b8 = "";
                string c7 = "";
                string d6 = "";
                string e5 = "";
                string f4 = "";
                string g3 = "";
                string h2 = "";

                // Groups the scales by band. Each band string keeps exactly one trailing symbol:
                // on a later hit the last character (the symbol) is cut off, and the new number
                // plus the symbol is appended. So "1ˊ" followed by scale 3 gives "13ˊ". This
                // relies on every symbol being a single UTF-16 character.
                for (int i = 0; i < list.Count; i++)
                {
                    ArrayList row = list[i] as ArrayList;

                    if (Convert.ToInt32(row[0]) >= 90)
                    {

                        if (!string.IsNullOrEmpty(a9))
                        {
                            a9 = a9.Substring(0, a9.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            a9 = row[1] + row[2].ToString();
                        }
                        // continue stops a row from reaching any lower band or h2, so each scale
                        // appears exactly once.
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 80 && Convert.ToInt32(row[0]) <= 89)
                    {
                        if (!string.IsNullOrEmpty(b8))
                        {
                            b8 = b8.Substring(0, b8.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            b8 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 70 && Convert.ToInt32(row[0]) <= 79)
                    {
                        if (!string.IsNullOrEmpty(c7))
                        {
                            c7 = c7.Substring(0, c7.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            c7 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 60 && Convert.ToInt32(row[0]) <= 69)
                    {
                        if (!string.IsNullOrEmpty(d6))
                        {
                            d6 = d6.Substring(0, d6.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            d6 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 50 && Convert.ToInt32(row[0]) <= 59)
                    {
                        if (!string.IsNullOrEmpty(e5))
                        {
                            e5 = e5.Substring(0, e5.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            e5 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 40 && Convert.ToInt32(row[0]) <= 49)
                    {
                        if (!string.IsNullOrEmpty(f4))
                        {
                            f4 = f4.Substring(0, f4.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            f4 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    if (Convert.ToInt32(row[0]) >= 30 && Convert.ToInt32(row[0]) <= 39)
                    {
                        if (!string.IsNullOrEmpty(g3))
                        {
                            g3 = g3.Substring(0, g3.Length - 1) + row[1] + row[2];
                        }
                        else
                        {
                            g3 = row[1] + row[2].ToString();
                        }
                        continue;
                    }
                    // Reached only for T-scores under 30, including negative ones. The number is
                    // appended without a symbol, so nothing needs to be stripped here.
                    h2 += row[1].ToString();
                    continue;


                }
                // Bands are appended from highest to lowest. Example: scales 1–10 with T-scores
                // 72, 85, 72, 55, 45, 60, 91, 85, 28, 50 give "7*28〞13ˊ6-410/5：9". Scale 10 prints
                // as two digits with no separator.
                sb.Append(a9.Trim());
                sb.Append(b8.Trim());
                sb.Append(c7.Trim());
                sb.Append(d6.Trim());
                sb.Append(e5.Trim());
                sb.Append(f4.Trim());
                sb.Append(g3.Trim());
                sb.Append(h2.Trim());


                return sb.ToString();
            }

            /// <summary>
            /// 获取因子的值
            /// </summary>
            /// <param name="sex"></param>
            public int[] GetYinziT(string sex)
            {
                // Keeps only scores whose Sex text contains the given sex (a substring test), in
                // their original order. Positions 1–13 below supply the thirteen inputs, so the
                // filtered array needs at least 14 entries. Position 0 is not read.
                ScoreInfo[] scores = Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray<ScoreInfo>();
             


                // Each input is the K-corrected T-score when the scale has a nonzero K, and the
                // plain T-score otherwise, both through GetTKScore.
                int l = (scores[1] as Score).GetTKScore(sex);
                int f = (scores[2] as Score).GetTKScore(sex);
                int k = (scores[3] as Score).GetTKScore(sex);
                int hs = (scores[4] as Score).GetTKScore(sex);
                int d = (scores[5] as Score).GetTKScore(sex);
                int hy = (scores[6] as Score).GetTKScore(sex);
                int pd = (scores[7] as Score).GetTKScore(sex);
                int mf = (scores[8] as Score).GetTKScore(sex);
                int pa = (scores[9] as Score).GetTKScore(sex);
                int pt = (scores[10] as Score).GetTKScore(sex);
                int sc = (scores[11] as Score).GetTKScore(sex);
                int ma = (scores[12] as Score).GetTKScore(sex);
                int si = (scores[13] as Score).GetTKScore(sex);

                #region 计算
                // Each factor is a weighted sum of the thirteen standardised scores (T - 50) / 10,
                // rescaled as 50 + 10 × sum. The 10d divisor forces floating-point division;
                // integer division would turn T = 55 into 0 instead of 0.5.
                double yinzi1 = 0.29181 * ((l - 50) / 10d) + 0.34611 * ((f - 50) / 10d) - 0.08663 * ((k - 50) / 10d) + 0.04352 * ((hs - 50) / 10d);
                yinzi1 = yinzi1 - 0.16106 * ((d - 50) / 10d) - 0.09854 * ((hy - 50) / 10d) - 0.11056 * ((pd - 50) / 10d) - 0.03648 * ((mf - 50) / 10d);
                yinzi1 = yinzi1 + 0.29115 * ((pa - 50) / 10d) + 0.12437 * ((pt - 50) / 10d) + 0.26128 * ((sc - 50) / 10d) + 0.29459 * ((ma - 50) / 10d) - 0.07809 * ((si - 50) / 10d);
                double y1 = 50 + 10 * yinzi1;

                // Same standardised inputs as factor one, with a different weight for each scale.
                // Only the weights differ between the six factors.
                double yinzi2 = -0.11556 * ((l - 50) / 10d) - 0.09359 * ((f - 50) / 10d) + 0.11103 * ((k - 50) / 10d) + 0.55731 * ((hs - 50) / 10d);
                yinzi2 = yinzi2 + 0.17531 * ((d - 50) / 10d) + 0.55398 * ((hy - 50) / 10d) - 0.14347 * ((pd - 50) / 10d) - 0.00318 * ((mf - 50) / 10d);
                yinzi2 = yinzi2 - 0.11663 * ((pa - 50) / 10d) + 0.04127 * ((pt - 50) / 10d) - 0.00637 * ((sc - 50) / 10d) - 0.00941 * ((ma - 50) / 10d) - 0.16084 * ((si - 50) / 10d);
                double y2 = 50 + 10 * yinzi2;

                double yinzi3 = 0.10435 * ((l - 50) / 10d) - 0.04165 * ((f - 50) / 10d) - 0.20397 * ((k - 50) / 10d) - 0.13608 * ((hs - 50) / 10d);
                yinzi3 = yinzi3 + 0.31367 * ((d - 50) / 10d) - 0.20563 * ((hy - 50) / 10d) - 0.02879 * ((pd - 50) / 10d) - 0.03279 * ((mf - 50) / 10d);
                yinzi3 = yinzi3 - 0.03301 * ((pa - 50) / 10d) + 0.18526 * ((pt - 50) / 10d) - 0.04093 * ((sc - 50) / 10d) - 0.27877 * ((ma - 50) / 10d) + 0.66937 * ((si - 50) / 10d);
                double y3 = 50 + 10 * yinzi3;

                double yinzi4 = 0.80923 * ((l - 50) / 10d) + 0.24022 * ((f - 50) / 10d) + 0.25159 * ((k - 50) / 10d) - 0.16174 * ((hs - 50) / 10d);
                yinzi4 = yinzi4 + 0.04408 * ((d - 50) / 10d) - 0.0645 * ((hy - 50) / 10d) - 0.1078 * ((pd - 50) / 10d) + 0.02386 * ((mf - 50) / 10d);
                yinzi4 = yinzi4 + 0.31883 * ((pa - 50) / 10d) - 0.06094 * ((pt - 50) / 10d) + 0.05684 * ((sc - 50) / 10d) - 0.09285 * ((ma - 50) / 10d) + 0.06974 * ((si - 50) / 10d);
                double y4 = 50 + 10 * yinzi4;

                double yinzi5 = 0.00678 * ((l - 50) / 10d) - 0.06213 * ((f - 50) / 10d) + 0.03015 * ((k - 50) / 10d) - 0.05362 * ((hs - 50) / 10d);
                yinzi5 = yinzi5 + 0.02948 * ((d - 50) / 10d) + 0.01599 * ((hy - 50) / 10d) - 0.01253 * ((pd - 50) / 10d) + 0.99936 * ((mf - 50) / 10d);
                yinzi5 = yinzi5 + 0.02298 * ((pa - 50) / 10d) + 0.02031 * ((pt - 50) / 10d) + 0.00893 * ((sc - 50) / 10d) + 0.00128 * ((ma - 50) / 10d) - 0.03421 * ((si - 50) / 10d);
                // The sign of factor five depends on sex: "男" keeps it, and any other value
                // mirrors it around 50. Example: all inputs at 50 except mf = 60 gives yinzi5 =
                // 0.99936, so y5 = 59.9936 for "男" and 40.0064 otherwise.
                double y5;
                //男
                if (sex.Equals("男"))
                {
                    y5 = 50 + 10 * yinzi5;
                }
                //女
                else
                {
                    y5 = 50 - 10 * yinzi5;
                }

                double yinzi6 = -0.21315 * ((l - 50) / 10d) + 0.00917 * ((f - 50) / 10d) + 0.2173 * ((k - 50) / 10d) - 0.5184 * ((hs - 50) / 10d);
                yinzi6 = yinzi6 + 0.21915 * ((d - 50) / 10d) - 0.079 * ((hy - 50) / 10d) + 1.05668 * ((pd - 50) / 10d) + 0.02344 * ((mf - 50) / 10d);
                yinzi6 = yinzi6 + 0.26429 * ((pa - 50) / 10d) - 0.15522 * ((pt - 50) / 10d) - 0.14275 * ((sc - 50) / 10d) - 0.19526 * ((ma - 50) / 10d) + 0.01351 * ((si - 50) / 10d);
                double y6 = 50 + 10 * yinzi6;

                #endregion


                // The casts truncate toward zero, so 59.9936 becomes 59 and 40.0064 becomes 40.
                // With all thirteen inputs at 50, every factor is exactly 50.
                return new int[] { (int)y1, (int)y2, (int)y3, (int)y4, (int)y5, (int)y6 };
            }


            /// <summary>
            /// 计算因子
            /// </summary>
            public int[] GetYinziTssss(string sex,int l,int f ,int k ,int hs,int d,int hy,int pd, int mf, int pa, int pt, int sc, int ma, int si)
            {
                ScoreInfo[] scores = Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray<ScoreInfo>();
              

                // Applies the same six formulas as GetYinziT, but the thirteen T-scores come from
                // the caller rather than from the Score entries, so factors can be computed for
                // any set of values. The sex argument still sets the sign of factor five.
                int l1 = l;
                int f1 = f;
                int k1 = k;
                int hs1 = hs;
                int d1 = d;
                int hy1 = hy;
                int pd1 = pd;
                int mf1 = mf;
                int pa1 = pa;
                int pt1 = pt;
                int sc1 = sc;
                int ma1 = ma;
                int si1 = si;

                #region 计算
                // The weights repeat those in GetYinziT. A change to one formula has to be made in
                // both methods to keep their results equal.
                double yinzi1 = 0.29181 * ((l1 - 50) / 10d) + 0.34611 * ((f1 - 50) / 10d) - 0.08663 * ((k1 - 50) / 10d) + 0.04352 * ((hs1 - 50) / 10d);
                yinzi1 = yinzi1 - 0.16106 * ((d1 - 50) / 10d) - 0.09854 * ((hy1 - 50) / 10d) - 0.11056 * ((pd1 - 50) / 10d) - 0.03648 * ((mf1 - 50) / 10d);
                yinzi1 = yinzi1 + 0.29115 * ((pa1 - 50) / 10d) + 0.12437 * ((pt1 - 50) / 10d) + 0.26128 * ((sc1 - 50) / 10d) + 0.29459 * ((ma1 - 50) / 10d) - 0.07809 * ((si1 - 50) / 10d);
                double y1 = 50 + 10 * yinzi1;

                double yinzi2 = -0.11556 * ((l1 - 50) / 10d) - 0.09359 * ((f1 - 50) / 10d) + 0.11103 * ((k1 - 50) / 10d) + 0.55731 * ((hs1 - 50) / 10d);
                yinzi2 = yinzi2 + 0.17531 * ((d1 - 50) / 10d) + 0.55398 * ((hy1 - 50) / 10d) - 0.14347 * ((pd1 - 50) / 10d) - 0.00318 * ((mf1 - 50) / 10d);
                yinzi2 = yinzi2 - 0.11663 * ((pa1 - 50) / 10d) + 0.04127 * ((pt1 - 50) / 10d) - 0.00637 * ((sc1 - 50) / 10d) - 0.00941 * ((ma1 - 50) / 10d) - 0.16084 * ((si1 - 50) / 10d);
                double y2 = 50 + 10 * yinzi2;

                double yinzi3 = 0.10435 * ((l1 - 50) / 10d) - 0.04165 * ((f1 - 50) / 10d) - 0.20397 * ((k1 - 50) / 10d) - 0.13608 * ((hs1 - 50) / 10d);
                yinzi3 = yinzi3 + 0.31367 * ((d1 - 50) / 10d) - 0.20563 * ((hy1 - 50) / 10d) - 0.02879 * ((pd1 - 50) / 10d) - 0.03279 * ((mf1 - 50) / 10d);
                yinzi3 = yinzi3 - 0.03301 * ((pa1 - 50) / 10d) + 0.18526 * ((pt1 - 50) / 10d) - 0.04093 * ((sc1 - 50) / 10d) - 0.27877 * ((ma1 - 50) / 10d) + 0.66937 * ((si1 - 50) / 10d);
                double y3 = 50 + 10 * yinzi3;

                double yinzi4 = 0.80923 * ((l1 - 50) / 10d) + 0.24022 * ((f1 - 50) / 10d) + 0.25159 * ((k1 - 50) / 10d) - 0.16174 * ((hs1 - 50) / 10d);
                yinzi4 = yinzi4 + 0.04408 * ((d1 - 50) / 10d) - 0.0645 * ((hy1 - 50) / 10d) - 0.1078 * ((pd1 - 50) / 10d) + 0.02386 * ((mf1 - 50) / 10d);
                yinzi4 = yinzi4 + 0.31883 * ((pa1 - 50) / 10d) - 0.06094 * ((pt1 - 50) / 10d) + 0.05684 * ((sc1 - 50) / 10d) - 0.09285 * ((ma1 - 50) / 10d) + 0.06974 * ((si1 - 50) / 10d);
                double y4 = 50 + 10 * yinzi4;

                double yinzi5 = 0.00678 * ((l1 - 50) / 10d) - 0.06213 * ((f1 - 50) / 10d) + 0.03015 * ((k1 - 50) / 10d) - 0.05362 * ((hs1 - 50) / 10d);
                yinzi5 = yinzi5 + 0.02948 * ((d1 - 50) / 10d) + 0.01599 * ((hy1 - 50) / 10d) - 0.01253 * ((pd1 - 50) / 10d) + 0.99936 * ((mf1 - 50) / 10d);
                yinzi5 = yinzi5 + 0.02298 * ((pa1 - 50) / 10d) + 0.02031 * ((pt1 - 50) / 10d) + 0.00893 * ((sc1 - 50) / 10d) + 0.00128 * ((ma1 - 50) / 10d) - 0.03421 * ((si1 - 50) / 10d);
                double y5;
                //男
                if (sex.Equals("男"))
                {
                    y5 = 50 + 10 * yinzi5;
                }
                //女
                else
                {
                    y5 = 50 - 10 * yinzi5;
                }

                double yinzi6 = -0.21315 * ((l1 - 50) / 10d) + 0.00917 * ((f1 - 50) / 10d) + 0.2173 * ((k1 - 50) / 10d) - 0.5184 * ((hs1 - 50) / 10d);
                yinzi6 = yinzi6 + 0.21915 * ((d1 - 50) / 10d) - 0.079 * ((hy1 - 50) / 10d) + 1.05668 * ((pd1 - 50) / 10d) + 0.02344 * ((mf1 - 50) / 10d);
                yinzi6 = yinzi6 + 0.26429 * ((pa1 - 50) / 10d) - 0.15522 * ((pt1 - 50) / 10d) - 0.14275 * ((sc1 - 50) / 10d) - 0.19526 * ((ma1 - 50) / 10d) + 0.01351 * ((si1 - 50) / 10d);
                double y6 = 50 + 10 * yinzi6;

                #endregion


                return new int[] { (int)y1, (int)y2, (int)y3, (int)y4, (int)y5, (int)y6 };
            }



        /// <summary>
        /// Summary-level data loaded with the assessment: code texts, question groups and question
        /// pairs. Groups and pairs are checked against Assessment.Result each time they are read,
        /// so they always reflect the current answers.
        /// </summary>
        public class SummaryScore : AssessmentInfo.SummaryScoreInfo
        {
            /// <summary>
            /// The lists start empty. This lets the loaders append and lets the writers run when
            /// nothing was loaded.
            /// </summary>
            public SummaryScore()
            {
                this.Codes = new List<Code>();
                this.Groups = new List<Group>();
                this.Differents = new List<Different>();
            }

            #region 属性

            public List<Code> Codes { get; private set; }

            public List<Group> Groups { get; private set; }

           

            public List<Different> Differents { get; private set; }


            #endregion

            #region 重写
            /// <summary>
            /// Sums the option Score of every result whose question InternalId starts with a
            /// two-character prefix found in IncludeIds. Every InternalId must therefore be at
            /// least two characters long.
            /// </summary>
            public override double GetTotalScore()
            {
                return base.Assessment.Result.Where(p => base.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
            }
            #endregion

            /// <summary>
            /// Counts the pairs whose IsDifferent is true. With no pairs loaded the count is 0.
            /// </summary>
            public int GetDifferent()
            {
               return this.Differents.Count(p => p.IsDifferent);
            }

            /// <summary>
            /// After the base content, scans every remaining element. Each recognised container is
            /// passed to its loader as a subtree, so the loader's loop ends at that container's
            /// end. Names are compared case-insensitively, and unknown elements are skipped.
            /// </summary>
            protected override void OnReadSubContent(XmlReader xmlReader)
            {
                base.OnReadSubContent(xmlReader);
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element)
                        continue;
                    if (xmlReader.LocalName.Equals("TCodes", StringComparison.OrdinalIgnoreCase))
                    {
                        this.LoadCodes(xmlReader.ReadSubtree());
                    }
                    else if (xmlReader.LocalName.Equals("Question", StringComparison.OrdinalIgnoreCase))
                    {
                        this.LoadGroups(xmlReader.ReadSubtree());
                    }
                    else if (xmlReader.LocalName.Equals("Different", StringComparison.OrdinalIgnoreCase))
                    {
                        this.LoadDifferents(xmlReader.ReadSubtree());
                    }
                }
            }

            /// <summary>
            /// Writes the three containers in the order TCodes, Question, Different, using the same
            /// element and attribute names the readers expect. Each container is written even when
            /// its list is empty.
            /// </summary>
            protected override void OnWriteSubContent(XmlWriter xmlWriter)
            {
                base.OnWriteSubContent(xmlWriter);
                //写Code
                xmlWriter.WriteStartElement("TCodes");
                foreach (Code code in this.Codes)
                {
                    xmlWriter.WriteStartElement("Code");
                    xmlWriter.WriteAttributeString("Name", code.Name);
                    xmlWriter.WriteAttributeString("Text", code.Text);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                //写Group
                xmlWriter.WriteStartElement("Question");
                foreach (Group group in this.Groups)
                {
                    xmlWriter.WriteStartElement("Group");
                    xmlWriter.WriteAttributeString("Name", group.Name);
                    xmlWriter.WriteAttributeString("Text", group.Text);
                    xmlWriter.WriteAttributeString("Choose", group.Choose);
                    xmlWriter.WriteAttributeString("Include", group.IncludeString);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                //写Different
                xmlWriter.WriteStartElement("Different");
                foreach (Different different in this.Differents)
                {
                    xmlWriter.WriteStartElement("D");
                    xmlWriter.WriteAttributeString("Id", different.Id);
                    xmlWriter.WriteAttributeString("OtherId", different.OtherId);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            /// <summary>
            /// Adds one pair per D element. The container element is passed over because its name
            /// is not D. Each pair is linked to this summary so IsDifferent can reach the results.
            /// </summary>
            private void LoadDifferents(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element)
                        continue;
                    if (xmlReader.LocalName.Equals("D", StringComparison.OrdinalIgnoreCase))
                    {
                        this.Differents.Add(new Different()
                        {
                            Summary = this,
                            Id = xmlReader.GetAttribute("Id"),
                            OtherId = xmlReader.GetAttribute("OtherId")
                        });
                    }
                }
            }

            /// <summary>
            /// Adds one group per Group element, linked back to this summary so Questions can reach
            /// the results. Setting IncludeString splits the Include attribute, so every Group
            /// element needs one.
            /// </summary>
            private void LoadGroups(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element)
                        continue;
                    if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                    {
                        this.Groups.Add(new Group()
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
            /// Adds one code per Code element. Codes only hold a name and a text, so they need no
            /// link back to the summary.
            /// </summary>
            private void LoadCodes(XmlReader xmlReader)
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
                            Text = xmlReader.GetAttribute("Text"),
                        });
                    }
                }

            }

            /// <summary>
            /// A name and text pair, kept as read and written back unchanged.
            /// </summary>
            public class Code
            {
                public string Name
                {
                    get; set;
                }

                public string Text
                {
                    get; set;
                }
            }

            /// <summary>
            /// A named set of question ids plus a required option. Questions lists the answered
            /// questions that match both.
            /// </summary>
            public class Group
            {
                #region
                /// <summary>
                /// The trimmed ids set through IncludeString. They are matched exactly against
                /// InternalId.
                /// </summary>
                private string[] _Includes;
                #endregion
                #region 属性

                public SummaryScore Summary
                {
                    get; set;
                }

                public string Name
                {
                    get; set;
                }

                public string Text
                {
                    get; set;
                }

                public string Choose
                {
                    get; set;
                }

                /// <summary>
                /// The setter splits on commas and trims each part. The getter joins the parts with
                /// commas and no spaces, so " 01, 02 " reads back as "01,02". The getter needs the
                /// setter to have run first.
                /// </summary>
                public string IncludeString
                {
                    get
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < _Includes.Length; i++)
                        {
                            if (i == _Includes.Length - 1)
                            {
                                sb.Append(this._Includes[i]);
                            }
                            else
                            {
                                sb.AppendFormat("{0},", this._Includes[i]);
                            }
                        }
                        return sb.ToString();
                    }
                    set
                    {
                        _Includes = value.Split(',');
                        for (int i = 0; i < _Includes.Length; i++)
                        {
                            _Includes[i] = _Includes[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// Rebuilt on every read from the current results. A result qualifies when its
                /// InternalId is one of the ids and its chosen SerialCode equals Choose parsed as
                /// an integer, so Choose must be numeric. Each match becomes
                /// "InternalId.QuestionName".
                /// </summary>
                public List<Question> Questions
                {
                    get
                    {
                        List<Question> questions = new List<Question>();
                        TestResult[] temps = this.Summary.Assessment.Result.Where(p => this._Includes.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.SerialCode.Equals(int.Parse(this.Choose))).ToArray();
                        foreach (var temp in temps)
                        {
                            questions.Add(new Question()
                            {
                                QGroup = this,
                                QuestionDescription = string.Format("{0}.{1}", temp.QuestionChoseEntity.QuestionEntity.InternalId, temp.QuestionChoseEntity.QuestionEntity.QuestionName)
                            });
                        }
                        // A group named G7 (case-insensitive) gets one fixed extra entry when the
                        // questions with Id "011" and "140" are both answered with a SerialCode
                        // above 10. These lookups use QuestionEntity.Id, not InternalId.
                        if (Name.Equals("G7", StringComparison.OrdinalIgnoreCase))
                        {
                            QuestionChose q3 = GetChoose("011");
                            QuestionChose q4 = GetChoose("140");
                            if (q3 != null && q4 != null && q3.SerialCode > 10 && q4.SerialCode > 10)
                            {
                                questions.Add(new Question()
                                {
                                    QGroup = this,
                                    QuestionDescription = "020.我的性生活不满意。"
                                });
                            }
                        }
                        return questions;
                    }
                }

                #endregion
                #region 方法
                /// <summary>
                /// Returns the chosen option of the first result for that question Id, or null when
                /// the question has no result.
                /// </summary>
                private QuestionChose GetChoose(string questionId)
                {
                    TestResult temp = this.Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.Id.Equals(questionId));
                    if (temp == null)
                        return null;
                    return temp.QuestionChoseEntity;
                }
                #endregion
                /// <summary>
                /// One display line, together with the group that produced it.
                /// </summary>
                public class Question
                {

                    public string QuestionDescription
                    {
                        get; set;
                    }

                    public Group QGroup
                    {
                        get; set;
                    }
                }
            }

            /// <summary>
            /// A pair of InternalIds that is compared by chosen option.
            /// </summary>
            public class Different
            {
                #region 属性
                public string Id
                {
                    get; set;
                }

                public string OtherId
                {
                    get; set;
                }

                public SummaryScore Summary
                {
                    get; set;
                }

                /// <summary>
                /// True only when both ids have a result and the two chosen options have the same
                /// SerialCode. A missing answer on either side gives false. Only the first result
                /// found for each id is used.
                /// </summary>
                public bool IsDifferent
                {
                    get
                    {
                        TestResult result1 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(this.Id));
                        TestResult result2 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(this.OtherId));
                        if (result1 == null || result2 == null)
                        {
                            return false;
                        }
                        return result1.QuestionChoseEntity.SerialCode == result2.QuestionChoseEntity.SerialCode;
                    }
                }
                #endregion
            }

        }

        /// <summary>
        /// One scale. Its raw score is counted from the answers (by option ItemNo and by three
        /// prefix lists) and then mapped to a T-score through the per-sex rows in Ts. K decides
        /// between the corrected rows and the plain rows.
        /// </summary>
        public class Score : ScoreInfo
        {
            #region 属性
            /// <summary>
            /// Question id prefixes, matched against the first three characters of InternalId. They
            /// are counted when the chosen option's SerialCode is 30 (U), 10 (T) or 20 (F). Each
            /// stays null when its attribute was blank.
            /// </summary>
            private string[] _Include_U, _Include_T, _Include_F;
            /// <summary>
            /// Cached raw score. Only a positive value is reused, so a raw score of 0 is recounted
            /// on every call.
            /// </summary>
            private double _Score;
            /// <summary>
            /// Both lists start empty, so the reader can append rows and descriptions directly.
            /// </summary>
            public Score()
            {
                this.Ts = new List<T>();
                this.Descriptions = new List<Description>();
            }
            public List<T> Ts
            {
                get; private set;
            }

            public List<Description> Descriptions
            {
                get; private set;
            }

            public string ItemNo
            {
                get; set;
            }

            public int Index
            {
                get; set;
            }

            public string Sex
            {
                get; set;
            }

            /// <summary>
            /// The setter ignores null or blank values and leaves the earlier array (null at first)
            /// in place; otherwise it splits on commas and trims each id. The getter joins the ids
            /// with commas and needs a prior non-blank set.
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
                            sb.Append(this._Include_U[i]);
                        }
                        else
                        {
                            sb.AppendFormat("{0},", this._Include_U[i]);
                        }
                    }
                    return sb.ToString();
                }
                set
                {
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
            /// Same split, trim and join rules as Include_U; a blank value leaves the array
            /// unchanged.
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
                            sb.Append(this._Include_T[i]);
                        }
                        else
                        {
                            sb.AppendFormat("{0},", this._Include_T[i]);
                        }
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
            /// Same split, trim and join rules as Include_U; a blank value leaves the array
            /// unchanged.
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
                            sb.Append(this._Include_F[i]);
                        }
                        else
                        {
                            sb.AppendFormat("{0},", this._Include_F[i]);
                        }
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
            #endregion

            #region 方法
            /// <summary>
            /// Returns the first Description, in list order, whose TValue threshold the scale's
            /// T-score reaches, or null if none does. List order decides the result. With
            /// thresholds listed 70, 60, 0, a T of 65 gets the 60 entry; with 0 listed first, every
            /// non-negative T gets the 0 entry.
            /// </summary>
            public Description GetDescription(string sex)
            {
                return Descriptions.FirstOrDefault(p => this.GetTKScore(sex) >= p.TValue);
            }
            #endregion
            #region 重写
            /// <summary>
            /// Reads the scale attributes. K and Index are parsed, so both must be present and
            /// numeric, and float.Parse follows the current culture. Blank Include attributes leave
            /// their arrays null.
            /// </summary>
            protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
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
            /// Include attributes are written only when their arrays exist, so blank ones stay
            /// absent after a write and read. K is written with ToString in the current culture,
            /// which matches float.Parse on reading.
            /// </summary>
            protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
            {
                base.OnWriteExendAttributes(xmlWriter);
                xmlWriter.WriteAttributeString("Sex", this.Sex);
                xmlWriter.WriteAttributeString("Index", this.Index.ToString());
                xmlWriter.WriteAttributeString("ItemNo", this.ItemNo);
                xmlWriter.WriteAttributeString("K", this.K.ToString());
                if (_Include_U != null)
                {
                    xmlWriter.WriteAttributeString("Include_U", this.Include_U);
                }
                if (_Include_T != null)
                {
                    xmlWriter.WriteAttributeString("Include_T", this.Include_T);
                }
                if (_Include_F != null)
                {
                    xmlWriter.WriteAttributeString("Include_F", this.Include_F);
                }
            }

            /// <summary>
            /// T elements become lookup rows and Description elements become threshold texts. The K
            /// flag is matched against "true" case-insensitively, which accepts the "True" that
            /// bool.ToString writes. ReadString takes the element's text content.
            /// </summary>
            protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
            {
                base.OnReadSubContent(xmlReader);
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }
                    if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                    {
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
                        Descriptions.Add(new Description()
                        {
                            TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                            Text = xmlReader.ReadString()
                        });
                    }
                }
            }

            /// <summary>
            /// Writes each lookup row and then each description, in list order, using the attribute
            /// names the reader parses.
            /// </summary>
            protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
            {
                base.OnWriteSubContent(xmlWriter);
                foreach (T temp in Ts)
                {
                    xmlWriter.WriteStartElement("T");
                    xmlWriter.WriteAttributeString("Sex", temp.Sex);
                    xmlWriter.WriteAttributeString("K", temp.K.ToString());
                    xmlWriter.WriteAttributeString("Value", temp.Value.ToString());
                    xmlWriter.WriteAttributeString("TValue", temp.TValue.ToString());
                    xmlWriter.WriteEndElement();
                }

                foreach (Description temp in Descriptions)
                {
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteAttributeString("TValue", temp.TValue.ToString());
                    xmlWriter.WriteString(temp.Text);
                    xmlWriter.WriteEndElement();
                }
            }
            /// <summary>
            /// Correction weight. Zero selects the plain rows; any other value selects the K rows
            /// and adds half of K to the raw score in KScore.
            /// </summary>
            public float K
            {
                get;
                set;
            }
            /// <summary>
            /// Counts results whose option ItemNo equals this ItemNo; this assignment replaces the
            /// cached value. It then adds one count for each prefix list, filtered by SerialCode.
            /// Example: 5 ItemNo matches, 2 U, 3 T and 0 F give 10, which is then reused.
            /// </summary>
            public override double GetScore()
            {
                if (_Score > 0)
                    return _Score;
                if (!string.IsNullOrWhiteSpace(ItemNo))
                {
                    this._Score = this.Assessment.Result.Count(p => p.QuestionChoseEntity.ItemNo.Equals(this.ItemNo));
                }
                if (this._Include_U != null && this._Include_U.Length > 0)
                {
                    // Contains here searches the comma-joined Include_U text. A three-character
                    // prefix therefore counts whenever it appears anywhere in that text.
                    this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 30 && this.Include_U.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                }
                if (this._Include_T != null && this._Include_T.Length > 0)
                {
                    this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 10 && this.Include_T.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                }
                if (this._Include_F != null && this._Include_F.Length > 0)
                {
                    this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 20 && this.Include_F.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                }
                return this._Score;
            }
            #endregion
            #region 获取K分
            /// <summary>
            /// Raw score plus K/2, truncated toward zero. Example: raw 12 with K 3 gives 13.5, so
            /// 13; with K 0.4 it gives 12.2, so 12.
            /// </summary>
            public int KScore
            {
                get
                {
                    return (int)(this.GetScore() + this.K / 2);
                }
            }
            #endregion
            /// <summary>
            /// With K at 0, uses the plain rows. Otherwise it looks for a K row of this sex whose
            /// Value equals KScore. Example: rows with Values 10, 12, 15 and TValues 45, 50, 58
            /// give 50 for KScore 13, 45 for KScore 8 and 58 for KScore 20. If the sex has no K
            /// rows at all, Min throws InvalidOperationException.
            /// </summary>
            public int GetTKScore(string sex)
            {
                if (this.K == 0)
                {
                    return GetTScore(sex);
                }
                T temp = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == this.KScore);
                if (temp == null)
                {
                    // A corrected raw score below the smallest or above the largest tabulated Value
                    // for this sex takes that bound row; one in a gap takes the nearest lower row.
                    int min = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                    if (this.KScore < min)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                    }
                    int max = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                    if (this.KScore > max)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                    }
                    temp = this.Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < this.KScore).OrderByDescending(p => p.Value).First();
                }
                return temp.TValue;
            }

            /// <summary>
            /// Same lookup with values supplied by the caller: fen is the corrected raw score for
            /// the K rows, and zongfeng is the plain raw score used when K is 0. Nothing is read
            /// from the answers.
            /// </summary>
            public int GetTKScore_a(string sex, int zongfeng, int fen)
            {
                if (this.K == 0)
                {
                    return GetTScore_a(sex, zongfeng);
                }
                T temp = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == fen);
                if (temp == null)
                {
                    int min = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                    if (fen < min)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                    }
                    int max = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                    if (fen > max)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                    }
                    temp = this.Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < fen).OrderByDescending(p => p.Value).First();
                }
                return temp.TValue;
            }


            /// <summary>
            /// Plain-row lookup for a raw score supplied by the caller. It uses the same
            /// exact-match, clamp and nearest-lower rules as GetTScore.
            /// </summary>
            public int GetTScore_a(string sex, int zongfeng)
            {
                T temp = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == zongfeng);

                if (temp == null)
                {
                    int min = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                    if (zongfeng < min)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                    }
                    int max = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                    if (zongfeng > max)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                    }
                    temp = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < zongfeng).OrderByDescending(p => p.Value).First();
                }
                return temp.TValue;
            }
            /// <summary>
            /// Plain-row lookup for this scale's own raw score. The sex must match a row's Sex
            /// exactly and case-sensitively, unlike the substring filter in GetYinziT.
            /// </summary>
            public int GetTScore(string sex)
            {
                double score = this.GetScore();
                // The int Value is compared with the double raw score. GetScore only adds counts,
                // so the score is a whole number and an exact match is possible.
                T temp = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == score);

                if (temp == null)
                {
                    int min = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                    if (score < min)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                    }
                    int max = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                    if (score > max)
                    {
                        return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                    }
                    temp = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < score).OrderByDescending(p => p.Value).First();
                }
                return temp.TValue;
            }

            /// <summary>
            /// One lookup row: for one sex, and for the corrected (K true) or plain table, it maps
            /// a raw Value to a TValue. When several rows share a Value, the first one wins.
            /// </summary>
            public class T
            {
                public string Sex
                {
                    get; set;
                }
                public bool K
                {
                    get; set;
                }

                public int Value
                {
                    get; set;
                }

                public int TValue
                {
                    get; set;
                }
            }

            /// <summary>
            /// A threshold TValue and its text. GetDescription picks one of these by comparing the
            /// scale's T-score with the threshold.
            /// </summary>
            public class Description
            {
                public int TValue
                {
                    get; set;
                }

                public string Text
                {
                    get; set;
                }
            }
        }

        /// <summary>
        /// Adds nothing to LevelInfo. It exists so CreateLevel can return a type that belongs to
        /// this test.
        /// </summary>
        public class Level : LevelInfo
        {
        }
        }
    }
}
