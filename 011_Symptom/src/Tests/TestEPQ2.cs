/*
 * Defines the EPQ-2 test: its code, report, editor window and answer window, plus an assessment
 * whose score, summary score and level parts come from factory overrides. The score part sums the
 * choice scores of answers whose question InternalId starts with a listed two-character prefix. It
 * then looks that raw score up in a norm table of T scores keyed by age band and sex, and looks
 * the T score up in a table of descriptions keyed by T score band and an optional age band. Both
 * tables are read from and written back to TGroup and DGroup elements in the same nested shape, so
 * a saved assessment reloads into the same lookups. GetTScore has to run before
 * GetScoreDescription, because the latter takes the T score as input.
 */
using System;
using Common;
using System.Windows.Forms;
using Common.Questions.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using Common.TestQuestion;

namespace Symptom.Tests
{
    [Test(typeof(TestEPQ2), "Symptom.Resources.TestEPQ2.xml")]
    public class TestEPQ2 : TestBase
    {
        public override string TestCode
        {
            get { return "EPQ-2"; }
        }

        public override IReport NewReport()
        {
            return new Epq2Report();
        }

        /// <summary>
        /// Builds a new Assessment and fills it from the reader, so each call returns a separate
        /// object.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Keeps one editor per category. An MDI child whose title equals CategoryName is brought
        /// to the front, and a new EditAssessmentFactor with that title opens only when none
        /// matches. The window title is the lookup key, so changing it would let a second editor
        /// open.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form childForm in mdiParent.MdiChildren)
                if (childForm.Text.Equals(this.CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent }.Show();
        }

        /// <summary>
        /// Each read returns a new DefaultAnswer, so two reads give two separate objects.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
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
                return new AdultSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            public class AdultSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// Totals the choice score of every result whose question InternalId begins with a
                /// two-character prefix in IncludeIds. For example, with IncludeIds holding "01",
                /// answers to "0103" scored 2 and "0207" scored 3 give a total of 2. Every
                /// InternalId needs at least two characters, or Substring throws.
                /// </summary>
                public override double GetTotalScore()
                {
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class Score : ScoreInfo
            {
                public Score()
                {
                    TScores = new List<TScore>();
                    Descriptions = new List<Description>();
                }

                /// <summary>
                /// Cache for GetScore, where zero also marks the value as not yet computed.
                /// </summary>
                private double score;
                public List<TScore> TScores { get; private set; }
                public List<Description> Descriptions { get; private set; }

                /// <summary>
                /// Uses the same prefix sum as the summary score and keeps the first non-zero
                /// result, so later calls skip the query, including the two per candidate in
                /// GetTScore. A true total of zero is recomputed on every call. Once a non-zero
                /// value is stored, later changes to Result do not change what this object returns.
                /// </summary>
                public override double GetScore()
                {
                    if (score == 0)
                        score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);

                    return score;
                }

                /// <summary>
                /// Returns the Value of the first TScores row whose age band and raw score band
                /// both contain the inputs, with bounds inclusive, and whose Sex equals sex exactly
                /// (case-sensitive). For example, age 35, sex "M" and raw score 14 match a row with
                /// ages 30 to 39, sex "M" and scores 12 to 15. Where bands overlap, list order
                /// decides, and 0 is returned when no row matches.
                /// </summary>
                public int GetTScore(int age, String sex)
                {
                    TScore tScore = TScores.FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.Sex.Equals(sex) && p.MinScore <= GetScore() && p.MaxScore >= GetScore());
                    if (tScore == null)
                        return 0;
                    return tScore.Value;
                }

                /// <summary>
                /// Picks the first description whose T score band contains tscore and whose age
                /// band contains age. A row with MinAge and MaxAge both 0 acts as a wildcard for
                /// age: with T scores 60 to 70, it matches tscore 65 at any age. Returns null when
                /// nothing matches, so read Message only after a null check.
                /// </summary>
                public Description GetScoreDescription(int age, String sex, int tscore)
                {
                    return Descriptions.FirstOrDefault(p => ((p.MinAge <= age && p.MaxAge >= age) || (p.MinAge == 0 && p.MaxAge == 0)) && p.MinTScore <= tscore && p.MaxTScore >= tscore);
                }

