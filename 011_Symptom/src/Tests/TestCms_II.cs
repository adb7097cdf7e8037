/*
 * Defines the CMS-II scale: the outer class supplies the test code, report, answer window and
 * factor editor, and the nested Assessment supplies its own score, summary-score and level types
 * through the factory overrides. Each factor Score sums the numeric tags of the answers whose
 * question id prefix is in IncludeIds. It then looks that raw sum up in two tables: one keyed by
 * education and score range, and one keyed by education, age range and score threshold.
 * Assessment.GetTotalAgeScore adds the age-based T scores across all factors. SummaryScore maps a
 * total and the person's age and education to an EQ value, and an EQ value to a percentage. Every
 * table type loads from and writes to the same Group1/Group2 element layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using System.Xml;
//----------------------------------------------------
using Common.Questions.Attributes;
using Symptom.Views;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Reports;
using Common.Questions;
using Data.DataModel;
//----------------------------------------------------
namespace Symptom.Tests
{
    /// <summary>
    /// Pairs this test type with the resource name given, which holds the XML that GetAssessment
    /// parses.
    /// </summary>
    [TestAttribute(typeof(TestCms_II), "Symptom.Resources.TestCMS_II.xml")]
    public class TestCms_II: TestBase
    {
        #region 实现父类
        #region TestCode
        public override string TestCode
        {
            get
            {
                return "CMS-II";
            }
        }
        #endregion 
        #region NewReport
        public override IReport NewReport()
        {
            return new CMS_IIReport();
        }
        #endregion 
        #region GetAssessment
        /// <summary>
        /// The reader is consumed into a fresh Assessment, so the nested Score, SummaryScore and
        /// Level classes below decide how each part of the XML is interpreted.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        #endregion 
        #region ShowAssessmentEditor
        /// <summary>
        /// Keeps one editor window per category: an MDI child whose title equals CategoryName
        /// exactly is brought forward instead of opening a second one. The new window's title is
        /// set to CategoryName so that the next call finds it.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Text.Equals(CategoryName))
                {
                    child.Activate();
                    return;
                }
            }
            EditAssessmentFactor svFactorList = new EditAssessmentFactor();
            svFactorList.Text = CategoryName;
            svFactorList.MdiParent = mdiParent;
            svFactorList.Show();
        }
        #endregion  
        #region 获得测试窗口
        /// <summary>
        /// 得到测试窗口
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Every read of this property creates a new CmsAnswer window rather than reusing one.
            get { return new CmsAnswer(); }
        } 
        #endregion
        #endregion
        #region Assessment
        public class Assessment : AssessmentInfo
        {
            #region 实现父类
            #region CreateScore
            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }
            #endregion
            #region CreateSummaryScore
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }
            #endregion
            #region CreateLevelType
            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }
            #endregion
            #region GetAssessmentLevel
            /// <summary>
            /// Only eq[0] is examined, so at least one argument is required. Each top-level level
            /// is tested first and then its direct children, with inclusive bounds, before the loop
            /// moves on. For example, with A(0–10) holding child A1(5–8) and B(11–20), a score of 7
            /// returns A, a score of 15 returns B, and 25 returns null.
            /// </summary>
            public override LevelInfo GetAssessmentLevel(params double[] eq)
            {
                foreach (Level level in Levels)
                { 
                    if ( level.MinScore <= eq[0] && level.MaxScore >= eq[0])
                        return level;
                    if (level.Children.Count > 0)
                    {
                        foreach (Level subLevel in level.Children)
                        { 
                            if(subLevel.MinScore <= eq[0] && subLevel.MaxScore >= eq[0])
                                return subLevel;
                        }
                    }
                }
                return null;
            }
            #endregion
            #endregion
            /// <summary>
            /// Adds GetAgeTScore over every factor in Scores. A factor with no matching age row
            /// contributes 0, so the total can understate the sum without any error.
            /// </summary>
            public double GetTotalAgeScore(int age,bool education)
            {
                double retValue = 0d;
                foreach (Score score in Scores)
                {
                    retValue += score.GetAgeTScore(age,education);
                }
                return retValue;
            }
            #region SummaryScore
            /// <summary>
            /// Holds two lookup tables read from XML. EQs maps an exact total score, an education
            /// flag and an age range to an EQ value, and Percents maps an EQ value to a percentage.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                #region  构造函数
                public SummaryScore()
                {
                    // The setters are private and the loaders only append, so each parsed row adds
                    // to these lists and nothing clears them.
                    EQs = new List<EQ>();
                    Percents = new List<Percent>();
                }
                #endregion
                #region 扩展属性
                #region EQs
                public List<EQ> EQs
                {
                    private set  ;
                    get ;
                }
                #endregion
                #region Percents
                public List<Percent> Percents
                {
                    private set  ;
                    get ;
                }
                #endregion
                #endregion
                #region 实现父类
                public override double GetTotalScore()
                {
                    // Sums the chosen items' scores for answers whose question InternalId starts
                    // with a two-character prefix listed in IncludeIds. Each InternalId must be at
                    // least two characters long for Substring(0, 2). For example, with IncludeIds
                    // {"01","02"}, answers "0103"=2, "0201"=1 and "0301"=3 give 3.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p=>p.QuestionChoseEntity.Score);
                }
                /// <summary>
                /// Uses the same prefix filter as GetTotalScore, keyed by question name.
                /// Dictionary.Add throws if two included answers share a QuestionName.
                /// </summary>
                public Dictionary<string, string> GetSelfQuestion()
                {
                    var results = Assessment.Result.Where(p=>IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0,2)));
                    Dictionary<string,string> retValue=new Dictionary<string,string>();
                    foreach (var result in results)
                    {
                        retValue.Add(result.QuestionChoseEntity.QuestionEntity.QuestionName,result.QuestionChoseEntity.ChoseItem);
                    }
                    return retValue ;
                }
                /// <summary>
                /// Reads every element below this node: Group1 goes to the EQ table, Group2 goes to
                /// the percentage table, and any other element is skipped. ReadSubtree confines
                /// each loader to its own group.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group1",StringComparison.OrdinalIgnoreCase))
                        {
                            LoadEQ(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Group2",StringComparison.OrdinalIgnoreCase))
                        {
                            LoadPercents(xmlReader.ReadSubtree());
                        }
                    }
                }
                /// <summary>
                /// Each EQ element supplies an Age range and integer Score and Eq values; text that
                /// fails to parse becomes 0. The Education attribute must be present, since Equals
                /// is called on it directly. Any value other than a case-insensitive "True" means
                /// false.
                /// </summary>
                private void LoadEQ(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("EQ", StringComparison.OrdinalIgnoreCase))
                        {
                            EQ eq = new EQ();
                            eq.ParseAge(xmlReader.GetAttribute("Age"));
                            eq.ParseScore(xmlReader.GetAttribute("Score"));
                            eq.ParseEq(xmlReader.GetAttribute("Eq"));
                            eq.Education = xmlReader.GetAttribute("Education").Equals("True",StringComparison.OrdinalIgnoreCase);
                            EQs.Add(eq);
                        }
                    }
                }
                /// <summary>
                /// A missing or non-numeric Eq or Value becomes 0. double.TryParse uses the current
                /// culture, as does ToString when the value is written back.
                /// </summary>
                private void LoadPercents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            Percent percent = new Percent();
                            percent.ParseEq(xmlReader.GetAttribute("Eq"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            Percents.Add(percent);
                        }
                    }
                }
                /// <summary>
                /// Writes both groups even when a list is empty. Age goes through GetNumberRange,
                /// the helper paired with the ParseNumberRange call that reads it back in LoadEQ.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Group1");
                    foreach (EQ eq in EQs)
                    {
                        xmlWriter.WriteStartElement("EQ");
                        xmlWriter.WriteAttributeString("Score", eq.Score.ToString());
                        xmlWriter.WriteAttributeString("Eq", eq.Eq.ToString());
                        xmlWriter.WriteAttributeString("Education", eq.Education.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(eq.MinAge, eq.MaxAge));
                        
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteStartElement("Group2");
                    foreach (Percent percent in Percents)
                    {
                        xmlWriter.WriteStartElement("Percent");
                        xmlWriter.WriteAttributeString("Eq", percent.EQ.ToString());
                        xmlWriter.WriteAttributeString("Value", percent.Value.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                #endregion 
                #region 扩展方法
                /// <summary>
                /// 获得Eq
                /// </summary>
                public int GetEq(int totalTScore, bool education, int age)
                {
                    // Takes the first row where Score equals totalTScore exactly, education
                    // matches and age lies within the inclusive range. For example, a row (Score
                    // 50, Education true, Age 6–7, Eq 100) gives GetEq(50, true, 7) = 100, but
                    // GetEq(51, true, 7) = 0 because scores are not ranged. No match returns 0.
                    EQ eq= EQs.FirstOrDefault(p => p.Score == totalTScore && p.Education == education && p.MinAge <= age && p.MaxAge >= age);
                    return eq == null ? 0 : eq.Eq;
                }
                /// <summary>
                /// 获得百分
                /// </summary>
                public double GetPercent(int eq)
                {
                    // Returns 0 when no row has this EQ, so 0 stands for "not found" as well as
                    // for a stored value of 0.
                    Percent percentage= Percents.FirstOrDefault(p=>p.EQ==eq);
                    return percentage == null ? 0d : percentage.Value;
                }
                #region EQ
                public class EQ
                {
                    /// <summary>
                    /// Backing fields exist because the Parse methods pass them by out/ref, which
                    /// properties cannot be.
                    /// </summary>
                    private int _Score;


                    public int Score
                    {
                        get { return _Score; }
                        set { _Score = value; }
                    }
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


                    private int _Eq;

                    public int Eq
                    {
                        get { return _Eq; }
                        set { _Eq = value; }
                    }
                    /// <summary>
                    /// 是否有文化
                    /// </summary>
                    public bool Education
                    { 
                        set  ;
                        get ;
                    }
                    internal void ParseScore(string score)
                    {
                        // On failure TryParse writes 0 into _Score, replacing any earlier value.
                        int.TryParse(score, out _Score);
                    }
                    internal void ParseAge(string ageRange)
                    {
                        // Both bounds are passed by ref so the helper can fill the minimum and
                        // maximum ages in one call.
                        AssessmentInfo.ParseNumberRange(ageRange, ref _MinAge, ref _MaxAge);
                    }
                    internal void ParseEq(string eq)
                    {
                        int.TryParse(eq,out _Eq);
                    }
                }
                #endregion
                #region Percent
                public class Percent
                {
                    private int _EQ;

                    public int EQ
                    {
                        get { return _EQ; }
                        set { _EQ = value; }
                    }
                    private double _Value;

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
                #endregion
                #endregion 
            }
            #endregion
            #region Score
            /// <summary>
            /// One factor's score. TScores rows are matched by education and an inclusive raw-score
            /// range. TAgeScores rows are matched by education, an age range and a threshold stored
            /// in MaxScore.
            /// </summary>
            public class Score : ScoreInfo
            {
                #region  构造函数
                public Score()
                {
                    TScores = new List<T>();
                    TAgeScores =new List<T>();
                }
                #endregion
                #region 扩展属性
                #region TScores
                public List<T> TScores
                {
                    private set  ;
                    get ;
                }
                #endregion
                #region TAgeScores
                public List<T> TAgeScores
                {
                    private set  ;
                    get ;
                }
                #endregion
                #endregion 
                #region 实现父类
                /// <summary>
                /// Caches the raw sum, with 0 meaning "not yet computed". A factor whose true total
                /// is 0 is summed again on each call, and nothing resets a non-zero cached value.
                /// </summary>
                private double score = 0d;
                public override double GetScore()
                {
                    if (score == 0d)
                    {
                        // Uses each answer's Tag parsed as a number, not the choice Score. A tag
                        // that does not parse adds 0; for example, tags "2", "1.5" and "x" give
                        // 3.5.
                        foreach (TestResult result in Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))))
                        {
                            double d;
                            double.TryParse(result.Tag, out d);
                            score += d;
                        }
                    }
                    return score;
                }
                /// <summary>
                /// 获得T分
                /// </summary>
                public double GetTScore(bool education)
                {
                    // Matches the first row for the education flag whose inclusive range holds the
                    // raw score. A fractional score such as 10.5, lying between rows 8–10 and
                    // 11–13, finds no row and returns 0.
                    T t=TScores.FirstOrDefault(p => p.Education == education && p.MinScore <= this.GetScore() && p.MaxScore >= this.GetScore());
                    return t == null ? 0 : t.TScore;
                }

                public double GetAgeTScore(int age,bool education)
                {
                    // Sorting by MaxScore descending, then taking the first row with matching
                    // education and age whose threshold is at or below the raw score, selects the
                    // highest threshold reached. For example, with thresholds 10→40, 15→50 and
                    // 20→60, a raw score of 17 gives 50, and 9 gives 0. Equal thresholds keep file
                    // order because the sort is stable.
                    T t = TAgeScores.OrderByDescending(p => p.MaxScore).FirstOrDefault(p => p.Education == education && p.MinAge <= age && p.MaxAge >= age && p.MaxScore<=this.GetScore()) ;
                    return t == null ? 0 : t.TScore;
                }
                /// <summary>
                /// 获得强弱状态
                /// </summary>
                public string GetState(double ageT,double avAgeT)
                {
                    if (avAgeT - ageT >= 6)
                        return "弱";
                    else if (ageT- avAgeT>=6)
                        return "强";
                    return "-";
                }
                /// <summary>
                /// Group1 holds rows for the range-keyed table and Group2 holds rows for the
                /// age-keyed threshold table; other elements are ignored.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group1",StringComparison.OrdinalIgnoreCase))
                        {
                            LoadScores(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Group2", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadAgeScores(xmlReader.ReadSubtree());
                        }
                    }
                }
                /// <summary>
                /// Here the Score attribute is a range that fills MinScore and MaxScore. Education
                /// must be present, as in LoadEQ.
                /// </summary>
                private void LoadScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            T t = new T();
                            t.ParseScoreRange(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            t.Education = xmlReader.GetAttribute("Education").Equals("True", StringComparison.OrdinalIgnoreCase);
                            TScores.Add(t);
                        }
                    }
                }
                /// <summary>
                /// Here Score is a single number that sets only MaxScore and leaves MinScore at 0.
                /// Age is a range.
                /// </summary>
                private void LoadAgeScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            T t = new T();
                            t.ParseScore(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            t.Education = xmlReader.GetAttribute("Education").Equals("True", StringComparison.OrdinalIgnoreCase);
                            t.ParseAge(xmlReader.GetAttribute("Age"));
                            TAgeScores.Add(t);
                        }
                    }
                }
                /// <summary>
                /// Writes each table in its own load format: a score range for Group1, and MaxScore
                /// alone plus an age range for Group2.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Group1");
                    foreach (T t in TScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(t.MinScore,t.MaxScore));
                        xmlWriter.WriteAttributeString("Education", t.Education.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteStartElement("Group2");
                    foreach (T t in TAgeScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", t.MaxScore.ToString());
                        xmlWriter.WriteAttributeString("Education", t.Education.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteAttributeString("Age", AssessmentInfo.GetNumberRange(t.MinAge,t.MaxAge));
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                #endregion
                #region T
                /// <summary>
                /// One row type serves both tables. The range table uses MinScore, MaxScore and
                /// TScore, while the age table uses MaxScore as its threshold together with MinAge
                /// and MaxAge.
                /// </summary>
                public class T
                {
                    private int _MinScore;

                    public int MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }

                    private int _MaxScore;

                    public int MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }


                    private int _TScore;

                    public int TScore
                    {
                        get { return _TScore; }
                        set { _TScore = value; }
                    }

                    public bool Education
                    { 
                        set  ;
                        get ;
                    }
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
                    internal void ParseScore(string score)
                    {
                        // Fills only the upper bound, which GetAgeTScore treats as the threshold.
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
                #endregion
            }
            #endregion
            #region Level
            /// <summary>
            /// Adds a Percent attribute and one nested list of child levels, which
            /// GetAssessmentLevel searches after their parent.
            /// </summary>
            public class Level : LevelInfo
            {
                #region 相关字段
                /// <summary> 百分比
                /// </summary>
                public double Percent
                { 
                    set  ;
                    get ;
                }
                #endregion
                #region  构造函数
                public Level()
                {
                    Children = new List<LevelInfo>();
                }
                #endregion
                #region 相关属性
                /// <summary>
                /// 子级别
                /// </summary>
                public List<LevelInfo> Children { private set; get; }
                #endregion
                #region 实现父类
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    double percent;
                    // A missing or non-numeric Percent attribute leaves 0.
                    double.TryParse(xmlReader.GetAttribute("Percent"), out percent);
                    this.Percent = percent;
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {

                    xmlWriter.WriteAttributeString("Percent", this.Percent.ToString());
                }
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            // Child levels sit inside a Group element, and each Level element in
                            // it is loaded from its own subtree.
                            LoadChildren(xmlReader.ReadSubtree());
                        }
                    }
                }
                private void LoadChildren(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Level", StringComparison.OrdinalIgnoreCase))
                        {
                            Level level = new Level();
                            level.LoadLevelFromXml(xmlReader.ReadSubtree());
                            this.Children.Add(level);
                        }
                    }
                }
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Childless levels write no Group element at all, which matches a read where
                    // no Group element is found.
                    if (this.Children.Count == 0)
                        return;
                    xmlWriter.WriteStartElement("Group");
                    foreach (var level in this.Children)
                    {
                        // Each child is written with Name, its Score range and, only when it is
                        // non-blank, a Description element.
                        xmlWriter.WriteStartElement("Level");
                        xmlWriter.WriteAttributeString("Name", level.Name);
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(level.MinScore,level.MaxScore));
                        if (!string.IsNullOrWhiteSpace(level.Description))
                        {
                            xmlWriter.WriteStartElement("Description");
                            xmlWriter.WriteString(level.Description);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
