/*
 * Defines the MORSE test and an assessment model whose scores come from counting answers rather
 * than from plain prefix sums. SummaryScore and Score walk their IncludeIds one by one. A question
 * with exactly one answer adds its choice score, and question 106 or 107 adds 1 point when enough
 * of its answers have SerialCode 10. Score also accepts two ids joined by '=' and adds 1 when both
 * questions got the same choice. Both types keep Percent tables, read from and written to XML and
 * looked up by sex, age and score. Score caches its total and may carry a Description message for
 * a percent range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Questions.Attributes;
using Data;
using System.Xml;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestMORSE), "Symptom.Resources.TestMORSE.xml")]
    public class TestMORSE : Common.TestBase
    {
        #region 测验参数
        /// <summary>
        /// 测验名称
        /// </summary>
        public override string TestCode
        {
            get { return "MORSE"; }
        }
        /// <summary>
        /// 获得报告实例
        /// </summary>
        public override Common.IReport NewReport()
        {
            return new Symptom.Reports.MORSEReport();
        }
        /// <summary>
        /// Builds a new Assessment and loads it from the reader; the Create overrides below decide
        /// which Score, SummaryScore and Level types it holds.
        /// </summary>
        public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        #endregion
        #region 量表编辑
        /// <summary>
        /// 量表编辑
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child titled with CategoryName instead of opening a duplicate; a
            // new editor gets that title so it is found the next time.
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(this.CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }
            var frmEdit = new Symptom.Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            frmEdit.Show();
        }
        #endregion
        #region 评价量表
        public class Assessment : Common.AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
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
            #region 评价因子分表
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// Percents is created here and has a private setter, so read, write and lookup
                /// code can use it without a null check.
                /// </summary>
                public SummaryScore()
                {
                    Percents = new List<Percent>();
                }
                /// <summary>
                /// 百分等级
                /// </summary>
                public List<Percent> Percents { get; private set; }
                /// <summary>
                /// Recomputed on every call. The total is an int and the cast truncates each choice
                /// Score, so a fractional score loses its fraction. An id listed twice in
                /// IncludeIds is counted twice.
                /// </summary>
                public override double GetTotalScore()
                {
                    int score = 0;
                    foreach (var id in IncludeIds)
                    {
                        // Ids are matched on the whole InternalId, not on a prefix; results holds
                        // every answer recorded for that question.
                        var results = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(id)).ToArray();
                        // A single answer contributes its choice score; a question with no answer
                        // contributes nothing.
                        if (results.Length == 1)
                        {
                            score += (int)results[0].QuestionChoseEntity.Score;
                        }
                        else if (results.Length > 1)
                        {
                            // Multi-answer question 106 scores 1 when at least two of its answers
                            // have SerialCode 10; e.g. answers with SerialCodes 10, 10 and 4 add
                            // 1. Its choice scores are never summed.
                            if (id.Equals("106") && results.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 2)
                            {
                                score += 1;
                                continue;
                            }
                            // Question 107 needs at least three such answers; any other question
                            // with several answers adds nothing.
                            if (id.Equals("107") && results.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 3)
                            {
                                score += 1;
                                continue;
                            }
                        }
                    }
                    return score;
                }
                /// <summary>
                /// Reads to the end of the supplied reader and turns every Percent element, at any
                /// depth, into a row, skipping all other nodes. Age and Value hold ranges; Score
                /// holds a single number.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        else if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            var percent = new Percent();
                            percent.ParseAge(xmlReader.GetAttribute("Age"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            percent.ParseScore(xmlReader.GetAttribute("Score"));
                            percent.Sex = xmlReader.GetAttribute("Sex");
                            Percents.Add(percent);
                        }
                    }
                }
                /// <summary>
                /// Writes each row back as a Percent element carrying the same four attributes the
                /// reader parses, so the table survives a save and reload; an empty table writes
                /// nothing.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    if (Percents.Count > 0)
                    {
                        foreach (var p in Percents)
                        {
                            xmlWriter.WriteStartElement("Percent");
                            xmlWriter.WriteAttributeString("Age", GetNumberRange(p.MinAge, p.MaxAge));
                            xmlWriter.WriteAttributeString("Sex", p.Sex);
                            xmlWriter.WriteAttributeString("Score", p.Score.ToString());
                            xmlWriter.WriteAttributeString("Value", GetNumberRange(p.MinPercent, p.MaxPercent));
                            xmlWriter.WriteEndElement();
                        }
                    }
                }
                /// <summary>
                /// Returns the first row whose inclusive age range holds age, whose Sex equals sex
                /// exactly (case-sensitive) and whose Score equals score, or null when no row
                /// matches. E.g. age 45 fits a 40–60 row. When rows overlap, their order in the XML
                /// decides.
                /// </summary>
                public Percent GetPercent(string sex, int age, int score)
                {
                    return Percents.FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.Sex.Equals(sex) && p.Score == score);
                }
            }
            /// <summary>
            /// One row of a percent table: an inclusive age range, a sex, a raw score and the
            /// percent range that score maps to.
            /// </summary>
            public class Percent
            {
                /// <summary>
                /// The values live in plain fields because the Parse methods below pass them by
                /// ref, which C# does not allow for properties.
                /// </summary>
                private int _MinAge;
                public int MinAge
                {
                    get { return _MinAge; }
                    set { _MinAge = value; }
                }

                private int _MaxAge;
                public int MaxAge
                {
                    get { return _MaxAge; }
                    set { _MaxAge = value; }
                }

                private int _Score;
                public int Score
                {
                    get { return _Score; }
                    set { _Score = value; }
                }
                public string Sex
                {
                    get;
                    set;
                }

                private double _MinPercent;
                public double MinPercent
                {
                    get { return _MinPercent; }
                    set { _MinPercent = value; }
                }

                private double _MaxPercent;
                public double MaxPercent
                {
                    get { return _MaxPercent; }
                    set { _MaxPercent = value; }
                }
                /// <summary>
                /// These fill the fields from attribute text through the shared AssessmentInfo
                /// parsers.
                /// </summary>
                public void ParsePercent(string percents)
                {
                    Common.AssessmentInfo.ParseNumberRange(percents, ref _MinPercent, ref _MaxPercent);
                }
                public void ParseAge(string ages)
                {
                    Common.AssessmentInfo.ParseNumberRange(ages, ref _MinAge, ref _MaxAge);
                }
                public void ParseScore(string score)
                {
                    Common.AssessmentInfo.ParseNumber(score, ref _Score);
                }
            }
            #endregion
            #region 因子分
            /// <summary>
            /// Factor score that supports plain ids, the 106/107 counting rules of the summary
            /// score, and paired ids written as two InternalIds joined by '='.
            /// </summary>
            public class Score : ScoreInfo
            {
                public Score()
                {
                    Percents = new List<Percent>();
                }
                /// <summary>
                /// Holds the computed total. A value of 0 counts as not yet computed, so GetScore
                /// sums once when the total is nonzero and sums again on every call while it is
                /// zero.
                /// </summary>
                private int score;
                /// <summary>
                /// 百分等级
                /// </summary>
                public List<Percent> Percents { get; private set; }
                /// <summary>
                /// 结果评价
                /// </summary>
                public Description Message { get; set; }
                public string Type { get; set; }
                /// <summary>
                /// 获得分数
                /// </summary>
                public override double GetScore()
                {
                    // After the first nonzero result the loop is skipped, so answers changed later
                    // do not change the returned score.
                    if (score == 0)
                    {
                        foreach (var id in IncludeIds)
                        {
                            // For an id of the form "X=Y", the answers to both questions are
                            // gathered together.
                            if (id.IndexOf('=') >= 0)
                            {
                                var childId = id.Split('=');
                                var results = Assessment.Result.Where(p => childId.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId)).ToArray();
                                // With fewer than two answers the pair cannot be compared, so it
                                // adds nothing.
                                if (results.Length < 2)
                                    continue;
                                // Adds 1 when the first two answers found share a SerialCode; e.g.
                                // both answered with SerialCode 3 adds 1, while 3 and 4 adds
                                // nothing. Their order follows Assessment.Result, and any answers
                                // past the second are ignored.
                                if (results[0].QuestionChoseEntity.SerialCode.Equals(results[1].QuestionChoseEntity.SerialCode))
                                {
                                    score += 1;
                                }
                            }
                            else
                            {
                                // Plain ids follow the same single-answer and 106/107 rules as
                                // SummaryScore.GetTotalScore.
                                var results = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(id)).ToArray();
                                if (results.Length == 1)
                                {
                                    score += (int)results[0].QuestionChoseEntity.Score;
                                }
                                else if (results.Length > 1)
                                {
                                    if (id.Equals("106") && results.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 2)
                                    {
                                        score += 1;
                                        continue;
                                    }
                                    if (id.Equals("107") && results.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 3)
                                    {
                                        score += 1;
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    return score;
                }
                /// <summary>
                /// Looks up this factor's own table using the current GetScore value, with an
                /// inclusive age range and an exact sex match; returns null if no row fits.
                /// </summary>
                public Percent GetPercent(string sex, int age)
                {
                    return Percents.FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.Sex.Equals(sex) && p.Score == this.GetScore());
                }
                #region 属性
                /// <summary>
                /// Type is read from and written to an attribute on the score element itself.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Type = xmlReader.GetAttribute("Type");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Type", this.Type);
                }
                #endregion
                /// <summary>
                /// A Group1 element holds the percent table and is read through a subtree reader,
                /// so LoadPercents stops at the end of that group. A Description element sets
                /// Message. Percent elements outside Group1 are ignored here.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        else if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadPercents(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // Only the last Description read is kept; its Percent attribute gives
                            // the range and ReadString takes its text content as the message.
                            Message = new Description();
                            Message.ParsePercent(xmlReader.GetAttribute("Percent"));
                            Message.Message = xmlReader.ReadString();
                        }
                    }
                }
                /// <summary>
                /// Mirrors OnReadSubContent: the table goes inside a Group1 element and the message
                /// into a Description element, and each part is left out when it is empty or null.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    if (Percents.Count > 0)
                    {
                        xmlWriter.WriteStartElement("Group1");
                        foreach (var p in Percents)
                        {
                            xmlWriter.WriteStartElement("Percent");
                            xmlWriter.WriteAttributeString("Age", GetNumberRange(p.MinAge, p.MaxAge));
                            xmlWriter.WriteAttributeString("Sex", p.Sex);
                            xmlWriter.WriteAttributeString("Score", p.Score.ToString());
                            xmlWriter.WriteAttributeString("Value", GetNumberRange(p.MinPercent, p.MaxPercent));
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    if (Message != null)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("Percent", GetNumberRange(Message.MinPercent, Message.MaxPercent));
                        xmlWriter.WriteString(Message.Message);
                        xmlWriter.WriteEndElement();
                    }
                }
                /// <summary>
                /// Same row parsing as SummaryScore.OnReadSubContent, limited to the Group1
                /// subtree.
                /// </summary>
                private void LoadPercents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        else if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            var percent = new Percent();
                            percent.ParseAge(xmlReader.GetAttribute("Age"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            percent.ParseScore(xmlReader.GetAttribute("Score"));
                            percent.Sex = xmlReader.GetAttribute("Sex");
                            Percents.Add(percent);
                        }
                    }
                }
                /// <summary>
                /// A result message tied to a percent range, parsed in the same way as
                /// Percent.Value.
                /// </summary>
                public class Description
                {
                    private double _MinPercent;
                    public double MinPercent
                    {
                        get { return _MinPercent; }
                        set { _MinPercent = value; }
                    }
                    private double _MaxPercent;
                    public double MaxPercent
                    {
                        get { return _MaxPercent; }
                        set { _MaxPercent = value; }
                    }
                    public string Message { get; set; }
                    public void ParsePercent(string percents)
                    {
                        Common.AssessmentInfo.ParseNumberRange(percents, ref _MinPercent, ref _MaxPercent);
                    }
                }
            }
            #endregion
            #region 因子分颗粒度
            /// <summary>
            /// 因子分颗粒度
            /// </summary>
            public class Level : LevelInfo
            {
            }
            #endregion
        }
        #endregion
        #region 客观测试窗口
        /// <summary>
        /// 客观测试窗口
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                // A new answer window is created on each read.
                return new Symptom.Views.DefaultAnswer();
            }
        }
        #endregion
    }
}
