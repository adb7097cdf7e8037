/*
 * Defines the "NOSIE" test, covering its report, answer window, XML-loaded Assessment and single
 * editor per category. Each Score has a Type. A non-zero Type takes the absolute value of the
 * prefix-filtered answer sum plus Const, then doubles it. Type 0 instead combines other scores as
 * 96 plus the Type 1 totals minus the Type 2 totals. A raw score becomes a T score through the
 * TScores table, and then a message through Descriptions, whose inclusive ranges are matched
 * against that T score. Both tables and the InGrid, Type and Const attributes are read from the
 * score's XML and written back under the same element and attribute names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Views;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;


namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestNosie), "Symptom.Resources.TestNosie.xml")]
    public class TestNosie : TestBase
    {
        public override string TestCode
        {
            get { return "NOSIE"; }
        }
        public override IReport NewReport()
        {
            return new NosieReport();
        }


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {

            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an MDI child whose caption equals CategoryName; only when none matches is a
            // new EditAssessmentFactor shown.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var edit = new EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            edit.Show(); ;
        }
        public override ITestWindow TestWindow
        {
            get
            {

                return new DefaultAnswer();
            }
        }

        public class Assessment : AssessmentInfo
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


            public class SummaryScore : SummaryScoreInfo
            {

                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

            }
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Backing field for Const, which int.TryParse fills directly while attributes are
                /// read.
                /// </summary>
                int _Const;
                /// <summary>
                /// Caches the result for non-zero Type scores, while Type 0 overwrites it on every
                /// call.
                /// </summary>
                private double score;

                public Score()
                {
                    // Both lists are created only here, because their setters are private. Loading
                    // and lookups rely on them being non-null.
                    TScores = new List<T>();
                    Descriptions = new List<D>();

                }

                /// <summary>
                /// Rows mapping a raw score to a T score, loaded from TGroup/T elements.
                /// </summary>
                public List<T> TScores
                {

                    get;
                    private set;
                }
                /// <summary>
                /// Messages for inclusive T-score ranges, loaded from DGroup/Description elements.
                /// </summary>
                public List<D> Descriptions
                {
                    get;
                    private set;
                }

                public int Const
                {
                    get
                    {
                        return _Const;
                    }
                    set
                    {
                        _Const = value;
                    }
                }

                /// <summary>
                /// Written with bool.ToString as "True" or "False", which the case-insensitive read
                /// accepts back as the same value.
                /// </summary>
                public bool InGrid
                {
                    get;
                    set;

                }

                /// <summary>
                /// Type 0 selects the combined formula in GetScore, and Types 1 and 2 mark the
                /// scores that formula adds and subtracts.
                /// </summary>
                public int Type
                {
                    get;
                    set;
                }


                public override double GetScore()
                {
                    if (Type != 0)
                    {
                        // Zero doubles as the not-computed marker, so a result of 0 is recomputed
                        // on every call.
                        if (score == 0)
                        {
                            // For example, a filtered sum of 10 with a Const of -14 gives |10 -
                            // 14| * 2 = 8.
                            score = Math.Abs(
                                this.Assessment.Result
                            .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                            .Sum(p => p.QuestionChoseEntity.Score) + Const) * 2;
                        }
                    }
                    else
                    {
                        // Only Type 1 and Type 2 scores are summed, so a Type 0 score never calls
                        // its own GetScore. Every entry in Scores must be this Score class,
                        // otherwise the as-cast yields null and reading .Type throws.
                        var positive = Assessment.Scores.Where(p => (p as Score).Type == 1)
                            .Sum(p => p.GetScore());
                        var negative = Assessment.Scores.Where(p => (p as Score).Type == 2)
                            .Sum(p => p.GetScore());
                        // For example, Type 1 totals of 30 and Type 2 totals of 12 give 96 + 30 -
                        // 12 = 114. This value is never cached.
                        score = 96 + positive - negative;
                    }
                    return score;
                }

                public double GetTScore()
                {
                    // Compares the integer Score with the double result exactly, so a non-integral
                    // score finds no row. GetScore is also re-evaluated for each row tested.
                    var t = TScores.FirstOrDefault(p => p.Score == GetScore());
                    // With no matching row, the largest TScore in the table is returned, and an
                    // empty TScores makes Max throw.
                    if (t == null)
                        return TScores.Max(p => p.TScore);
                    return t.TScore;
                }
                public string GetDescription()
                {
                    var t = GetTScore();
                    // Ranges include both ends and the first matching entry wins; for example, a T
                    // score of 55 matches an entry from 50 to 59.
                    var d = Descriptions.FirstOrDefault(p => p.MinScore <= t && p.MaxScore >= t);
                    // Returns an empty string rather than null when no range matches.
                    if (d == null)
                        return "";
                    return d.Message;
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // The InGrid attribute must be present, because Equals is called on its value.
                    // Any value other than "true", in any casing, gives false.
                    InGrid = xmlReader.GetAttribute("InGrid").Equals("TRUE", StringComparison.OrdinalIgnoreCase);
                    // A missing or non-numeric Type leaves 0, because TryParse sets its out value
                    // to 0 on failure, and that selects the combined formula.
                    int.TryParse(xmlReader.GetAttribute("Type"), out int type);
                    Type = type;
                    // Parses straight into the backing field, so a missing or invalid Const also
                    // becomes 0 without going through the setter.
                    int.TryParse(xmlReader.GetAttribute("Const"), out _Const);
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("InGrid", InGrid.ToString());
                    xmlWriter.WriteAttributeString("Type", Type.ToString());
                    xmlWriter.WriteAttributeString("Const", Const.ToString());
                }
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        // Group names match case-insensitively. Each group goes to its loader
                        // through ReadSubtree, so the loader reads only that group's elements.
                        if (xmlReader.LocalName.Equals("TGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScores(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("DGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDescription(xmlReader.ReadSubtree());
                        }
                    }
                }
                private void LoadTScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            var tscore = new T();
                            // Unlike the TryParse calls used for attributes, int.Parse throws when
                            // Score or TScore is missing or not an integer.
                            tscore.Score = int.Parse(xmlReader.GetAttribute("Score"));
                            tscore.TScore = int.Parse(xmlReader.GetAttribute("TScore"));
                            TScores.Add(tscore);
                        }
                    }
                }

                private void LoadDescription(XmlReader xmlReader)
                {
                    // min and max sit outside the loop and are passed by ref. An entry therefore
                    // carries the previous entry's bounds over whenever ParseNumberRange leaves
                    // them unassigned.
                    int min = 0, max = 0;
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            var desc = new D();
                            ParseNumberRange(xmlReader.GetAttribute("Score"),
                                ref min, ref max);
                            desc.MinScore = min;
                            desc.MaxScore = max;
                            // Message is null when the attribute is absent, and GetDescription
                            // would then return null.
                            desc.Message = xmlReader.GetAttribute("Message");
                            Descriptions.Add(desc);
                        }
                    }
                }

                /// <summary>
                /// Writes the TGroup/T and DGroup/Description names that OnReadSubContent and its
                /// loaders read. Each range is turned back into a Score string by GetNumberRange.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("TGroup");
                    foreach (var item in TScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", item.Score.ToString());
                        xmlWriter.WriteAttributeString("TScore", item.TScore.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteStartElement("DGroup");
                    foreach (var item in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("Score", GetNumberRange(item.MinScore, item.MaxScore));
                        xmlWriter.WriteAttributeString("Message", item.Message);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }


                /// <summary>
                /// One table row pairing a raw score with the T score returned for it by GetTScore.
                /// </summary>
                public class T
                {
                    public int Score
                    {
                        get;
                        set;
                    }

                    public int TScore
                    {
                        get;
                        set;
                    }

                }

                /// <summary>
                /// A message shown when a T score lies between MinScore and MaxScore inclusive.
                /// </summary>
                public class D
                {

                    public string Message
                    {
                        get;
                        set;
                    }
                    int _MinScore;
                    int _MaxScore;
                    public int MinScore
                    {
                        get
                        {
                            return _MinScore;
                        }
                        set
                        {
                            _MinScore = value;
                        }
                    }
                    public int MaxScore
                    {
                        get
                        {
                            return _MaxScore;
                        }
                        set
                        {
                            _MaxScore = value;
                        }
                    }
                }
            }
            public class Level : LevelInfo
            {
            }




        }

    }
}
