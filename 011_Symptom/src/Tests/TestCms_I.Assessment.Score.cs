/*
 * Holds one score scale and turns a test's answers into T-scores. GetScore adds up the numeric Tag
 * of every result whose question InternalId starts with a two-character prefix listed in
 * IncludeIds, and keeps the total in a field. GetTScore looks that total up in the Group1 table by
 * education and an inclusive score range. GetAgeTScore uses the Group2 table, matching education
 * and an age range and taking the highest score threshold that the total reaches. Both tables are
 * filled from XML by OnReadSubContent and written back in the same Group1/Group2 shape. GetState
 * compares two T-scores against a gap of 6.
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
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Cached raw total. 0 means "not computed yet", so a real total of 0 is worked out
                /// again on each call.
                /// </summary>
                private double score;

                public Score()
                {
                    TScores = new List<T>();
                    TAgeScores = new List<T>();
                }

                public List<T> TScores { get; private set; }

                public List<T> TAgeScores { get; private set; }

                public override double GetScore()
                {
                    // Once the total is nonzero it is returned as is, so results added later are
                    // not counted.
                    if (score == 0)
                    {
                        // Every InternalId must have at least two characters, or Substring throws.
                        // For example, an id starting "A3" is counted only if "A3" is in
                        // IncludeIds.
                        var results = this.Assessment.Result.Where<TestResult>(p =>
                        this.IncludeIds.Contains<string>(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                        double d;
                        foreach (var item in results)
                        {
                            // A Tag that does not parse sets d to 0, so it adds nothing and does
                            // not carry over the previous value.
                            double.TryParse(item.Tag, out d);
                            score += d;
                        }
                    }

                    return score;
                }

                public double GetTScore(bool education)
                {
                    // Takes the first row, in list order, with the given education whose inclusive
                    // range holds the total. For example, a total of 23 matches a row 20–25. No
                    // match gives 0.
                    var item = TScores.FirstOrDefault(p => p.Education == education && p.MinScore <= GetScore() && p.MaxScore >= GetScore());
                    return item == null ? 0 : item.TScore;
                }

                public double GetAgeTScore(int age, bool education)
                {
                    // Rows are sorted by MaxScore from highest down, and the first one whose
                    // threshold is at or below the total wins. For example, with thresholds 10, 20
                    // and 30 and a total of 25, the row for 20 is used. A total below every
                    // threshold gives 0.
                    var item = TAgeScores.OrderByDescending(p => p.MaxScore).FirstOrDefault(p => p.Education == education && p.MinAge <= age && p.MaxAge >= age && p.MaxScore <= GetScore());
                    return item == null ? 0 : item.TScore;
                }

                public string GetState(double ageT, double avAgeT)
                {
                    // For example, ageT 40 and avAgeT 47 differ by 7, so the first marker is
                    // returned. With 44 and 47 the gap is 3, so "-" is returned.
                    if (avAgeT - ageT >= 6)
                        return "弱";
                    else if (ageT - avAgeT >= 6)
                        return "强";
                    else
                        return "-";
                }




                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        // Group1 holds range rows and Group2 holds threshold-by-age rows. Any
                        // other element is ignored.
                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadScores(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Group2", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadAgeScores(xmlReader.ReadSubtree());
                        }
                    }
                }

                private void LoadScores(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            T t = new T();
                            // For Group1 rows the Score attribute is a range and fills both
                            // MinScore and MaxScore.
                            t.ParseScoreRange(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            // GetAttribute gives null when Education is absent, and calling Equals
                            // on null then throws. Each T element therefore needs this attribute.
                            t.Education = xmlReader.GetAttribute("Education").Equals("True", StringComparison.OrdinalIgnoreCase);
                            TScores.Add(t);
                        }
                    }
                }

                private void LoadAgeScores(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            T t = new T();
                            // Group2 rows carry a single score, which goes into MaxScore only.
                            // MinScore stays 0, and GetAgeTScore uses MaxScore as the threshold.
                            t.ParseScore(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            t.Education = xmlReader.GetAttribute("Education").Equals("True", StringComparison.OrdinalIgnoreCase);
                            t.ParseAge(xmlReader.GetAttribute("Age"));
                            TAgeScores.Add(t);
                        }
                    }
                }


                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    // Both groups are written even when their lists are empty.
                    xmlWriter.WriteStartElement("Group1");
                    foreach (T t in TScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(t.MinScore, t.MaxScore));
                        xmlWriter.WriteAttributeString("Education", t.Education.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Group2");
                    foreach (T t in TAgeScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        // Only MaxScore is written, which matches ParseScore on reading.
                        xmlWriter.WriteAttributeString("Score", t.MaxScore.ToString());
                        xmlWriter.WriteAttributeString("Education", t.Education.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(t.MinAge, t.MaxAge));
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }



                /// <summary>
                /// One row of either table. Group1 rows use the score range, Education and TScore,
                /// while Group2 rows also use the age range and read only MaxScore.
                /// </summary>
                public class T
                {
                    private int _MinScore;
                    private int _MaxScore;
                    private int _TScore;
                    private int _MinAge;
                    private int _MaxAge;
                    public int MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }

                    public int MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }

                    public int TScore
                    {
                        get { return _TScore; }
                        set { _TScore = value; }
                    }

                    public bool Education { get; set; }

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

                    internal void ParseScore(string score)
                    {
                        // A failed parse writes 0 into the field.
                        int.TryParse(score, out _MaxScore);
                    }

                    internal void ParseScoreRange(string scoreRange)
                    {
                        // Passing the fields by ref lets the base parser set both bounds at once.
                        AssessmentInfo.ParseNumberRange(scoreRange, ref _MinScore, ref _MaxScore);
                    }

                    internal void ParseTScore(string tScore)
                    {
                        int.TryParse(tScore, out _TScore);
                    }

                    internal void ParseAge(string age)
                    {
                        AssessmentInfo.ParseNumberRange(age, ref _MinAge, ref _MaxAge);
                    }
                }
            }
        }
    }
}
