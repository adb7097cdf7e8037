/*
 * Scores the WMS-II test through a TestBase subclass and a nested Assessment that reads and writes
 * its scoring tables as XML. Each Score sums the Tag values of the answers whose question ids
 * start with one of its IncludeIds. It then turns that raw sum into an age-banded T score through
 * its TAgeScores table. GetTotalAgeScore adds those T scores, SummaryScore.GetEq turns a total T
 * score, education flag and age into an EQ, GetPercent maps that EQ to a percentage, and
 * GetAssessmentLevel picks the level or child level whose score range holds a value. The test
 * class also supplies the report, the answering window and one MDI editor window per category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Data.DataModel;
using Common.TestQuestion;
using System.Xml;
using Common.Questions.Attributes;
using Symptom.Views;
using Symptom.Reports;
using System.Windows.Forms;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [TestAttribute(typeof(Symptom.Tests.TestWms_II), "Symptom.Resources.TestWMS_II.xml")]
    public class TestWms_II : TestBase
    {
        public override string TestCode { get { return "WMS-II"; } }

        /// <summary>
        /// Each call builds a new report object; none is kept or reused between calls.
        /// </summary>
        public override IReport NewReport()
        {
            return new WMS_IIReport();
        }

        /// <summary>
        /// The foreach loops below cast Levels, Scores and Children to the nested Level and Score
        /// types, so those collections must hold only instances of them; the Create overrides here
        /// return exactly those types.
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new TestWms_II.Assessment.Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new TestWms_II.Assessment.SummaryScore();
            }

            protected override LevelInfo CreateLevel()
            {
                return new TestWms_II.Assessment.Level();
            }

            /// <summary>
            /// Only eq[0] is read, so callers must pass at least one value when any level exists.
            /// Top-level levels are tested in order, each parent before its own children, with both
            /// range ends inclusive, and the first hit wins. Example: a parent 70–89 with a child
            /// 80–89 returns the parent for 85, so a child is reached only for values outside its
            /// parent's range. Returns null when nothing matches.
            /// </summary>
            public override AssessmentInfo.LevelInfo GetAssessmentLevel(params double[] eq)
            {
                foreach (Assessment.Level level in Levels)
                {
                    if (level.MinScore <= eq[0] && level.MaxScore >= eq[0]) return level;
                    if (level.Children.Count > 0)
                    {
                        // Children is declared as a list of LevelInfo but cast to Level here,
                        // which holds because LoadChildren adds only Level objects.
                        foreach (Assessment.Level child in level.Children)
                        {
                            if (child.MinScore <= eq[0] && child.MaxScore >= eq[0]) return child;
                        }
                    }
                }

                return null;
            }

            /// <summary>
            /// 通过被试年龄和受教育情况，汇总总T分
            /// </summary>
            /// <param name="age"></param>
            /// <returns></returns>
            public double GetTotalAgeScore(int age,bool education)
            {
                // Adds each subscale's age-converted T score for the given age. A subscale whose
                // raw score reaches no table row adds 0, and an empty Scores list gives 0.
                double total = 0;
                foreach (Assessment.Score score in this.Scores)
                {
                    total += score.GetAgeTScore(age);
                }

                return total;
            }

            /// <summary>
            /// Holds two lookup tables read from XML: EQ rows keyed by age band, education flag and
            /// T-score threshold, and Percent rows mapping an EQ to a value. Both lists start empty
            /// in the constructor and are filled by OnReadSubContent.
            /// </summary>
            public class SummaryScore : AssessmentInfo.SummaryScoreInfo
            {
                public SummaryScore()
                {
                    this.EQs = new List<EQ>();
                    this.Percents = new List<Percent>();
                }

                public List<EQ> EQs { get; private set; }

                public List<Percent> Percents { get; private set; }

                public override double GetTotalScore()
                {
                    // Sums the chosen option scores of answers whose question InternalId begins
                    // with one of the two-character prefixes in IncludeIds. Every InternalId in
                    // Result needs at least two characters, since Substring(0, 2) throws
                    // otherwise; no matches give 0.
                    return (from p in this.Assessment.Result where this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }

                /// <summary>
                /// 获取日常生活问题选择信息
                /// </summary>
                /// <returns></returns>
                public Dictionary<string, string> GetSelfQuestion()
                {
                    // Uses the same two-character prefix filter as GetTotalScore, mapping each
                    // matching question name to the chosen item text.
                    var datas = from p in this.Assessment.Result where this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p;
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    foreach (var r in datas)
                    {
                        // Dictionary.Add throws on a repeated key, so each matching question name
                        // must occur only once among the filtered results.
                        dict.Add(r.QuestionChoseEntity.QuestionEntity.QuestionName, r.QuestionChoseEntity.ChoseItem);
                    }

                    return dict;
                }

                /// <summary>
                /// Scans for Group1 and Group2 elements and hands each one's subtree to its loader;
                /// other elements are skipped. Rows are appended to whatever EQs and Percents
                /// already hold.
                /// </summary>
                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase)) LoadEQ(xmlReader.ReadSubtree());
                        else if (xmlReader.LocalName.Equals("Group2", StringComparison.OrdinalIgnoreCase)) LoadPercents(xmlReader.ReadSubtree());
                    }
                }

                private void LoadEQ(System.Xml.XmlReader xmlReader)
                {
                    // Each EQ element becomes one row. A missing or non-numeric TScore or Eq
                    // leaves 0, because int.TryParse sets its out value to 0 on failure.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("EQ", StringComparison.OrdinalIgnoreCase))
                        {
                            EQ eq = new EQ();
                            eq.ParseAge(xmlReader.GetAttribute("Age"));
                            eq.ParseScore(xmlReader.GetAttribute("TScore"));
                            eq.ParseEq(xmlReader.GetAttribute("Eq"));
                            // The Type attribute must be present, since Equals is called on it
                            // directly. Only a case-insensitive "True" gives true, which matches
                            // the True/False text that bool.ToString writes in OnWriteSubContent.
                            eq.Type = (xmlReader.GetAttribute("Type").Equals("True", StringComparison.OrdinalIgnoreCase));

                            EQs.Add(eq);
                        }
                    }
                }

                private void LoadPercents(System.Xml.XmlReader xmlReader)
                {
                    // Same pattern as LoadEQ: an unparsable Eq becomes 0 and an unparsable Value
                    // becomes 0.0.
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

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes the tables in the shape OnReadSubContent reads: Group1 with one EQ
                    // element per row, then Group2 with one Percent element per row. An empty list
                    // still writes its empty group element. The age band is written from MinAge
                    // and MaxAge through GetNumberRange.
                    xmlWriter.WriteStartElement("Group1");
                    foreach (EQ e in EQs)
                    {
                        xmlWriter.WriteStartElement("EQ");

                        xmlWriter.WriteAttributeString("TScore", e.Score.ToString());
                        xmlWriter.WriteAttributeString("Eq", e.Eq.ToString());
                        xmlWriter.WriteAttributeString("Type", e.Type.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(e.MinAge, e.MaxAge));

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

                /// <summary>
                /// 根据总T分，受教育情况和年龄，获取当前EQ
                /// </summary>
                /// <param name="totalTScore"></param>
                /// <param name="education"></param>
                /// <param name="age"></param>
                public int GetEq(int totalTScore, bool education, int age)
                {
                    // Among rows with the same education flag whose age band holds age, picks the
                    // smallest Score threshold that is at least totalTScore. Example: thresholds
                    // 80, 90 and 100 with a total of 85 select the 90 row, while a total of 105
                    // matches none and returns 0. Rows with equal Score keep their XML order,
                    // since LINQ ordering is stable.
                    var eq = (from p in this.EQs orderby p.Score where p.Score >= totalTScore && p.Type == education && p.MinAge <= age && p.MaxAge >= age select p).FirstOrDefault();
                    return eq == null ? 0 : eq.Eq;
                }

                /// <summary>
                /// 根据EQ分值获取对应的百分比
                /// </summary>
                /// <param name="eq"></param>
                /// <returns></returns>
                public double GetPercent(int eq)
                {
                    // The first Percent row with this EQ wins. An EQ not in the table yields 0,
                    // and so does the 0 that GetEq returns for no match, unless a row for EQ 0
                    // exists.
                    var p = (from t in this.Percents where t.EQ == eq select t).FirstOrDefault();
                    return p == null ? 0 : p.Value;
                }

                /// <summary>
                /// One row of the EQ table. Score is the T-score threshold, MinAge and MaxAge the
                /// inclusive age band tested by GetEq, Type the education flag and Eq the result.
                /// The Parse methods write straight into the backing fields through out and ref.
                /// </summary>
                public class EQ
                {
                    private int _Score;
                    private int _MinAge;
                    private int _MaxAge;
                    private int _Eq;
                    private bool _Type;

                    public int Score { get { return _Score; } set { _Score = value; } }

                    public int MinAge { get { return _MinAge; } set { _MinAge = value; } }

                    public int MaxAge { get { return _MaxAge; } set { _MaxAge = value; } }

                    public int Eq { get { return _Eq; } set { _Eq = value; } }

                    public bool Type { get { return _Type; } set { _Type = value; } }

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
                /// Maps one EQ to a percentage; parse failures leave the fields at 0.
                /// </summary>
                public class Percent
                {
                    private int _EQ;
                    private double _Value;

                    public int EQ { get { return _EQ; } set { _EQ = value; } }

                    public double Value { get { return _Value; } set { _Value = value; } }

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
            /// A subscale's raw score and its age conversion table. TAgeScores is read from a
            /// Group1 element, and ChooseSerial comes from the optional Choose attribute.
            /// </summary>
            public class Score : AssessmentInfo.ScoreInfo
            {
                /// <summary>
                /// Cache for GetScore; 0 means not yet computed or a zero total.
                /// </summary>
                private double score = 0;
                public Score()
                {
                    this.TScores = new List<T>();
                    this.TAgeScores = new List<T>();
                }

                public List<T> TScores { get; private set; }

                public List<T> TAgeScores { get; private set; }

                /// <summary>
                /// 决策树下标
                /// </summary>
                public string ChooseSerial { get; set; }

                /// <summary>
                /// Adds the numeric Tag of each answer whose question InternalId starts with a
                /// prefix in IncludeIds. A Tag that does not parse adds 0, so tags "2", "3" and "x"
                /// give 5. Once the sum is nonzero it stays in score, and later calls return it
                /// without rereading Result; a zero sum is recomputed on each call.
                /// </summary>
                public override double GetScore()
                {
                    if (this.score == 0)
                    {
                        //查询子因子包含的题目
                        var datas = from p in this.Assessment.Result where this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p;
                        foreach (TestResult r in datas)
                        {
                            // A blank ChooseSerial turns this filter off. When it is set, only
                            // answers whose chosen option SerialCode text equals it are counted.
                            if (!string.IsNullOrWhiteSpace(this.ChooseSerial) && !r.QuestionChoseEntity.SerialCode.ToString().Equals(ChooseSerial)) continue;

                            double t = 0;
                            double.TryParse(r.Tag, out t);
                            score += t;
                        }
                    }
                    return score;
                }

                /// <summary>
                /// 通过被试年龄和原始分，获取分龄换算分
                /// </summary>
                /// <param name="age"></param>
                /// <returns></returns>
                public double GetAgeTScore(int age)
                {
                    // Among rows whose age band holds age, takes the largest MaxScore that does
                    // not exceed the raw score, that is, the highest cutoff reached. Example:
                    // cutoffs 10→40, 15→45 and 20→50 with raw score 17: rows 10 and 15 qualify,
                    // descending order puts 15 first, and 45 is returned. A raw score below every
                    // cutoff, or no row for the age, gives 0.
                    var t = (from p in this.TAgeScores orderby p.MaxScore descending where p.MinAge <= age && p.MaxAge >= age && p.MaxScore <= this.GetScore() select p).FirstOrDefault();
                    return t == null ? 0 : t.TScore;
                }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    // A missing Choose attribute leaves ChooseSerial null, which GetScore treats
                    // as no serial filter.
                    ChooseSerial = xmlReader.GetAttribute("Choose");
                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
                {
                    // Omitting a blank value means a later read gives null, which GetScore treats
                    // the same as blank.
                    if (!string.IsNullOrWhiteSpace(ChooseSerial))
                    {
                        xmlWriter.WriteAttributeString("Choose", this.ChooseSerial);
                    }
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Only a Group1 element is loaded here; its T children become TAgeScores rows.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase)) LoadAgeScores(xmlReader.ReadSubtree());
                    }
                }

                private void LoadAgeScores(System.Xml.XmlReader xmlReader)
                {
                    // The Score attribute goes into MaxScore, the cutoff GetAgeTScore compares
                    // against, while MinScore stays 0. Missing or invalid numbers become 0.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            T t = new T();
                            t.ParseScore(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            t.ParseAge(xmlReader.GetAttribute("Age"));

                            TAgeScores.Add(t);
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // MaxScore is written back as Score, so LoadAgeScores reads the table back in
                    // the same form.
                    xmlWriter.WriteStartElement("Group1");
                    foreach (T t in TAgeScores)
                    {
                        xmlWriter.WriteStartElement("T");

                        xmlWriter.WriteAttributeString("Score", t.MaxScore.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(t.MinAge, t.MaxAge));

                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// One conversion row: a raw-score cutoff in MaxScore, the T score it yields and
                /// the inclusive age band it applies to.
                /// </summary>
                public class T
                {
                    private int _MinScore;
                    private int _MaxScore;
                    private int _TScore;
                    private int _MinAge;
                    private int _MaxAge;

                    public int MinScore { get { return _MinScore; } set { _MinScore = value; } }

                    public int MaxScore { get { return _MaxScore; } set { _MaxScore = value; } }

                    public int TScore { get { return _TScore; } set { _TScore = value; } }

                    public int MinAge { get { return _MinAge; } set { _MinAge = value; } }

                    public int MaxAge { get { return _MaxAge; } set { _MaxAge = value; } }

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
            /// Adds a Percent attribute and a list of child levels to the base level;
            /// GetAssessmentLevel searches the children after each parent.
            /// </summary>
            public class Level : AssessmentInfo.LevelInfo
            {
                private double _Percent;

                public double Percent { get { return _Percent; } set { _Percent = value; } }

                public Level()
                {
                    this.Children = new List<LevelInfo>();
                }

                public List<AssessmentInfo.LevelInfo> Children { get; private set; }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    double percent = 0;
                    // A missing or non-numeric Percent attribute gives 0.
                    double.TryParse(xmlReader.GetAttribute("Percent"), out percent);

                    Percent = percent;
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Percent", Percent.ToString());
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Child levels come from Level elements inside a Group element, and
                    // LoadChildren reads each one from its own subtree with LoadLevelFromXml.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase)) LoadChildren(xmlReader.ReadSubtree());
                    }
                }

                private void LoadChildren(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Level", StringComparison.OrdinalIgnoreCase))
                        {
                            Level level = new Level();
                            level.LoadLevelFromXml(xmlReader.ReadSubtree());

                            Children.Add(level);
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // A childless level writes no Group element. For each child, Name, the score
                    // range and a nonblank Description element are written.
                    if (this.Children.Count == 0) return;

                    xmlWriter.WriteStartElement("Group");
                    foreach (LevelInfo lif in this.Children)
                    {
                        xmlWriter.WriteStartElement("Level");

                        xmlWriter.WriteAttributeString("Name", lif.Name);
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(lif.MinScore, lif.MaxScore));
                        if (!string.IsNullOrWhiteSpace(lif.Description))
                        {
                            xmlWriter.WriteStartElement("Description");
                            xmlWriter.WriteString(lif.Description);
                            xmlWriter.WriteEndElement();
                        }

                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
            }
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Creates the nested Assessment and fills it from the reader with ReadFromXml before
            // returning it.
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);

            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {          
            // Keeps one editor per category: an open MDI child whose title equals CategoryName is
            // brought to the front instead of opening a second one.
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(this.CategoryName))
                {
                    f.Activate();
                    return;
                }
            }

            EditAssessmentFactor editor = new EditAssessmentFactor();
            // This title is what later calls match on when looking for an already open editor.
            editor.Text = this.CategoryName;
            editor.MdiParent = mdiParent;
            editor.Show();
        }

        public override ITestWindow TestWindow
        {
            // Each access constructs a new WmsAnswer window; no shared instance is returned.
            get { return new WmsAnswer(); }
        }
    }
}
