/*
 * Scores one questionnaire test and turns its answers into raw counts per scale, T scores, a coded
 * profile string and six factor scores. Assessment reads its configuration from XML through the
 * base class. Its factory overrides decide which concrete Score, SummaryScore and Level objects
 * that reading fills. Each Score counts matching answers from Assessment.Result and converts the
 * raw value to a T score through its own table for each sex, using K-flagged rows when its K
 * weight is nonzero. Welsh and GetYinziT read those T scores by fixed positions in Scores.
 * SummaryScore keeps the groups, codes and paired items from the same XML, each with a
 * back-reference so it can query the answers later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using Data.DataModel;
using Symptom.Views.Scales;
using Symptom.Views;
using SystemKernel;

namespace Symptom.Tests
{
    /// <summary>
    /// Supplies the test-specific pieces that Common.TestBase asks for: how to parse an assessment,
    /// which editor to open and which answer window to use. It is abstract and its constructor is
    /// protected, so only a derived test type can be created.
    /// </summary>
    public abstract class TestMMPI177 : Common.TestBase
    {
        /// <summary>
        /// Builds a new Assessment and lets it read from the reader. The objects it fills come from
        /// the Create overrides in Assessment, so the reader must be positioned where ReadFromXml
        /// expects.
        /// </summary>
        public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An open editor is recognised by a caption equal to CategoryName. If one exists, it
            // is brought to the front and no second copy is opened.
            foreach (Form mdiChild in mdiParent.MdiChildren)
            {
                if (mdiChild.Text.Equals(base.CategoryName))
                {
                    mdiChild.Activate();
                    return;
                }
            }

            // Setting MdiParent before Show makes the editor a child of the given form, and that
            // is what lets the loop above find it on the next call.
            EditAssessmentFactor editAssessmentFactorView = new EditAssessmentFactor()
            {
                Text = base.CategoryName,
                MdiParent = mdiParent
            };
            editAssessmentFactorView.Show();
        }

        /// <summary>
        /// Each read returns a new DefaultAnswer, so a caller that needs one window throughout
        /// should keep its own reference.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }


        public class Assessment : Common.AssessmentInfo
        {
            /// <summary>
            /// These overrides decide the concrete types the base reader fills: scales become
            /// Score, the summary becomes SummaryScore and levels become Level. The casts to Score
            /// throughout this class depend on them.
            /// </summary>
            protected override Common.AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            /// <summary>
            /// Turns each row of a two-column table into a three-item ArrayList: T score, scale
            /// number, and the Name of Scores[i + 4]. table.Length counts every cell, so dividing
            /// by 2 gives the row count. WelshFor1 replaces the third item with a band symbol
            /// before reading it.
            /// </summary>
            private ArrayList GetTable(int[,] table)
            {
                ArrayList list = new ArrayList();
                for (int i = 0; i < table.Length / 2; i++)
                {
                    ArrayList tem = new ArrayList();
                    tem.Add(table[i, 0]);
                    tem.Add(table[i, 1]);
                    tem.Add((Scores[i + 4] as Score).Name);

                    list.Add(tem);
                }

                return list;
            }

            /// <summary>
            /// 威氏绘图
            /// </summary>
            /// <param name="sex"></param>
            /// <returns></returns>
            public string Welsh(string sex)
            {

                // The ten numbered scales are coded first and the four labelled ones are appended
                // after them. Both halves use the same ten-point T-score bands.
                return WelshFor1(sex) + WelshFor2(sex);
            }

            /// <summary>
            /// Codes the scales at Scores[0] to Scores[3]. Each gets its label followed by the
            /// symbol of its own T band, and the four pieces are joined in table order without
            /// grouping by band.
            /// </summary>
            private string WelshFor2(string sex)
            {
                StringBuilder result = new StringBuilder();

                // Column 0 receives a T score below. Column 1 is a key that the switch turns into
                // the label printed for that row.
                int[,] table = new int[,] 
                                   { 
                                       {
                                        0,63      
                                       },
                                       {
                                        0,76      
                                       },
                                       {
                                        0,70      
                                       },
                                       {
                                        0,75      
                                       }
                                   };
                // Positions 0 to 3 in Scores supply the four labelled rows, so their order in the
                // configuration decides which label each T score gets.
                table[0, 0] = (Scores[0] as Score).GetTKScore(sex);
                table[1, 0] = (Scores[1] as Score).GetTKScore(sex);
                table[2, 0] = (Scores[2] as Score).GetTKScore(sex);
                table[3, 0] = (Scores[3] as Score).GetTKScore(sex);

                // Example: T scores 55, 48, 72 and 91 give "?/", "L：", "Fˊ" and "K*", so the
                // result is "?/L：FˊK*". A score below 30 adds no symbol and leaves the bare label.
                for (int i = 0; i < table.GetLength(0); i++)
                {
                    string tem = table[i, 1].ToString();
                    switch (tem)
                    {
                        case "63":
                            tem = "?";
                            break;
                        case "76":
                            tem = "L";
                            break;
                        case "70":
                            tem = "F";
                            break;
                        case "75":
                            tem = "K";
                            break;
                    }

                    // Bands are tested from the top down. Because T scores are integers, the
                    // explicit upper bounds never exclude a value that an earlier branch has not
                    // already taken.
                    if (table[i, 0] >= 90)
                    {
                        tem = tem + "*";
                    }
                    else if (table[i, 0] >= 80 && table[i, 0] <= 89)
                    {
                        tem = tem + "〞";
                    }
                    else if (table[i, 0] >= 70 && table[i, 0] <= 79)
                    {
                        tem = tem + "ˊ";
                    }
                    else if (table[i, 0] >= 60 && table[i, 0] <= 69)
                    {
                        tem = tem + "-";
                    }
                    else if (table[i, 0] >= 50 && table[i, 0] <= 59)
                    {
                        tem = tem + "/";
                    }
                    else if (table[i, 0] >= 40 && table[i, 0] <= 49)
                    {
                        tem = tem + "：";
                    }
                    else if (table[i, 0] >= 30 && table[i, 0] <= 39)
                    {
                        tem = tem + "#";
                    }

                    result.Append(tem);
                }

                return result.ToString();
            }

            /// <summary>
            /// Builds the grouped code for the ten numbered scales. Each scale number goes into the
            /// band of its T score, bands are written from highest to lowest, and each band's
            /// symbol appears once, after all of that band's numbers.
            /// </summary>
            private string WelshFor1(string sex)
            {
                // Column 1 is the scale number written into the code. Column 0 is filled with T
                // scores below.
                int[,] table = new int[,] 
                                   { 
                                       {
                                        0,1      
                                       },
                                       {
                                        0,2      
                                       },
                                       {
                                        0,3      
                                       },
                                       {
                                        0,4      
                                       },
                                       {
                                        0,5      
                                       },
                                       {
                                        0,6      
                                       },
                                       {
                                        0,7      
                                       },
                                       {
                                        0,8      
                                       },
                                       {
                                        0,9      
                                       },
                                       {
                                        0,10      
                                       }
                                   };
                // Scores[4] onward feed scale numbers 1 to 10 in row order. Row 5 picks between
                // two positions by sex, and the rows after it continue from Scores[10].
                table[0, 0] = (Scores[4] as Score).GetTKScore(sex);
                table[1, 0] = (Scores[5] as Score).GetTKScore(sex);
                table[2, 0] = (Scores[6] as Score).GetTKScore(sex);
                table[3, 0] = (Scores[7] as Score).GetTKScore(sex);
                // Row 5 reads Scores[8] for the sex value "男" and Scores[9] for any other value.
                // The two positions must therefore hold the versions of that scale for each sex.
                table[4, 0] = (Scores[sex.Equals("男") ? 8 : 9] as Score).GetTKScore(sex);
                table[5, 0] = (Scores[10] as Score).GetTKScore(sex);
                table[6, 0] = (Scores[11] as Score).GetTKScore(sex);
                table[7, 0] = (Scores[12] as Score).GetTKScore(sex);
                table[8, 0] = (Scores[13] as Score).GetTKScore(sex);
                table[9, 0] = (Scores[14] as Score).GetTKScore(sex);

                // First pass: the third item of each row becomes the symbol of its band, or an
                // empty string for a T score under 30.
                ArrayList result = new ArrayList();
                ArrayList list = GetTable(table);

                foreach (ArrayList tem in list)
                {
                    // The T score was stored boxed in an ArrayList, so each comparison converts it
                    // back with Convert.ToInt32.
                    if (Convert.ToInt32(tem[0]) >= 90)
                    {
                        tem[2] = "*";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 80 && Convert.ToInt32(tem[0]) <= 89)
                    {
                        tem[2] = "〞";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 70 && Convert.ToInt32(tem[0]) <= 79)
                    {
                        tem[2] = "ˊ";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 60 && Convert.ToInt32(tem[0]) <= 69)
                    {
                        tem[2] = "-";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 50 && Convert.ToInt32(tem[0]) <= 59)
                    {
                        tem[2] = "/";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 40 && Convert.ToInt32(tem[0]) <= 49)
                    {
                        tem[2] = "：";
                    }
                    else if (Convert.ToInt32(tem[0]) >= 30 && Convert.ToInt32(tem[0]) <= 39)
                    {
                        tem[2] = "#";
                    }
                    else
                    {
                        tem[2] = "";
                    }

                    result.Add(tem);
                }

                // s1 to s7 collect the numbers for the bands 90 and up, 80-89, 70-79, 60-69,
                // 50-59, 40-49 and 30-39. s8 collects the numbers below 30, which carry no symbol.
                StringBuilder sb = new StringBuilder();
                string s1 = "";
                string s2 = "";
                string s3 = "";
                string s4 = "";
                string s5 = "";

                string s6 = "";
                string s7 = "";
                string s8 = "";

                // Rows are visited in scale order 1 to 10, so within a band the numbers appear in
                // that order, not sorted by T score.
                foreach (ArrayList tem in result)
                {
                    if (Convert.ToInt32(tem[0]) >= 90)
                    {
                        // When the band already holds text, its last character (the symbol) is cut
                        // off before the next number and symbol are added, so the symbol stays
                        // only at the end. Example: scale 2 at 92 and then scale 8 at 95 give "2*"
                        // and then "28*".
                        if (s1 != "")
                        {
                            s1 = s1.Substring(0, s1.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s1 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 80 && Convert.ToInt32(tem[0]) <= 89)
                    {
                        if (s2 != "")
                        {
                            s2 = s2.Substring(0, s2.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s2 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 70 && Convert.ToInt32(tem[0]) <= 79)
                    {
                        if (s3 != "")
                        {
                            s3 = s3.Substring(0, s3.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s3 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 60 && Convert.ToInt32(tem[0]) <= 69)
                    {
                        if (s4 != "")
                        {
                            s4 = s4.Substring(0, s4.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s4 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 50 && Convert.ToInt32(tem[0]) <= 59)
                    {
                        if (s5 != "")
                        {
                            s5 = s5.Substring(0, s5.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s5 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 40 && Convert.ToInt32(tem[0]) <= 49)
                    {
                        if (s6 != "")
                        {
                            s6 = s6.Substring(0, s6.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s6 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(tem[0]) >= 30 && Convert.ToInt32(tem[0]) <= 39)
                    {
                        if (s7 != "")
                        {
                            s7 = s7.Substring(0, s7.Length - 1) + tem[1].ToString() + tem[2].ToString();
                        }
                        else
                        {
                            s7 = tem[1].ToString() + tem[2].ToString();
                        }
                    }
                    else
                    {
                        // Nothing is appended after the number here, so scale numbers under 30 are
                        // simply run together.
                        s8 = s8 + tem[1].ToString();
                    }

                }

                // Empty bands add nothing. Example: scale 2 at 92, scale 8 at 95, scale 7 at 75,
                // scale 5 at 25 and every other scale at 50-59 give "28*7ˊ1346910/5".
                sb.Append(s1.Trim());
                sb.Append(s2.Trim());
                sb.Append(s3.Trim());
                sb.Append(s4.Trim());
                sb.Append(s5.Trim());
                sb.Append(s6.Trim());
                sb.Append(s7.Trim());
                sb.Append(s8.Trim());

                return sb.ToString();
            }

            /// <summary>
            /// 将 K 添加到 T 分约分表后的数组
            /// </summary>
            /// <returns></returns>
            public int[] GetYinziT(string sex)
            {
                // Keeps only the Scores whose Sex text contains the given sex and relies on their
                // order. Positions 1 to 13 of this filtered array are read as the thirteen inputs,
                // so the configured order for each sex decides which scale feeds which weight.
                // Fewer than 14 matches throws IndexOutOfRangeException.
                Common.AssessmentInfo.ScoreInfo[] scores = Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray();
                //Hs[1] D[2] Hy[3] Pd[4] Mf[5] Pa[6] Pt[7] Sc[8] Ma[9] Si[10]
                int hs = (scores[1] as Score).GetTKScore(sex);//Hs
                int d = (scores[2] as Score).GetTKScore(sex);//D
                int hy = (scores[3] as Score).GetTKScore(sex);//Hy
                int pd = (scores[4] as Score).GetTKScore(sex);//Pd
                int mf = (scores[5] as Score).GetTKScore(sex);//Mf
                int pa = (scores[6] as Score).GetTKScore(sex);//Pa
                int pt = (scores[7] as Score).GetTKScore(sex);//Pt
                int sc = (scores[8] as Score).GetTKScore(sex);//Sc
                int ma = (scores[9] as Score).GetTKScore(sex);//Ma
                int si = (scores[10] as Score).GetTKScore(sex);//Si
                int pallidness = (scores[11] as Score).GetTKScore(sex);//Pant
                int physiqueWeakness = (scores[12] as Score).GetTKScore(sex);//Do
                int socialCompatibility = (scores[13] as Score).GetTKScore(sex);//sc


                //F1（spy）
                double ct = 0.29181 * (hs - 50) / 10 + 0.34611 * (d - 50) / 10 - 0.08663 * (hy - 50) / 10 + 0.04352 * (pd - 50) / 10
                            - 0.16106 * (mf - 50) / 10 - 0.09854 * (pa - 50) / 10 - 0.11056 * (pt - 50) / 10 - 0.03648 * (sc - 50) / 10
                            + 0.29115 * (ma - 50) / 10 + 0.12437 * (si - 50) / 10 + 0.26128 * (pallidness - 50) / 10 + 0.29459 * (physiqueWeakness - 50) / 10
                            - 0.07809 * (socialCompatibility - 50) / 10;
                // Each factor standardises every T score as (T - 50) / 10, forms a weighted sum
                // ct, and maps it back as 50 + 10 * ct. Example: with all inputs at 50, ct is 0
                // and the factor is 50. Raising only hs to 60 adds 0.29181, giving 52.9181.
                double spy = 50 + 10 * ct;

                //F2（shenjingzhi）
                ct = -0.11556 * (hs - 50) / 10 - 0.09359 * (d - 50) / 10 + 0.11103 * (hy - 50) / 10 + 0.55731 * (pd - 50) / 10
                    + 0.17531 * (mf - 50) / 10 + 0.55398 * (pa - 50) / 10 - 0.14347 * (pt - 50) / 10 - 0.00318 * (sc - 50) / 10
                    - 0.11663 * (ma - 50) / 10 + 0.04127 * (si - 50) / 10 - 0.00637 * (pallidness - 50) / 10 - 0.00941 * (physiqueWeakness - 50) / 10
                    - 0.16084 * (socialCompatibility - 50) / 10;
                // Each term multiplies the double weight first, so (x - 50) is divided by 10 in
                // floating point. Writing the division before the weight would make it integer
                // division and drop fractions such as 7 / 10.
                double shenjingzhi = 50 + 10 * ct;

                //F3（sfzx）
                ct = 0.10435 * (hs - 50) / 10 - 0.04165 * (d - 50) / 10 - 0.20397 * (hy - 50) / 10 - 0.13608 * (pd - 50) / 10
                    + 0.31367 * (mf - 50) / 10 - 0.20563 * (pa - 50) / 10 - 0.02879 * (pt - 50) / 10 - 0.03279 * (sc - 50) / 10
                    - 0.03301 * (ma - 50) / 10 + 0.18526 * (si - 50) / 10 - 0.04093 * (pallidness - 50) / 10 - 0.27877 * (physiqueWeakness - 50) / 10
                    + 0.66937 * (socialCompatibility - 50) / 10;
                double sfzx = 50 + 10 * ct;

                //F4（yjkz）
                ct = 0.80923 * (hs - 50) / 10 + 0.24022 * (d - 50) / 10 + 0.25159 * (hy - 50) / 10 - 0.16174 * (pd - 50) / 10
                    + 0.04408 * (mf - 50) / 10 - 0.0645 * (pa - 50) / 10 - 0.1078 * (pt - 50) / 10 + 0.02386 * (sc - 50) / 10
                    + 0.31883 * (ma - 50) / 10 - 0.06094 * (si - 50) / 10 + 0.05684 * (pallidness - 50) / 10 - 0.09285 * (physiqueWeakness - 50) / 10
                    + 0.06974 * (socialCompatibility - 50) / 10;
                double yjkz = 50 + 10 * ct;

                //F5（xbfl）
                ct = 0.00678 * (hs - 50) / 10 - 0.06213 * (d - 50) / 10 + 0.03015 * (hy - 50) / 10 - 0.05362 * (pd - 50) / 10
                    + 0.02948 * (mf - 50) / 10 + 0.01599 * (pa - 50) / 10 - 0.01253 * (pt - 50) / 10 + 0.99936 * (sc - 50) / 10
                    + 0.02298 * (ma - 50) / 10 + 0.02031 * (si - 50) / 10 + 0.00893 * (pallidness - 50) / 10 + 0.00128 * (physiqueWeakness - 50) / 10
                    - 0.03421 * (socialCompatibility - 50) / 10;
                // This factor depends on sex. For "男" the weighted sum is added to 50; for any
                // other value it is subtracted, so the same answers give mirrored results.
                // Example: ct = 0.8 gives 58 or 42.
                double xbfl;
                if (sex.Equals("男"))
                {
                    xbfl = 50 + 10 * ct;
                }
                else
                {
                    xbfl = 50 - 10 * ct;
                }

                //F6（fasz）
                ct = -0.21315 * (hs - 50) / 10 + 0.00917 * (d - 50) / 10 + 0.2173 * (hy - 50) / 10 - 0.5184 * (pd - 50) / 10
                    + 0.21915 * (mf - 50) / 10 - 0.079 * (pa - 50) / 10 + 1.05668 * (pt - 50) / 10 + 0.02344 * (sc - 50) / 10
                    + 0.26429 * (ma - 50) / 10 - 0.15522 * (si - 50) / 10 - 0.14275 * (pallidness - 50) / 10 - 0.19526 * (physiqueWeakness - 50) / 10
                    + 0.01351 * (socialCompatibility - 50) / 10;
                double fasz = 50 + 10 * ct;

                // The int cast truncates toward zero, so 52.9181 becomes 52. The array order is F1
                // to F6, as computed above.
                return new int[] { (int)spy, (int)shenjingzhi, (int)sfzx, (int)yjkz, (int)xbfl, (int)fasz };
            }

            /// <summary>
            /// 将 K 添加到 T 分约分表后的数组
            /// </summary>
            /// <returns></returns>
            public int[] GetYinziTssss(string sex, int l, int f, int k, int hs, int d, int hy, int pd, int mf, int pa, int pt, int sc, int ma, int si)
            {
                Common.AssessmentInfo.ScoreInfo[] scores = Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray();
                // The thirteen arguments are used in the order given. l takes the weights that
                // GetYinziT applies to hs, f takes those for d, and so on, with si taking the
                // weights of the thirteenth input. Callers must pass their values in that order.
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

                //F1（spy）
                double ct = 0.29181 * (L - 50) / 10 + 0.34611 * (F - 50) / 10 - 0.08663 * (K - 50) / 10 + 0.04352 * (Hs - 50) / 10 - 0.16106 * (D - 50) / 10 - 0.09854 * (Hy - 50) / 10 - 0.11056 * (Pd - 50) / 10 - 0.03648 * (Mf - 50) / 10 + 0.29115 * (Pa - 50) / 10 + 0.12437 * (Pt - 50) / 10 + 0.26128 * (Sc - 50) / 10 + 0.29459 * (Ma - 50) / 10 - 0.07809 * (Si - 50) / 10;
                // Factors use the same weights, the same 50 + 10 * ct mapping and the same
                // truncation as GetYinziT, but take the supplied values instead of reading the
                // Scores list.
                double spy = 50 + 10 * ct;

                //F2（shenjingzhi）
                ct = -0.11556 * (L - 50) / 10 - 0.09359 * (F - 50) / 10 + 0.11103 * (K - 50) / 10 + 0.55731 * (Hs - 50) / 10 + 0.17531 * (D - 50) / 10 + 0.55398 * (Hy - 50) / 10 - 0.14347 * (Pd - 50) / 10 - 0.00318 * (Mf - 50) / 10 - 0.11663 * (Pa - 50) / 10 + 0.04127 * (Pt - 50) / 10 - 0.00637 * (Sc - 50) / 10 - 0.00941 * (Ma - 50) / 10 - 0.16084 * (Si - 50) / 10;
                double shenjingzhi = 50 + 10 * ct;

                //F3（sfzx）
                ct = 0.10435 * (L - 50) / 10 - 0.04165 * (F - 50) / 10 - 0.20397 * (K - 50) / 10 - 0.13608 * (Hs - 50) / 10 + 0.31367 * (D - 50) / 10 - 0.20563 * (Hy - 50) / 10 - 0.02879 * (Pd - 50) / 10 - 0.03279 * (Mf - 50) / 10 - 0.03301 * (Pa - 50) / 10 + 0.18526 * (Pt - 50) / 10 - 0.04093 * (Sc - 50) / 10 - 0.27877 * (Ma - 50) / 10 + 0.66937 * (Si - 50) / 10;
                double sfzx = 50 + 10 * ct;

                //F4（yjkz）
                ct = 0.80923 * (L - 50) / 10 + 0.24022 * (F - 50) / 10 + 0.25159 * (K - 50) / 10 - 0.16174 * (Hs - 50) / 10 + 0.04408 * (D - 50) / 10 - 0.0645 * (Hy - 50) / 10 - 0.1078 * (Pd - 50) / 10 + 0.02386 * (Mf - 50) / 10 + 0.31883 * (Pa - 50) / 10 - 0.06094 * (Pt - 50) / 10 + 0.05684 * (Sc - 50) / 10 - 0.09285 * (Ma - 50) / 10 + 0.06974 * (Si - 50) / 10;
                double yjkz = 50 + 10 * ct;

                //F5（xbfl）
                ct = 0.00678 * (L - 50) / 10 - 0.06213 * (F - 50) / 10 + 0.03015 * (K - 50) / 10 - 0.05362 * (Hs - 50) / 10 + 0.02948 * (D - 50) / 10 + 0.01599 * (Hy - 50) / 10 - 0.01253 * (Pd - 50) / 10 + 0.99936 * (Mf - 50) / 10 + 0.02298 * (Pa - 50) / 10 + 0.02031 * (Pt - 50) / 10 + 0.00893 * (Sc - 50) / 10 + 0.00128 * (Ma - 50) / 10 - 0.03421 * (Si - 50) / 10;
                double xbfl;
                // As in GetYinziT, only the sex value "男" adds this factor's sum; every other
                // value subtracts it.
                if (sex.Equals("男"))
                {
                    xbfl = 50 + 10 * ct;
                }
                else
                {
                    xbfl = 50 - 10 * ct;
                }

                //F6（fasz）
                ct = -0.21315 * (L - 50) / 10 + 0.00917 * (F - 50) / 10 + 0.2173 * (K - 50) / 10 - 0.5184 * (Hs - 50) / 10 + 0.21915 * (D - 50) / 10 - 0.079 * (Hy - 50) / 10 + 1.05668 * (Pd - 50) / 10 + 0.02344 * (Mf - 50) / 10 + 0.26429 * (Pa - 50) / 10 - 0.15522 * (Pt - 50) / 10 - 0.14275 * (Sc - 50) / 10 - 0.19526 * (Ma - 50) / 10 + 0.01351 * (Si - 50) / 10;
                double fasz = 50 + 10 * ct;

                return new int[] { (int)spy, (int)shenjingzhi, (int)sfzx, (int)yjkz, (int)xbfl, (int)fasz };
            }



            /// <summary>
            /// Holds the summary sections of the test read from XML. The constructor creates empty
            /// lists, so reading can append to them and writing works even when a section was
            /// absent.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                public SummaryScore()
                {
                    Codes = new List<Code>();
                    Groups = new List<Group>();
                    Differents = new List<Different>();
                }

                /// <summary>
                /// 整体分析
                /// </summary>
                public List<Code> Codes { get; private set; }

                /// <summary>
                /// 独立题目组
                /// </summary>
                public List<Group> Groups { get; private set; }

                /// <summary>
                /// 前后题目不一致
                /// </summary>
                public List<Different> Differents { get; private set; }

                /// <summary>
                /// 获取总分
                /// </summary>
                /// <returns></returns>
                public override double GetTotalScore()
                {
                    // Sums the chosen option's Score over the answers whose InternalId starts with
                    // a two-character prefix listed in IncludeIds. An InternalId shorter than two
                    // characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// 前后题目不一致总数
                /// </summary>
                /// <returns></returns>
                public int GetDifferent()
                {
                    // Counts the pairs whose IsDifferent is true. Each call searches the answers
                    // again, so the count always reflects the current Result.
                    return Differents.Count(p => p.IsDifferent);
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // The base content is read first. The loop then consumes the rest of this
                    // reader and dispatches the three section elements, comparing names without
                    // regard to case.
                    base.OnReadSubContent(xmlReader);

                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("TCodes", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadSubtree limits each loader to one section element, so the
                            // loader's loop cannot run past the end of that section.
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

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes the same three section names the reader looks for, so the lists read
                    // back unchanged. Each section element is written even when its list is empty.
                    base.OnWriteSubContent(xmlWriter);

                    xmlWriter.WriteStartElement("TCodes");
                    foreach (Code item in Codes)
                    {
                        xmlWriter.WriteStartElement("Code");
                        xmlWriter.WriteAttributeString("Name", item.Name);
                        xmlWriter.WriteAttributeString("Text", item.Text);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Question");
                    foreach (Group item in Groups)
                    {
                        xmlWriter.WriteStartElement("Group");
                        xmlWriter.WriteAttributeString("Name", item.Name);
                        xmlWriter.WriteAttributeString("Text", item.Text);
                        xmlWriter.WriteAttributeString("Choose", item.Choose);
                        // IncludeString rebuilds the ids joined by commas, which requires the
                        // group to have received an Include value before it is written.
                        xmlWriter.WriteAttributeString("Include", item.IncludeString);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Different");
                    foreach (Different item in Differents)
                    {
                        xmlWriter.WriteStartElement("D");
                        xmlWriter.WriteAttributeString("Id", item.Id);
                        xmlWriter.WriteAttributeString("OtherId", item.OtherId);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Appends every D element in the subtree. The list is not cleared first, so
                /// reading twice into one object adds each pair again.
                /// </summary>
                private void LoadDifferents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("D", StringComparison.OrdinalIgnoreCase))
                        {
                            // Summary is set here so that IsDifferent can later reach
                            // Assessment.Result through this object.
                            Differents.Add(new Different()
                            {
                                Summary = this,
                                Id = xmlReader.GetAttribute("Id"),
                                OtherId = xmlReader.GetAttribute("OtherId")
                            });
                        }
                    }
                }

                private void LoadGroups(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            // The Include attribute goes through the IncludeString setter, which
                            // splits and trims it. A Group element without Include passes null,
                            // and the setter's Split then throws.
                            Groups.Add(new Group()
                            {
                                Summary = this,
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text"),
                                Choose = xmlReader.GetAttribute("Choose"),
                                IncludeString = xmlReader.GetAttribute("Include"),
                            });
                        }
                    }
                }

                private void LoadCodes(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("Code", StringComparison.OrdinalIgnoreCase))
                        {
                            // Codes get no back-reference; they carry only the name and text read
                            // from the attributes.
                            Codes.Add(new Code()
                            {
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text")
                            });
                        }
                    }
                }

                /// <summary>
                /// 维度
                /// </summary>
                public class Code
                {
                    /// <summary>
                    /// 分析名字
                    /// </summary>
                    public string Name { get; set; }

                    /// <summary>
                    /// 文字描述，后面可以以{Score}占位符替代 Score匹配的文字
                    /// </summary>
                    public string Text { get; set; }
                }

                /// <summary>
                /// A named set of question ids plus the option number that counts as a hit.
                /// Questions lists the matching answers for display.
                /// </summary>
                public class Group
                {
                    /// <summary>
                    /// Set only by the IncludeString setter. Until then it is null, and both the
                    /// IncludeString getter and Questions fail.
                    /// </summary>
                    private string[] _Includes = null;

                    public SummaryScore Summary { get; set; }

                    /// <summary>
                    /// 组名
                    /// </summary>
                    public string Name { get; set; }

                    /// <summary>
                    /// 文字描述
                    /// </summary>
                    public string Text { get; set; }

                    /// <summary>
                    ///出现位置
                    /// </summary>
                    public string Choose { get; set; }

                    /// <summary>
                    /// 包含题目
                    /// </summary>
                    public string IncludeString
                    {
                        // Re-joins with bare commas, so a stored "001, 002 " reads back as
                        // "001,002".
                        get
                        {
                            StringBuilder sb = new StringBuilder();

                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                if (i == _Includes.Length - 1)
                                {
                                    sb.Append(_Includes[i]);
                                }
                                else
                                {
                                    sb.AppendFormat("{0},", _Includes[i]);
                                }
                            }

                            return sb.ToString();
                        }
                        set
                        {
                            // Splitting on ',' and trimming each part lets Questions compare ids
                            // by exact equality.
                            _Includes = value.Split(new char[] { ',' });

                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                _Includes[i] = _Includes[i].Trim();
                            }
                        }
                    }

                    public List<Question> Questions
                    {
                        get
                        {
                            List<Question> result = new List<Question>();
                            // An answer counts when its full InternalId is one of the ids and its
                            // SerialCode equals Choose parsed as an integer. Choose is parsed for
                            // each answer whose id is included, so it must hold an integer.
                            var list = Summary.Assessment.Result.Where(p => _Includes.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.SerialCode.Equals(int.Parse(Choose))).ToArray();

                            foreach (var item in list)
                            {
                                // Each row reads as the InternalId, a dot, then the question name,
                                // for example "012." followed by the question text.
                                result.Add(new Question() { QGroup = this, QuestionDescription = string.Format("{0}.{1}", item.QuestionChoseEntity.QuestionEntity.InternalId, item.QuestionChoseEntity.QuestionEntity.QuestionName) });
                            }
                            // Group G7 gets one extra fixed row, labelled 020, when the answers
                            // found by Id "011" and "140" both have a SerialCode above 10. If
                            // either answer is missing, the row is not added.
                            if (this.Name.Equals("G7", StringComparison.OrdinalIgnoreCase))
                            {
                                QuestionChose tem011 = GetChoose("011");
                                QuestionChose tem140 = GetChoose("140");
                                if (tem011 != null && tem140 != null && tem011.SerialCode > 10 && tem140.SerialCode > 10)
                                {
                                    result.Add(new Question() { QGroup = this, QuestionDescription = "020.我的性生活不满意。" });
                                }
                            }
                            return result;
                        }
                    }

                    /// <summary>
                    /// Looks the question up by Id, not by the InternalId used elsewhere in this
                    /// class. Returns null when that question has no answer.
                    /// </summary>
                    private QuestionChose GetChoose(string questionId)
                    {
                        var testResult = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.Id.Equals(questionId));
                        if (testResult == null)
                            return null;
                        return testResult.QuestionChoseEntity;
                    }

                    /// <summary>
                    /// Display row: the description text and the Group it came from.
                    /// </summary>
                    public class Question
                    {
                        private string _QuestionDescription;
                        public string QuestionDescription
                        {
                            get
                            {
                                return this._QuestionDescription;
                            }
                            set
                            {
                                this._QuestionDescription = value;
                            }
                        }

                        public Group QGroup { get; set; }
                    }
                }

                /// <summary>
                /// One pair of question InternalIds whose chosen options are compared.
                /// </summary>
                public class Different
                {
                    /// <summary>
                    /// 题目Id
                    /// </summary>
                    public string Id { get; set; }

                    /// <summary>
                    /// 所要比较的Id
                    /// </summary>
                    public string OtherId { get; set; }

                    public SummaryScore Summary { get; set; }
                    /// <summary>
                    /// 是否一致
                    /// </summary>
                    public bool IsDifferent
                    {
                        get
                        {
                            // Both lookups match InternalId exactly and take the first answer
                            // found.
                            var result = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(Id));
                            var resultOther = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(OtherId));

                            //两个选择题都没有选择，或者其中一个没有选择的情况下，我们认为是不一致的
                            if (result == null || resultOther == null)
                            {
                                return false;
                            }

                            // Yields true only when both answers exist and share a SerialCode.
                            // GetDifferent counts these.
                            return result.QuestionChoseEntity.SerialCode == resultOther.QuestionChoseEntity.SerialCode;
                        }
                    }
                }
            }

            /// <summary>
            /// One scale. It counts its raw score from the answers, keeps tables for each sex that
            /// map raw values to T scores, and stores a K weight; a nonzero K switches lookups to
            /// the rows flagged K.
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// The lists are created here so that OnReadSubContent can append to them.
                /// </summary>
                public Score()
                {
                    Ts = new List<T>();
                    Descriptions = new List<Description>();
                }

                private List<T> _Ts = null;
                /// <summary>
                /// T分数项
                /// </summary>
                public List<T> Ts
                {
                    get { return _Ts; }
                    private set { _Ts = value; }
                }

                private List<Description> _Descriptions = null;
                /// <summary>
                /// 分值说明
                /// </summary>
                public List<Description> Descriptions
                {
                    get { return _Descriptions; }
                    private set { _Descriptions = value; }
                }

                private string _ItemNo;
                /// <summary>
                /// 题号
                /// </summary>
                public string ItemNo
                {
                    get { return _ItemNo; }
                    set { _ItemNo = value; }
                }

                private int _Index;
                public int Index
                {
                    get { return _Index; }
                    set { _Index = value; }
                }

                /// <summary>
                /// GetYinziT selects scales with Contains on this text, so a scale is chosen
                /// whenever its Sex text includes the requested value.
                /// </summary>
                private string _sex;
                /// <summary>
                /// 性别
                /// </summary>
                public string Sex
                {
                    get { return _sex; }
                    set { _sex = value; }
                }

                /// <summary>
                /// Ids whose answer with SerialCode 30 adds a point. The getter needs the array to
                /// be set, which is why OnWriteExendAttributes checks the field for null first.
                /// </summary>
                private string[] _Include_U = null;
                /// <summary>
                /// U题目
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
                            else
                            {
                                sb.AppendFormat("{0},", _Include_U[i]);
                            }
                        }

                        return sb.ToString();
                    }
                    set
                    {
                        // A blank value is ignored and the previous array stays in place; on a new
                        // Score that is null, so the writer leaves the attribute out.
                        if (string.IsNullOrWhiteSpace(value))
                            return;
                        _Include_U = value.Split(new char[] { ',' });
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            _Include_U[i] = _Include_U[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// Same format as Include_U; these ids score on SerialCode 10.
                /// </summary>
                private string[] _Include_T = null;
                /// <summary>
                /// T题目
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
                            else
                            {
                                sb.AppendFormat("{0},", _Include_T[i]);
                            }
                        }

                        return sb.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                            return;
                        _Include_T = value.Split(new char[] { ',' });
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            _Include_T[i] = _Include_T[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// Same format as Include_U; these ids score on SerialCode 20.
                /// </summary>
                private string[] _Include_F = null;
                /// <summary>
                /// F题目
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
                            else
                            {
                                sb.AppendFormat("{0},", _Include_F[i]);
                            }
                        }

                        return sb.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                            return;
                        _Include_F = value.Split(new char[] { ',' });
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            _Include_F[i] = _Include_F[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// 获取对应分值描述
                /// </summary>
                /// <returns></returns>
                public Description GetDescription(string sex)
                {
                    // Returns the first Description in list order whose TValue the T score
                    // reaches, so descriptions must be stored from highest to lowest threshold.
                    // Example: thresholds 70, 60 and 0 with a T score of 65 select the 60 entry.
                    // If none is reached, the result is null.
                    return Descriptions.FirstOrDefault(p => this.GetTKScore(sex) >= p.TValue);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    base.OnReadExendAttributes(xmlReader);

                    ItemNo = xmlReader.GetAttribute("ItemNo");
                    // K and Index are parsed directly and throw if the attribute is missing.
                    // float.Parse follows the current culture, as does K.ToString when the value
                    // is written.
                    K = float.Parse(xmlReader.GetAttribute("K"));
                    // The Include setters ignore missing or blank attributes, so a scale may use
                    // any mix of ItemNo and the three lists.
                    Include_U = xmlReader.GetAttribute("Include_U");
                    Include_T = xmlReader.GetAttribute("Include_T");
                    Include_F = xmlReader.GetAttribute("Include_F");
                    Index = int.Parse(xmlReader.GetAttribute("Index"));
                    Sex = xmlReader.GetAttribute("Sex");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    base.OnWriteExendAttributes(xmlWriter);

                    xmlWriter.WriteAttributeString("Sex", Sex);
                    xmlWriter.WriteAttributeString("Index", Index.ToString());
                    xmlWriter.WriteAttributeString("ItemNo", ItemNo);
                    xmlWriter.WriteAttributeString("K", K.ToString());
                    // The Include attributes are written only when their arrays exist, because
                    // their getters require them.
                    if (_Include_U != null)
                    {
                        xmlWriter.WriteAttributeString("Include_U", Include_U);
                    }
                    if (_Include_T != null)
                    {
                        xmlWriter.WriteAttributeString("Include_T", Include_T);
                    }
                    if (_Include_F != null)
                    {
                        xmlWriter.WriteAttributeString("Include_F", Include_F);
                    }
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);

                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            // K is true only for the text "true" in any letter case, which matches
                            // the "True" or "False" that bool.ToString writes. TValue and Value
                            // must be integers or int.Parse throws.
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

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);

                    foreach (T t in Ts)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Sex", t.Sex);
                        xmlWriter.WriteAttributeString("K", t.K.ToString());
                        xmlWriter.WriteAttributeString("Value", t.Value.ToString());
                        xmlWriter.WriteAttributeString("TValue", t.TValue.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    foreach (Description d in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("TValue", d.TValue.ToString());
                        // The text is written as element content, the form the reader takes back
                        // with ReadString.
                        xmlWriter.WriteString(d.Text);
                        xmlWriter.WriteEndElement();
                    }
                }


                /// <summary>
                /// K weight: GetTKScore uses the K rows only when it is nonzero, and KScore adds
                /// half of it to the raw score.
                /// </summary>
                private float _K;
                /// <summary>
                /// 分数加值
                /// </summary>
                public float K
                {
                    get { return _K; }
                    set { _K = value; }
                }

                private double _Score;
                /// <summary>
                /// 获取得分
                /// </summary>
                /// <returns></returns>
                public override double GetScore()
                {
                    // A positive result is cached in _Score and returned from then on, so answers
                    // changed later are not seen. A result of zero is recalculated on every call.
                    if (this._Score > 0)
                        return this._Score;

                    if (!string.IsNullOrWhiteSpace(ItemNo)) //说明 这是一个普通的累加分，通过ItemNo匹配题意，统计系统
                    {
                        // When ItemNo is set, the raw score starts as the number of answers whose
                        // option ItemNo equals it. The Include counts below are then added on top.
                        this._Score = this.Assessment.Result.Count(p => p.QuestionChoseEntity.ItemNo.Equals(ItemNo));
                    }

                    //以下几个列表跟据之，题中内容跟据换算表，统计系统

                    if (_Include_U != null && _Include_U.Length > 0)
                    {
                        // Each list counts answers with one option SerialCode: 30 for U, 10 for T
                        // and 20 for F. The first three characters of the answer's InternalId must
                        // appear in the list, so an InternalId needs at least three characters.
                        this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 30 && this.Include_U.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    if (_Include_T != null && _Include_T.Length > 0)
                    {
                        this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 10 && this.Include_T.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    if (_Include_F != null && _Include_F.Length > 0)
                    {
                        this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 20 && this.Include_F.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }

                    return this._Score;
                }

                /// <summary>
                /// 获取加K值的分数
                /// </summary>
                public int KScore
                {
                    get
                    {
                        // Raw score plus half of K, truncated toward zero. Example: a raw score of
                        // 20 with K = 5 gives (int)22.5 = 22.
                        return (int)(GetScore() + K / 2);
                    }
                }

                /// <summary>
                /// Converts this scale to a T score for the given sex. With K zero it uses the
                /// plain rows through GetTScore; otherwise it uses the K rows keyed by KScore.
                /// </summary>
                public int GetTKScore(string sex)
                {
                    if (K == 0)
                    {
                        return GetTScore(sex);
                    }
                    else
                    {
                        // Lookup order: an exact Value match first. Failing that, the end row when
                        // KScore is below the smallest or above the largest Value. Otherwise, the
                        // row with the largest Value below KScore. Example: rows 10→45, 12→50 and
                        // 15→58 give 50 for KScore 13, 45 for 8 and 58 for 20. With no K rows for
                        // this sex, Min throws InvalidOperationException.
                        T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == this.KScore);

                        if (t == null)
                        {
                            int min = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);

                            if (this.KScore < min)
                            {
                                return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                            }

                            int max = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                            if (this.KScore > max)
                            {
                                return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                            }

                            // A row below KScore always exists here: KScore is at least the
                            // minimum and matched no row exactly, so the minimum row qualifies.
                            t = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < this.KScore).OrderByDescending(p => p.Value).First();
                        }

                        return t.TValue;
                    }
                }

                /// <summary>
                /// The same lookup as GetTKScore. For a K-corrected scale the caller passes the raw
                /// value to look up as fen, and for an uncorrected scale as zongfeng.
                /// </summary>
                public int GetTKScore_a(string sex, int zongfeng, int fen)
                {
                    // Same lookup as GetTKScore, but with caller-supplied values, so nothing is
                    // read from the answers and nothing is cached.
                    if (K == 0)
                    {
                        return GetTScore_a(sex, zongfeng);
                    }
                    else
                    {
                        T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == fen);

                        if (t == null)
                        {
                            int min = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);

                            if (fen < min)
                            {
                                return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                            }

                            int max = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                            if (fen > max)
                            {
                                return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                            }

                            t = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < fen).OrderByDescending(p => p.Value).First();
                        }

                        return t.TValue;
                    }
                }

                public int GetTScore_a(string sex, int zongfeng)
                {
                    // Uses only the rows without K. Below the smallest or above the largest Value
                    // it returns that end row's TValue; between rows it takes the nearest row
                    // below zongfeng.
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == zongfeng);

                    if (t == null)
                    {
                        int min = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);

                        if (zongfeng < min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                        }

                        int max = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (zongfeng > max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                        }

                        t = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < zongfeng).OrderByDescending(p => p.Value).First();
                    }

                    return t.TValue;
                }

                public int GetTScore(string sex)
                {
                    // Takes the raw score from GetScore, which may cache it, and uses the rows
                    // without K. The raw score is a count, so the exact match against the integer
                    // Value works as an integer comparison.
                    double score = GetScore();
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == score);

                    if (t == null)
                    {
                        int min = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);

                        if (score < min)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                        }

                        int max = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (score > max)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                        }

                        t = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < score).OrderByDescending(p => p.Value).First();
                    }

                    return t.TValue;
                }

                /// <summary>
                /// One table row: for sex Sex, raw value Value maps to TValue. K marks the rows
                /// used for K-weighted scores.
                /// </summary>
                public class T
                {
                    public string Sex { get; set; }
                    public bool K { get; set; }
                    public int Value { get; set; }
                    public int TValue { get; set; }
                }


                /// <summary>
                /// A threshold text that applies when the T score is at least TValue.
                /// </summary>
                public class Description
                {
                    private int _TValue;
                    /// <summary>
                    /// T分数
                    /// </summary>
                    public int TValue
                    {
                        get { return _TValue; }
                        set { _TValue = value; }
                    }

                    private string _Text;
                    /// <summary>
                    /// 说明
                    /// </summary>
                    public string Text
                    {
                        get { return _Text; }
                        set { _Text = value; }
                    }
                }
            }

            /// <summary>
            /// CreateLevel returns this type, which adds no members to LevelInfo.
            /// </summary>
            public class Level : LevelInfo
            {
            }
        }

        /// <summary>
        /// Protected, so only derived test types can create an instance.
        /// </summary>
        protected TestMMPI177()
        {

        }
    }
}