                /// <summary>
                /// Hands each TGroup and DGroup element to its loader through ReadSubtree, which
                /// keeps each loader within that element's descendants. Other elements are skipped.
                /// Repeated groups append to the same lists rather than replacing them.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("TGroup", StringComparison.OrdinalIgnoreCase))
                            LoadTScores(xmlReader.ReadSubtree());
                        else
                            if (xmlReader.LocalName.Equals("DGroup", StringComparison.OrdinalIgnoreCase))
                                LoadDescriptions(xmlReader.ReadSubtree());
                    }
                }

                /// <summary>
                /// Each Age element supplies, from Value and Sex, the age band and sex that apply
                /// to all of its T children.
                /// </summary>
                private void LoadTScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Age", StringComparison.OrdinalIgnoreCase))
                            LoadTScores(xmlReader.GetAttribute("Value"), xmlReader.GetAttribute("Sex"), xmlReader.ReadSubtree());
                    }
                }

                /// <summary>
                /// Adds one TScore per T element, with the raw score band from Score and the normed
                /// value from TScore. The property setters split the band strings into min and max.
                /// int.Parse throws if TScore is missing or not a whole number, which stops the
                /// load.
                /// </summary>
                private void LoadTScores(String ageRange, String sex, XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            TScore items = new TScore();
                            items.AgeRange = ageRange;
                            items.Sex = sex;
                            items.ScoreRange = xmlReader.GetAttribute("Score");
                            items.Value = int.Parse(xmlReader.GetAttribute("TScore"));
                            TScores.Add(items);
                        }
                    }
                }

                /// <summary>
                /// Unlike T rows, each Description element carries its own age band in Age, along
                /// with its T score band and message.
                /// </summary>
                private void LoadDescriptions(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            Description items = new Description();
                            items.AgeRange = xmlReader.GetAttribute("Age");
                            items.TScoreRange = xmlReader.GetAttribute("TScore");
                            items.Message = xmlReader.GetAttribute("Message");
                            Descriptions.Add(items);
                        }
                    }
                }

                /// <summary>
                /// Writes the tables back in the shape OnReadSubContent expects. T rows are
                /// regrouped by their age band and sex strings, in order of first appearance. Rows
                /// that were read from separate Age elements with the same band and sex therefore
                /// end up merged under one Age element. TGroup and DGroup are written even when
                /// their lists are empty.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    var groups = TScores.GroupBy(p => new { p.AgeRange, p.Sex }).Select(p => new { p.Key.AgeRange, p.Key.Sex }).ToArray();

                    xmlWriter.WriteStartElement("TGroup");

                    if (groups.Length > 0)
                    {
                        foreach (var group in groups)
                        {
                            xmlWriter.WriteStartElement("Age");
                            xmlWriter.WriteAttributeString("Value", group.AgeRange);
                            xmlWriter.WriteAttributeString("Sex", group.Sex);

                            var items = TScores.Where(p => p.AgeRange.Equals(group.AgeRange) && p.Sex.Equals(group.Sex)).ToArray();
                            foreach (TScore item in items)
                            {
                                xmlWriter.WriteStartElement("T");
                                xmlWriter.WriteAttributeString("Score", item.ScoreRange);
                                xmlWriter.WriteAttributeString("TScore", item.Value.ToString());
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("DGroup");
                    foreach (Description item in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("TScore", item.TScoreRange);
                        xmlWriter.WriteAttributeString("Age", item.AgeRange);
                        xmlWriter.WriteAttributeString("Message", item.Message);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// One norm-table row, mapping an age band, a sex and a raw score band to a T score
                /// Value. Each band lives in two int fields that can be reached both as numbers,
                /// which GetTScore uses, and as one range string, which the XML uses. Setting
                /// AgeRange therefore also changes MinAge and MaxAge.
                /// </summary>
                public class TScore
                {
                    private int _MinAge, _MaxAge, _MinScore, _MaxScore;

                    public int MinAge
                    {
                        get
                        {
                            return _MinAge;
                        }
                        set
                        {
                            _MinAge = value;
                        }
                    }

                    public int MaxAge
                    {
                        get
                        {
                            return _MaxAge;
                        }
                        set
                        {
                            _MaxAge = value;
                        }
                    }

                    public String Sex { get; set; }
                    public String ScoreRange
                    {
                        get
                        {
                            return GetNumberRange(_MinScore, _MaxScore);
                        }
                        set
                        {
                            ParseNumberRange(value, ref _MinScore, ref _MaxScore);
                        }
                    }

                    public String AgeRange
                    {
                        get
                        {
                            return GetNumberRange(_MinAge, _MaxAge);
                        }
                        set
                        {
                            ParseNumberRange(value, ref _MinAge, ref _MaxAge);
                        }
                    }
                    public int Value { get; set; }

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

                /// <summary>
                /// One description row, mapping a T score band and an optional age band to a
                /// Message, with the same numeric and string access as TScore. Age bounds left at 0
                /// make the row match any age in GetScoreDescription.
                /// </summary>
                public class Description
                {
                    private int _MinTScore, _MaxTScore;
                    private int _MinAge, _MaxAge;

                    public int MinTScore
                    {
                        get
                        {
                            return _MinTScore;
                        }
                        set
                        {
                            _MinTScore = value;
                        }
                    }

                    public int MaxTScore
                    {
                        get
                        {
                            return _MaxTScore;
                        }
                        set
                        {
                            _MaxTScore = value;
                        }
                    }
                    
                    public int MinAge
                    {
                        get
                        {
                            return _MinAge;
                        }
                        set
                        {
                            _MinAge = value;
                        }
                    }

                    public int MaxAge
                    {
                        get
                        {
                            return _MaxAge;
                        }
                        set
                        {
                            _MaxAge = value;
                        }
                    }

                    public String Message { get; set; }

                    public String AgeRange
                    {
                        get
                        {
                            return GetNumberRange(_MinAge, _MaxAge);
                        }
                        set
                        {
                            ParseNumberRange(value, ref _MinAge, ref _MaxAge);
                        }
                    }

                    public String TScoreRange
                    {
                        get
                        {
                            return GetNumberRange(_MinTScore, _MaxTScore);
                        }
                        set
                        {
                            ParseNumberRange(value, ref _MinTScore, ref _MaxTScore);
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
