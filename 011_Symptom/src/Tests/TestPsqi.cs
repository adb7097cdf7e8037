/*
 * Defines the PSQI scale with its code, report, NumberAndCheckAnswer window, MDI editor and a
 * nested Assessment. GetAssessment builds that Assessment and fills it from XML. Score.GetScore
 * chooses its rule from the score's Name. Score1 sums chosen option scores, while Score2 and
 * Score3 turn the number in one answer's Tag into points and sum the option scores of the rest.
 * Score4 parses times from Tags, and any other name sums option scores. Each Score can also hold a
 * table of T rows, kept in XML, that GetTScore uses to convert the raw score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data;
using Data.DataModel;
using SystemKernel;
using Common.Questions;
using Common.Questions.Attributes;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestPsqi), "Symptom.Resources.TestPsqi.xml")]
    public class TestPsqi : TestBase
    {
        #region ITest 成员
        /// <summary>
        /// 获取测量的编号
        /// </summary>
        public override string TestCode
        {
            get { return "PSQI"; }
        }
        /// <summary>
        /// 创建新报盒
        /// </summary>
        /// <returns></returns>
        public override IReport NewReport()
        {
            return new Symptom.Reports.PsqiReport();
        }
        /// <summary>
        /// 从 XML 读取评估。
        /// </summary>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment result = new Assessment();
            result.ReadFromXml(xmlReader);
            return result;
        }
        /// <summary>
        /// 报告编辑器。
        /// </summary>
        /// <param name="mdiParent"></param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child titled CategoryName instead of opening a second editor.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            Views.Scales.EditAssessmentFactor factor = new Symptom.Views.Scales.EditAssessmentFactor();
            factor.Text = CategoryName;
            factor.MdiParent = mdiParent;
            factor.Show();
        }
        /// <summary>
        /// 测试界面。
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Views.NumberAndCheckAnswer(); }
        }
        #endregion
        public class Assessment : AssessmentInfo
        {
            #region IAssessment 成员
            protected override Common.AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override Common.AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }
            #endregion
            #region 其它的成员
            public class SummaryScore : SummaryScoreInfo
            {
                #region ISummaryScore 成员

                public override double GetTotalScore()
                {
                    // Matches the first two characters of InternalId against IncludeIds, so "02b"
                    // counts under "02". An id shorter than two characters makes Substring throw,
                    // and no match sums to 0.
                    var psqi = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    return psqi.Sum(p => p.QuestionChoseEntity.Score);                    
                }
                #endregion
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// These three fields hold numbers parsed from the Tags of items 01, 03 and 04 by
                /// the Score4 branch of GetScore.
                /// </summary>
                private double goTime;
                private double upTime;
                private double doTime;

                /// <summary>
                /// Holds the conversion rows added by OnReadSubContent, and stays empty until a T
                /// element is read.
                /// </summary>
                private List<T> tColection;
                public List<T> TColection
                {
                    get { return tColection; }
                    private set { tColection = value; }
                }
                public Score()
                {
                    TColection = new List<T>();
                }
                /// <summary>
                /// Caches the result of GetScore. A positive total is returned unchanged on later
                /// calls, while a total of 0 is recomputed.
                /// </summary>
                private double _score = 0;
                #region IScore 成员

                public override double GetScore()
                {
                    if (_score > 0)
                    {
                        return _score;
                    }
                    TestResult tr;
                    foreach (string item in this.IncludeIds)
                    {
                        // Unlike SummaryScore, each id must equal an InternalId exactly. First
                        // throws InvalidOperationException when no result entry has that id.
                        tr = Assessment.Result.First(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(item));
                        if (Name.Equals("Score1", StringComparison.OrdinalIgnoreCase))
                        {
                            _score += tr.QuestionChoseEntity.Score;
                        }

                        else if (Name.Equals("Score2", StringComparison.OrdinalIgnoreCase))
                        {
                            // Item 02 is scored from its Tag number. Branches are tested in order,
                            // so boundaries go to the first match: 20 or 30 gives 1, 45 or 60
                            // gives 2, 75 gives 3, and anything below 16 adds nothing.
                            if (item.Equals("02"))
                            {
                                double v = 0.0;
                                ParseNumber(tr.Tag, ref v);
                                if (v >= 16 && v <= 30)
                                {
                                    _score++;
                                }
                                else if (v >= 30 && v <= 60)
                                {
                                    _score+=2;
                                }
                                else if (v >= 60)
                                {
                                    _score+=3;
                                }
                            }
                            else
                            {
                                _score += tr.QuestionChoseEntity.Score;
                            }
                        }

                        else if (Name.Equals("Score3", StringComparison.OrdinalIgnoreCase))
                        {
                            // Item 04 is scored from its Tag number: 6.5 gives 1, 5.5 gives 2, 4
                            // gives 3, and 8 adds 0.
                            if (item.Equals("04"))
                            {
                                double v = 0.0;
                                ParseNumber(tr.Tag, ref v);
                                if (v >=6 && v <= 7)
                                {
                                    _score++;
                                }
                                else if (v >=5 && v <6)
                                {
                                    _score += 2;
                                }
                                else if (v < 5)
                                {
                                    _score+= 3;
                                }
                                else if (v > 7)
                                {
                                    _score+= 0;
                                }
                            }
                            else
                            {
                                _score += tr.QuestionChoseEntity.Score;
                            }
                        }

                        else if (Name.Equals("Score4", StringComparison.OrdinalIgnoreCase))
                        {
                            // In this branch the result is reset and then set to 2 after each
                            // included item, whatever the parsed times are. Option scores are not
                            // summed here.
                            _score = 0; 
                            if (item.Equals("01"))
                            {
                                ParseNumber(tr.Tag, ref goTime);
                            }
                            else if (item.Equals("03"))
                            {
                                ParseNumber(tr.Tag, ref upTime);
                            }
                            else if (item.Equals("04"))
                            {
                                ParseNumber(tr.Tag, ref doTime);
                            }
                            _score =2;
                        }
                        else _score += tr.QuestionChoseEntity.Score;
                    }
                    return _score;
                }
                /// <summary>
                /// 获取换算分数。
                /// </summary>
                /// <returns></returns>
                public int GetTScore()
                {
                    // Without a conversion table the raw score is truncated to int, so 7.5 gives
                    // 7.
                    if (TColection.Count == 0)
                        return (int)GetScore();
                    // Takes the first row whose inclusive MinScore..MaxScore range holds the
                    // score. With rows 0-5 → 40 and 6-10 → 55, a score of 7 returns 55. A score
                    // that no row covers returns 0.
                    var tt=TColection.FirstOrDefault(p => p.MinScore <= GetScore() && p.MaxScore >= GetScore());
                    if (tt == null)
                        return 0;
                    return (int)tt.TValue;
                }


                #endregion

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads every following element. Only elements named T, in any case, become
                    // rows, taking Value as TValue and splitting S into MinScore and MaxScore.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            double v = 0;
                            double min = 0, max = 0;
                            ParseNumber(xmlReader.GetAttribute("Value"), ref v);
                            ParseNumberRange(xmlReader.GetAttribute("S"), ref min, ref max);
                            TColection.Add(new T() { TValue = v, MinScore = min, MaxScore = max });
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes nothing for an empty table. Otherwise it writes one T element per
                    // row, in list order, with the same Value and S attributes the reader expects.
                    if (TColection.Count == 0)
                        return;
                    foreach (var item in TColection)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Value", item.TValue.ToString());
                        xmlWriter.WriteAttributeString("S", GetNumberRange(item.MinScore, item.MaxScore));
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// One conversion row, holding a raw-score range and the value that range converts
                /// to.
                /// </summary>
                public class T
                {
                    public double TValue { get; set; }
                    public double MinScore { get; set; }
                    public double MaxScore { get; set; }
                }
            }

            public class Level : LevelInfo
            {

            }
            #endregion
        }
    }
}
