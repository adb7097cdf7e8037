/*
 * Defines the "WMS-I" test: its scoring tables, how they are read from and written to XML, and how
 * it opens its editor and answer window. GetAssessment creates the nested Assessment and fills it
 * through ReadFromXml, which hands each item's extra attributes and child elements to the OnRead
 * overrides here; the OnWrite overrides emit the same element and attribute names. For scoring,
 * each Score sums the Tag values of its chosen answers and converts that raw sum to an age-based T
 * score. GetTotalAgeScore adds those T scores across groups, and SummaryScore maps a total to an
 * EQ and an EQ to a percent. GetAssessmentLevel then picks the level whose score range contains a
 * given value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestWms_I), "Symptom.Resources.TestWMS_I.xml")]
    public class TestWms_I : TestBase
    {
        /// <summary>
        /// The casts to Level in GetAssessmentLevel and to Score in GetTotalAgeScore require every
        /// entry of Levels and Scores to be one of these nested types; any other type throws
        /// InvalidCastException.
        /// </summary>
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

            /// <summary>
            /// Only eq[0] is used, so calling with no arguments throws IndexOutOfRangeException.
            /// Each top-level level is checked with inclusive bounds, then its children, before the
            /// next top-level level; the first match wins and null means no range matched. Example:
            /// levels 0–69 and 70–130, the second with a child 70–79; a value of 75 returns the
            /// 70–130 parent, because the parent is tested before its children.
            /// </summary>
            public override LevelInfo GetAssessmentLevel(params double[] eq)
            {
                var headerScore = eq[0];
                foreach (var l in Levels)
                {
                    var lev = (Level)l;
                    if (lev.MinScore <= headerScore && headerScore <= lev.MaxScore) return lev;

                    if (lev.Children.Count > 0)
                    {
                        foreach (var c in lev.Children)
                        {
                            if (c.MinScore <= headerScore && headerScore <= c.MaxScore) return c;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// Sums GetAgeTScore over all Scores, so a group with no matching age row adds 0, and
            /// an empty Scores list gives 0.
            /// </summary>
            public double GetTotalAgeScore(int age, bool education)
            {
                var total = 0.0;
                foreach (var score in Scores)
                {
                    var value = (Score)score;
                    total += value.GetAgeTScore(age);
                }

                return total;
            }

            /// <summary>
            /// Holds two lookup tables: EQ rows from the Group1 element and Percent rows from the
            /// Group2 element.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                public SummaryScore()
                {
                    EQs = new List<EQ>();
                    Percents = new List<Percent>();
                }

                public List<EQ> EQs
                {
                    get;
                    private set;
                }

                public List<Percent> Percents
                {
                    get;
                    private set;
                }


                /// <summary>
                /// Counts an answer only when the first two characters of its question's InternalId
                /// are in IncludeIds; an InternalId shorter than two characters makes Substring
                /// throw.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }


                /// <summary>
                /// Maps question name to the chosen item's text for the same answers GetTotalScore
                /// counts; Dictionary.Add throws ArgumentException if two of those answers share a
                /// question name.
                /// </summary>
                public Dictionary<string, string> GetSelfQuestion()
                {
                    var res = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    var dic = new Dictionary<string, string>();
                    foreach (var item in res)
                    {
                        dic.Add(item.QuestionChoseEntity.QuestionEntity.QuestionName, item.QuestionChoseEntity.ChoseItem);
                    }
                    return dic;
                }

                /// <summary>
                /// Each group's contents are read through ReadSubtree, so LoadEQ and LoadPercents
                /// see only that group's elements; elements with other names are skipped.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase)) LoadEQ(xmlReader.ReadSubtree());
                        else if (xmlReader.LocalName.Equals("Group2", StringComparison.OrdinalIgnoreCase)) LoadPercents(xmlReader.ReadSubtree());
                    }
                }

                private void LoadEQ(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("EQ", StringComparison.OrdinalIgnoreCase))
                        {
                            var eq = new EQ();
                            eq.ParseAge(xmlReader.GetAttribute("Age"));
                            eq.ParseScore(xmlReader.GetAttribute("TScore"));
                            eq.ParseEq(xmlReader.GetAttribute("Eq"));
                            // A missing Type attribute makes GetAttribute return null, and the
                            // Equals call then throws NullReferenceException; any value other than
                            // "True", in any casing, gives false.
                            eq.Type = xmlReader.GetAttribute("Type").Equals("True", StringComparison.OrdinalIgnoreCase);

                            EQs.Add(eq);
                        }
                    }
                }

                /// <summary>
                /// Value is parsed with double.TryParse under the current culture, and
                /// OnWriteSubContent writes it with ToString under the current culture, so the
                /// saved text reads back the same under one culture setting. An unparsable or
                /// missing value becomes 0.
                /// </summary>
                private void LoadPercents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            var percent = new Percent();
                            percent.ParseEq(xmlReader.GetAttribute("Eq"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            Percents.Add(percent);
                        }
                    }
                }

                /// <summary>
                /// Attribute names match those read by LoadEQ and LoadPercents, so saved output
                /// loads back into the same tables. Group1 and Group2 are written even when their
                /// lists are empty.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Group1");
                    foreach (var eq in EQs)
                    {
                        xmlWriter.WriteStartElement("EQ");
                        xmlWriter.WriteAttributeString("TScore", eq.Score.ToString());
                        xmlWriter.WriteAttributeString("Eq", eq.Eq.ToString());
                        xmlWriter.WriteAttributeString("Type", eq.Type.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(eq.MinAge, eq.MaxAge));
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Group2");
                    foreach (var percent in Percents)
                    {
                        xmlWriter.WriteStartElement("Percent");
                        xmlWriter.WriteAttributeString("Eq", percent.EQ.ToString());
                        xmlWriter.WriteAttributeString("Value", percent.Value.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Sorting by Score ascending and taking the first row with Score &gt;= the total
                /// picks the smallest threshold at or above the total, among rows with the same
                /// education flag and an inclusive age range covering the age. Example: for one
                /// flag and age 16–20, rows Score 100→EQ 85 and 110→EQ 90; a total of 104 gives 90.
                /// A total above every threshold, or no matching row, returns 0. Rows with equal
                /// Score keep file order, because OrderBy is a stable sort.
                /// </summary>
                public int GetEq(int totalTScore, bool education, int age)
                {
                    var eq = EQs.OrderBy(p => p.Score).FirstOrDefault(p => p.Score >= totalTScore && p.Type == education && p.MinAge <= age && p.MaxAge >= age);

                    if (eq == null) return 0;

                    return eq.Eq;
                }

                /// <summary>
                /// Needs an exact EQ match; the first such row wins, and 0.0 is returned when no
                /// row matches, including when GetEq returned 0.
                /// </summary>
                public double GetPercent(int eq)
                {

                    var per = Percents.FirstOrDefault(p => p.EQ == eq);
                    if (per == null) return 0.0;

                    return per.Value;
                }

                /// <summary>
                /// One row of the EQ table; Type is compared with the education argument of GetEq.
                /// </summary>
                public class EQ
                {
                    private int _Score;
                    private int _MinAge;
                    private int _MaxAge;
                    private int _Eq;
                    private bool _Type;

                    /// <summary>
                    /// T score
                    /// </summary>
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

                    public bool Type
                    {
                        get { return _Type; }
                        set { _Type = value; }
                    }

                    /// <summary>
                    /// int.TryParse stores 0 into the field when parsing fails, so bad or missing
                    /// text resets any earlier value.
                    /// </summary>
                    internal void ParseScore(string score)
                    {
                        int.TryParse(score, out _Score);
                    }

                    internal void ParseAge(string ageRange)
                    {
                        AssessmentInfo.ParseNumberRange(ageRange, ref _MinAge, ref _MaxAge);
                    }

                    internal void ParseEq(string eq)
                    {
                        int.TryParse(eq, out _Eq);
                    }
                }
                /// <summary>
                /// One row of the EQ-to-percent table that GetPercent searches.
                /// </summary>
                public class Percent
                {
                    private int _EQ;
                    private double _Value;

                    public int EQ
                    {
                        get { return _EQ; }
                        set { _EQ = value; }
                    }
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
                        double.TryParse(percent, out _Value);
                    }
                }
            }

            /// <summary>
            /// One scoring group: it produces a raw score from the chosen answers and converts it
            /// to a T score through TAgeScores.
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Cached raw score; 0.0 means "not yet computed". A sum that really is 0 is
                /// recomputed on every call, and once the sum is non-zero, later changes to
                /// Assessment.Result are not picked up.
                /// </summary>
                private double score = 0.0;
                private List<T> _TScores;
                private List<T> _TAgeScores;
                /// <summary>
                /// When not blank, restricts GetScore to answers whose chosen item's SerialCode
                /// text equals this value exactly.
                /// </summary>
                private string _ChooseSerial;
                public Score()
                {
                    TScores = new List<T>();
                    TAgeScores = new List<T>();
                }

                public List<T> TScores
                {
                    get { return _TScores; }
                    private set { _TScores = value; }
                }
                public List<T> TAgeScores
                {
                    get { return _TAgeScores; }
                    private set { _TAgeScores = value; }
                }

                public string ChooseSerial
                {
                    get { return _ChooseSerial; }
                    set { _ChooseSerial = value; }
                }
                /// <summary>
                /// Adds each counted answer's Tag parsed as a double, and a Tag that cannot be
                /// parsed adds 0. Example: with IncludeIds holding "A1", answers with InternalIds
                /// "A1x" (Tag "2"), "A1y" (Tag "3") and "B2z" (Tag "5") give 5 when ChooseSerial is
                /// blank.
                /// </summary>
                public override double GetScore()
                {
                    if (score == 0.0)
                    {
                        var chosen = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                        foreach (var item in chosen)
                        {
                            if (!string.IsNullOrWhiteSpace(ChooseSerial) && !item.QuestionChoseEntity.SerialCode.ToString().Equals(ChooseSerial))
                                continue;

                            var i = 0.0;
                            double.TryParse(item.Tag, out i);
                            score += i;
                        }
                    }

                    return score;
                }

                /// <summary>
                /// Sorting by MaxScore descending and taking the first row at or below the raw
                /// score picks the largest threshold not above it, among rows whose inclusive age
                /// range covers the age. Example: age 20–30 rows Score 10→T 40, 15→T 50, 20→T 60; a
                /// raw score of 17 gives 50, and a raw score below 10 gives 0.0. GetScore is
                /// evaluated inside the filter for each row it tests.
                /// </summary>
                public double GetAgeTScore(int age)
                {
                    var tAge = TAgeScores.OrderByDescending(p => p.MaxScore).FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.MaxScore <= GetScore());

                    if (tAge == null) return 0.0;

                    return tAge.TScore;
                }

                /// <summary>
                /// The "Choose" attribute is optional; when it is absent, GetAttribute returns
                /// null, and GetScore then applies no serial filter.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    ChooseSerial = xmlReader.GetAttribute("Choose");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    if (!string.IsNullOrWhiteSpace(ChooseSerial))
                    {
                        xmlWriter.WriteAttributeString("Choose", ChooseSerial);
                    }
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase)) LoadAgeScores(xmlReader.ReadSubtree());
                    }
                }

                /// <summary>
                /// Only the "Score" attribute's upper value is read, into MaxScore; MinScore stays
                /// 0 for rows loaded here, and GetAgeTScore relies only on MaxScore.
                /// </summary>
                private void LoadAgeScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            var tAge = new T();
                            tAge.ParseScore(xmlReader.GetAttribute("Score"));
                            tAge.ParseTScore(xmlReader.GetAttribute("TScore"));
                            tAge.ParseAge(xmlReader.GetAttribute("Age"));

                            TAgeScores.Add(tAge);
                        }
                    }
                }
                /// <summary>
                /// Writes MaxScore back under "Score", the attribute LoadAgeScores reads, so rows
                /// round-trip unchanged.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Group1");
                    foreach (var tAge in TAgeScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", tAge.MaxScore.ToString());
                        xmlWriter.WriteAttributeString("TScore", tAge.TScore.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(tAge.MinAge, tAge.MaxAge));
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }


                /// <summary>
                /// One age/score-to-T-score row; MaxScore acts as the lower threshold that
                /// GetAgeTScore compares against the raw score.
                /// </summary>
                public class T
                {
                    int _MinScore;
                    int _MaxScore;
                    int _TScore;
                    int _MinAge;
                    int _MaxAge;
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
                        int.TryParse(score, out _MaxScore);
                    }
                    internal void ParseScoreRange(string scoreRange)
                    {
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
            /// <summary>
            /// A result level that adds a Percent attribute and optional child levels, which
            /// GetAssessmentLevel searches after their parent.
            /// </summary>
            public class Level : LevelInfo
            {
                double _Percent;
                List<LevelInfo> _Children;
                public double Percent
                {
                    get { return _Percent; }
                    set { _Percent = value; }
                }
                public Level()
                {
                    Children = new List<LevelInfo>();
                }
                public List<LevelInfo> Children
                {
                    get { return _Children; }
                    private set { _Children = value; }
                }

                /// <summary>
                /// A missing or unparsable Percent attribute leaves the value at 0, because
                /// TryParse stores 0 when it fails.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    double.TryParse(xmlReader.GetAttribute("Percent"), out _Percent);
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Percent", Percent.ToString());
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase)) LoadChildren(xmlReader.ReadSubtree());
                    }
                }

                /// <summary>
                /// Each child Level element is loaded from its own subtree, so its contents are not
                /// read by this loop.
                /// </summary>
                private void LoadChildren(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Level", StringComparison.OrdinalIgnoreCase))
                        {
                            var level = new Level();
                            level.LoadLevelFromXml(xmlReader.ReadSubtree());
                            Children.Add(level);
                        }
                    }
                }
                /// <summary>
                /// The Group element is omitted when there are no children. For each child, only
                /// Name, the score range and a non-blank Description are written; a child's Percent
                /// and its own children are not written here.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    if (Children.Count == 0) return;

                    xmlWriter.WriteStartElement("Group");
                    foreach (var child in Children)
                    {
                        xmlWriter.WriteStartElement("Level");
                        xmlWriter.WriteAttributeString("Name", child.Name);
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(child.MinScore, child.MaxScore));
                        if (!string.IsNullOrWhiteSpace(child.Description))
                        {
                            xmlWriter.WriteStartElement("Description");
                            xmlWriter.WriteString(child.Description);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
            }
        }
        #region Implementation of TestBase
        /// <summary>
        /// Short code that identifies this test.
        /// </summary>
        public override string TestCode
        {
            get
            {
                return "WMS-I";
            }
        }

        public override IReport NewReport()
        {
            return new WMS_IReport();
        }

        /// <summary>
        /// Each call builds a fresh Assessment and fills it from the given reader.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// When an MDI child whose title equals CategoryName is already open, it is brought forward
        /// instead of opening a second editor; the title comparison is ordinal and case-sensitive.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {

            foreach (Form item in mdiParent.MdiChildren)
            {
                if (item.Text.Equals(CategoryName))
                {
                    item.Activate();
                    return;
                }
            }
            var frm = new EditAssessmentFactor();
            frm.Text = CategoryName;
            frm.MdiParent = mdiParent;
            frm.Show();
        }

        /// <summary>
        /// Each read of this property creates a new answer window.
        /// </summary>
        public override ITestWindow TestWindow
        {
            get { return new WmsAnswer(); }
        }
        #endregion
    }
}
