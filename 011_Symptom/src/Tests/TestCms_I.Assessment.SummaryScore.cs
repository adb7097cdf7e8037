/*
 * Holds the summary scale. It totals the chosen Score of every answer whose question prefix is in
 * IncludeIds, and maps an integer total T-score to an EQ value and then that EQ to a percentage.
 * GetEq looks for an exact score match in the EQ table, filtered by education and an inclusive age
 * range. GetPercent looks for an exact EQ match in the Percent table. OnReadSubContent fills both
 * tables from XML, and OnWriteSubContent writes them back as Group1 and Group2. GetSelfQuestion
 * pairs each included question's name with the item chosen for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Data.DataModel;

namespace Symptom.Tests
{
    public partial class TestCms_I
    {
        public partial class Assessment
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public SummaryScore()
                {
                    EQs = new List<EQ>();
                    Percents = new List<Percent>();
                }

                public List<EQ> EQs { get; private set; }

                public List<Percent> Percents { get; private set; }

                public override double GetTotalScore()
                {
                    // Worked out again on every call and not cached. It sums the choice's Score,
                    // not a parsed Tag, and gives 0 when no result matches.
                    return this.Assessment.Result.Where<TestResult>(p =>
                        this.IncludeIds.Contains<string>(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public Dictionary<string, string> GetSelfQuestion()
                {
                    var results = this.Assessment.Result.Where<TestResult>(p =>
                        this.IncludeIds.Contains<string>(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    Dictionary<string, string> r = new Dictionary<string, string>();
                    foreach (var item in results)
                    {
                        // Dictionary.Add throws on a repeated key, so two included results with
                        // the same QuestionName make this method throw.
                        r.Add(item.QuestionChoseEntity.QuestionEntity.QuestionName, item.QuestionChoseEntity.ChoseItem);
                    }

                    return r;
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        // Group1 holds EQ rows and Group2 holds Percent rows. Other elements are
                        // ignored.
                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadEQ(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Group2", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadPercents(xmlReader.ReadSubtree());
                        }
                    }
                }

                private void LoadEQ(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("EQ", StringComparison.OrdinalIgnoreCase))
                        {
                            EQ eq = new EQ();
                            // A blank Age leaves both age bounds at 0, so that row can match only
                            // age 0.
                            eq.ParseAge(xmlReader.GetAttribute("Age"));
                            eq.ParseScore(xmlReader.GetAttribute("Score"));
                            eq.ParseEq(xmlReader.GetAttribute("Eq"));
                            // A missing Education attribute gives null, and calling Equals on it
                            // throws.
                            eq.Education = xmlReader.GetAttribute("Education").Equals("True", StringComparison.OrdinalIgnoreCase);
                            EQs.Add(eq);
                        }
                    }
                }

                private void LoadPercents(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            Percent p = new Percent();
                            p.ParseEq(xmlReader.GetAttribute("Eq"));
                            p.ParsePercent(xmlReader.GetAttribute("Value"));
                            Percents.Add(p);
                        }
                    }
                }

                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Group1");
                    foreach (EQ item in EQs)
                    {
                        xmlWriter.WriteStartElement("EQ");
                        xmlWriter.WriteAttributeString("Score", item.Score.ToString());
                        xmlWriter.WriteAttributeString("Eq", item.Eq.ToString());
                        xmlWriter.WriteAttributeString("Education", item.Education.ToString());
                        // Age is written as a range, in the same form that ParseAge reads.
                        xmlWriter.WriteAttributeString("Age", GetNumberRange(item.MinAge, item.MaxAge));
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Group2");

                    foreach (Percent p in Percents)
                    {
                        xmlWriter.WriteStartElement("Percent");
                        xmlWriter.WriteAttributeString("Eq", p.EQ.ToString());
                        xmlWriter.WriteAttributeString("Value", p.Value.ToString());
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                }

                public int GetEq(int totalTScore, bool education, int age)
                {
                    // The score must match exactly, not by range. For example, totalTScore 250,
                    // education true and age 30 match a row with Score 250, Education True and an
                    // age range covering 30. The first such row in list order wins, and no match
                    // gives 0.
                    var item = EQs.FirstOrDefault(p => p.Score == totalTScore && p.Education == education && p.MinAge <= age && p.MaxAge >= age);
                    return item == null ? 0 : item.Eq;
                }

                public double GetPercent(int eq)
                {
                    // Needs an exact EQ match and gives 0 when the table has no row for that
                    // value.
                    var item = Percents.FirstOrDefault(p => p.EQ == eq);
                    return item == null ? 0 : item.Value;
                }

                /// <summary>
                /// One row of the EQ table: a total score, an age range and an education flag,
                /// which together give an Eq value.
                /// </summary>
                public class EQ
                {
                    private int _Score;
                    private int _MinAge;
                    private int _MaxAge;
                    private int _Eq;
                    public int Score
                    {
                        get { return _Score; }
                        set { _Score = value; }
                    }

                    public int MinAge
                    {
                        get { return _MinAge; }
                        set { _MinAge = value; }
                    }

                    public int MaxAge
                    {
                        get { return _MaxAge; }
                        set { _MaxAge = value; }
                    }

                    public int Eq
                    {
                        get { return _Eq; }
                        set { _Eq = value; }
                    }

                    public bool Education { get; set; }

                    /// <summary>
                    /// A failed parse writes 0 into the field.
                    /// </summary>
                    internal void ParseScore(string score)
                    {
                        int.TryParse(score, out _Score);
                    }

                    internal void ParseAge(string ageRange)
                    {
                        if (string.IsNullOrWhiteSpace(ageRange)) return;
                        AssessmentInfo.ParseNumberRange(ageRange, ref _MinAge, ref _MaxAge);
                    }

                    internal void ParseEq(string eq)
                    {
                        int.TryParse(eq, out _Eq);
                    }
                }

                /// <summary>
                /// One row of the Percent table, pairing an EQ value with its percentage.
                /// </summary>
                public class Percent
                {
                    private int _EQ;
                    private double _Value;

                    /// <summary>
                    /// EQ值
                    /// </summary>
                    public int EQ
                    {
                        get { return _EQ; }
                        set { _EQ = value; }
                    }

                    /// <summary>
                    /// 百分比
                    /// </summary>
                    public double Value
                    {
                        get { return _Value; }
                        set { _Value = value; }
                    }

                    internal void ParseEq(string eq)
                    {
                        int.TryParse(eq, out _EQ);
                    }

                    internal void ParsePercent(string percent)
                    {
                        // A failed parse writes 0. Parsing uses the current culture, as ToString
                        // does when writing.
                        double.TryParse(percent, out _Value);
                    }
                }
            }
        }
    }
}
