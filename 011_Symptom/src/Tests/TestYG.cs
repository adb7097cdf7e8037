/*
 * Implements the Y-G personality test as a test plug-in: it reports its code, report object,
 * answer window and factor editor, and loads an Assessment whose scoring tables come from XML.
 * Score sums the chosen-answer points for questions whose InternalId prefix is listed in
 * IncludeIds, then converts that raw sum to a sex-specific T score, P score and description. Level
 * and SummaryScore never look at answers directly: they look up named Score entries in the owning
 * Assessment's Scores and combine their T scores. Each scoring class reads and writes its own
 * extra XML through the On…SubContent or On…ExendAttributes overrides, in matching formats.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using SystemKernel.Collection;
using Symptom.Views.Scales;
using Common.Questions.Attributes;
using Common;
using System.Linq;
using Symptom.Reports;
using System.Windows.Forms;
using System.Text;

namespace Symptom.Tests
{
    /// <summary>
    /// Y-G性格图
    /// </summary>
    [Test(typeof(TestYG), "Symptom.Resources.TestYG.xml")]
    public class TestYG : TestBase
    {
        public override string TestCode
        {
            // Fixed code string identifying this test among the test plug-ins.
            get { return "Y-GT"; }
        }

        public override IReport NewReport()
        {
            // Each call hands out a fresh YGReport, so report state is not shared between uses.
            return new YGReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The concrete Assessment is needed so the Y-G specific Score, SummaryScore and Level
            // types are created while reading.
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Matches open MDI children by window title, so at most one editor per category is
            // opened; an existing one is brought to front instead.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            // The title is set to CategoryName so the loop above can find this window on the next
            // call.
            EditAssessmentFactor report = new EditAssessmentFactor { Text = this.CategoryName, MdiParent = mdiParent};
            report.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                // A new DefaultAnswer window is built on every get; callers holding the value keep
                // their own instance.
                return new Views.DefaultAnswer();
            }
        }

        /// <summary>
        /// Y-G性格测验的测验结果
        /// </summary>
        public class Assessment : AssessmentInfo
        {           
            /// <summary>
            /// 创建分数演示对象
            /// </summary>
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                // Supplies the Y-G Score type; GetLevelDescription and SummaryScore.GetDescription
                // cast Scores entries back to Score to call GetTScore.
                return new Score();
            }


            /// <summary>
            /// 创建汇总分数分析对象
            /// </summary>
            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                // Supplies the Y-G SummaryScore, which parses the Availability element with its
                // Result table and two include lists.
                return new SummaryScore();
            }

            /// <summary>
            /// 创建示性格典型对象
            /// </summary>
            protected override LevelInfo CreateLevel()
            {
                // Supplies the Y-G Level, which parses per-interval T-score ranges and the scale
                // names each range applies to.
                return new Level();
            }


            /// <summary>
            /// Builds one "Name:Description" line, ending in CRLF, for every Level whose conditions
            /// all hold for the given sex; if none match, a fixed "not a specific type" sentence is
            /// returned instead. A level matches when, for every index i, each scale named in
            /// Includes[i] has a T score within Scores[i][0]..Scores[i][1] inclusive. Example:
            /// Scores "4~5;1~2" with Include "D,C;A" requires D and C to be 4 or 5 and A to be 1 or
            /// 2.
            /// </summary>
            public string GetLevelDescription(string sex)
            {
                StringBuilder builder = new StringBuilder();
                bool contains = false;
                int score;
                // Levels are evaluated in their stored order, and every matching level is
                // appended, not just the first.
                foreach (Level level in this.Levels)
                {
                    // Reset per level: the level is assumed to match until one scale falls outside
                    // its interval.
                    contains = true;
                    // The loop runs over Scores.Length and indexes Includes[i], so the two arrays
                    // must have been read with the same number of ';'-separated groups.
                    for (int i = 0; i < level.Scores.Length; i++)
                    {
                        Func<ScoreInfo, bool> f1 = null;
                        for (int j = 0; j < level.Includes[i].Length; j++)
                        {
                            // The lambda captures the loop variables i and j, not their values, so
                            // the one delegate built for each i compares against the current
                            // Includes[i][j] each time First runs.
                            if (f1 == null) f1 = (p) => p.Name.Equals(level.Includes[i][j]);
                            // First throws when no Score has that name, so every scale named in a
                            // Level's Include must exist in Scores. A T score of 0 means the raw
                            // score fell in no T range.
                            score = (this.Scores.First(f1) as Score).GetTScore(sex);

                            // Inclusive bounds: with interval 4~5, a T score of 4 or 5 passes and
                            // 3 or 6 fails.
                            if (score < level.Scores[i][0] || score > level.Scores[i][1])
                            {
                                contains = false;
                                break;
                            }
                        }

                        // Propagates the inner break so the remaining intervals of a failed level
                        // are skipped.
                        if (!contains)
                        {
                            break;
                        }
                    }

                    if (contains)
                    {
                        builder.AppendFormat("{0}:{1}\r\n", level.Name, level.Description);
                    }
                }
                // An empty builder means no level matched, since a matching level always appends
                // at least the ":" and line break.
                if (builder.Length == 0)
                {
                    builder.Append("不属于特定典型的性格类型。");
                }
                return builder.ToString();
            }

            /// <summary>
            /// Y-G性格测验的一个分数项测验结果
            /// </summary>
            public class SummaryScore : AssessmentInfo.SummaryScoreInfo
            {
                /// <summary>
                /// Maps an integer difference (see GetDescription) to the text shown for it; filled
                /// from the Availability element's Result attribute.
                /// </summary>
                Dictionary<int, string> results;
                /// <summary>
                /// Scale names whose T scores form the first averaged group in GetDescription.
                /// </summary>
                string[] includes1;
                /// <summary>
                /// Scale names for the second averaged group; it stays unset when the Include
                /// attribute has no ';'.
                /// </summary>
                string[] includes2;

                public SummaryScore()
                {
                    results = new Dictionary<int, string>();
                }

                public override double GetTotalScore()
                {
                     // Raw total over all answers whose question InternalId starts with a
                     // 3-character code listed in IncludeIds, summing the chosen option's Score.
                     return (from p in Assessment.Result
                             where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))
                             select p.QuestionChoseEntity.Score).Sum();
                }

                /// <summary>
                /// Compares two groups of scales by the average T score of each for the given sex
                /// and returns the results text for their absolute difference, or an empty string
                /// when that difference has no entry.
                /// </summary>
                public string GetDescription(string sex)
                {
                    int count = 0;
                    int index = 0;
                    Score score;

                    foreach (string item in includes1)
                    {
                        score = Assessment.Scores.FirstOrDefault(p => p.Name.Equals(item, StringComparison.OrdinalIgnoreCase)) as Score;
                        // Names are matched case-insensitively here, unlike GetLevelDescription,
                        // which uses exact Equals.
                        count += score.GetTScore(sex);
                    }

                    foreach (string item in includes2)
                    {
                        score = Assessment.Scores.FirstOrDefault(p => p.Name.Equals(item, StringComparison.OrdinalIgnoreCase))as Score;
                        index += score.GetTScore(sex);
                    }

                    // Integer division truncates each average before subtracting. Example:
                    // includes1 T scores summing to 12 over 3 scales gives 4, includes2 summing to
                    // 7 over 2 gives 3, so result is |4 - 3| = 1.
                    int result = Math.Abs(count / includes1.Length - index / includes2.Length );
                    // A difference of 0 is looked up under key 1, so equal averages share the text
                    // for a difference of 1.
                    result = result == 0 ? 1 : result;

                    if (results.ContainsKey(result))
                    {
                        return results[result];
                    }
                    return string.Empty;
                }

                /// <summary>
                /// Scans every element below this summary item and handles only Availability
                /// elements; others are ignored.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("Availability", StringComparison.OrdinalIgnoreCase))
                        {
                            string availability = xmlReader.GetAttribute("Result");
                            // Result has the form "key:text;key:text"; each key becomes an int key
                            // of results.
                            string[] values = availability.Split(';');

                            foreach (string value in values)
                            {
                                string[] keyValue = value.Split(':');
                                // Entries without a ':' (for example an empty piece after a
                                // trailing ';') are skipped; text after a second ':' is dropped,
                                // since only keyValue[1] is kept.
                                if (keyValue.Length < 2)
                                    continue;

                                // int.Parse throws on a non-numeric key, and Dictionary.Add throws
                                // if the same key appears twice, including across several
                                // Availability elements.
                                results.Add(int.Parse(keyValue[0]), keyValue[1]);
                            }

                            string include = xmlReader.GetAttribute("Include");
                            // Include has the form "a,b;c,d": the part before ';' fills includes1
                            // and the part after fills includes2.
                            string[] includes = include.Split(';');
                            this.includes1 = includes[0].Split(',');
                            // With no ';' only includes1 is set; continue resumes reading the next
                            // element, leaving includes2 as before.
                            if (includes.Length < 2)
                                continue;
                            this.includes2 = includes[1].Split(',');
                        }
                    }
                }

                /// <summary>
                /// Writes the same Availability element OnReadSubContent parses: Result as
                /// "key:text" pairs joined by ';', and Include as the two name lists joined by ','
                /// and separated by ';'.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Availability");
                    StringBuilder builder = new StringBuilder();
                    foreach (int result in results.Keys)
                    {
                        builder.AppendFormat("{0}:{1};", result, results[result]);
                    }
                    // Each pair was written with a trailing ';', so the last character is removed
                    // to match the read format.
                    xmlWriter.WriteAttributeString("Result", builder.Remove(builder.Length - 1, 1).ToString());

                    builder.Clear();
                    // Separators are placed only between names, so a round trip reproduces the
                    // same Split results.
                    for (int i = 0; i < includes1.Length; i++)
                    {
                        if (i < includes1.Length - 1)
                        {
                            builder.AppendFormat("{0},", includes1[i]);
                        }
                        else
                        {
                            builder.AppendFormat("{0}", includes1[i]);
                        }
                    }

                    // The ';' always separates the two lists, which is what OnReadSubContent
                    // splits on to tell includes1 from includes2.
                    builder.Append(";");

                    for (int i = 0; i < includes2.Length; i++)
                    {
                        if (i < includes2.Length - 1)
                        {
                            builder.AppendFormat("{0},", includes2[i]);
                        }
                        else
                        {
                            builder.AppendFormat("{0}", includes2[i]);
                        }
                    }

                    xmlWriter.WriteAttributeString("Include", builder.ToString());
                    xmlWriter.WriteEndElement();
                }
            }

            /// <summary>
            /// Y-G性格测验的一个分数项测验结果
            /// </summary>
            public class Score : AssessmentInfo.ScoreInfo
            {
                /// <summary>
                /// Cached raw score; 0 also means "not yet computed", so a genuine sum of 0 is
                /// recalculated on every call.
                /// </summary>
                private double _Score;
                private List<T> tScores;
                private List<P> pScores;
                private List<D> descriptions;
                public Score()
                {
                   TScores = new List<T>();
                   PScores = new List<P>();
                   Descriptions = new List<D>();
                }

                public List<T> TScores
                {
                    get { return tScores; }
                    private set { tScores = value; }
                }

                public List<P> PScores
                {
                    get { return pScores; }
                    private set { pScores = value; }
                }

                public List<D> Descriptions
                {
                    get { return descriptions; }
                    private set { descriptions = value; }
                }

                /// <summary>
                /// Same sum as SummaryScore.GetTotalScore: chosen-option scores of answers whose
                /// question InternalId starts with a code in IncludeIds. The first non-zero result
                /// is kept for later calls, so later changes to Assessment.Result are not picked
                /// up.
                /// </summary>
                public override double GetScore()
                {
                    if (_Score == 0)
                        _Score = (from p in Assessment.Result
                                 where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))
                                 select p.QuestionChoseEntity.Score).Sum();
                    return _Score;
                }

                public int GetTScore(string sex)
                {
                    // Picks the first T row for this sex whose MinScore..MaxScore range contains
                    // the raw score, inclusive at both ends; overlapping rows resolve by list
                    // order. Example: rows 0~3→1 and 4~6→2 give a T score of 2 for a raw score of
                    // 5.
                    T t = TScores.FirstOrDefault(p => p.Sex.Equals(sex)  && p.MinScore <= GetScore() && p.MaxScore >= GetScore());
                    // 0 signals that no row matched the sex and raw score.
                    return t == null ? 0 : t.TScore;
                }

                public int GetPScore(string sex)
                {
                    // Unlike T scores, P rows match an exact raw score, not a range; 0 is returned
                    // when there is no row.
                    P p = PScores.FirstOrDefault(p1 => p1.Sex.Equals(sex) && p1.Score == GetScore());
                    return p == null ? 0 : p.PScore;
                }

                /// <summary>
                /// Returns the first description whose Typical or UnTypical threshold is at or
                /// below the T score, with IsTypical set when the Typical threshold is also
                /// reached. Example: Typical 5 and UnTypical 4 with T score 4 returns that
                /// description with IsTypical false.
                /// </summary>
                public D GetHLFeature(string sex)
                {
                    int score = GetTScore(sex);
                    D d = Descriptions.FirstOrDefault(p => p.Typical <= score || p.UnTypical <= score);
                    if (d != null)
                    {
                        // The flag is written onto the shared D in Descriptions, so the returned
                        // object reflects the most recent call for any sex.
                        d.IsTypical = d.Typical <=  score;
                        return d;
                    }
                    return null;
                }

                /// <summary>
                /// Dispatches each TGroup, PGroup and DGroup element to its loader through
                /// ReadSubtree, so each loader only sees that group's content.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("TGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScore(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("PGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadPScore(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("DGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDescription(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Adds one T row for every T element in the group; rows keep document order, which
                /// decides matches in GetTScore.
                /// </summary>
                private void LoadTScore(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            // Passing a subtree limits T.LoadTScore to this one element.
                            T t = T.LoadTScore(xmlReader.ReadSubtree());
                            if (t != null)
                            {
                                TScores.Add(t);
                            }
                        }
                    }
                }

                /// <summary>
                /// Adds one P row for every P element in the group, in document order.
                /// </summary>
                private void LoadPScore(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("P", StringComparison.OrdinalIgnoreCase))
                        {
                            P p = P.LoadPScore(xmlReader.ReadSubtree());
                            if (p != null)
                            {
                                PScores.Add(p);
                            }
                        }
                    }
                }

                /// <summary>
                /// Adds one D row for every Description element, in document order, which decides
                /// the first match in GetHLFeature.
                /// </summary>
                private void LoadDescription(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            D d = D.LoadDescription(xmlReader.ReadSubtree());
                            if (d != null)
                            {
                                Descriptions.Add(d);
                            }
                        }
                    }
                }

                /// <summary>
                /// Writes the three groups in the same element and attribute names the loaders
                /// read, so a written Score loads back with the same rows.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("TGroup");
                    foreach (T t in TScores)
                    {
                        xmlWriter.WriteStartElement("T");

                        xmlWriter.WriteAttributeString("Sex", t.Sex);
                        // The min/max pair is written through GetNumberRange and read back by
                        // AssessmentInfo.ParseNumberRange.
                        xmlWriter.WriteAttributeString("Score", GetNumberRange(t.MinScore, t.MaxScore));
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());

                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("PGroup");
                    foreach (P p in PScores)
                    {
                        xmlWriter.WriteStartElement("P");

                        xmlWriter.WriteAttributeString("Sex", p.Sex);
                        xmlWriter.WriteAttributeString("Score", p.Score.ToString());
                        xmlWriter.WriteAttributeString("PScore", p.PScore.ToString());

                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("DGroup");
                    foreach (D description in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");

                        xmlWriter.WriteAttributeString("Type", description.Type);
                        xmlWriter.WriteAttributeString("Typical", description.Typical.ToString());
                        xmlWriter.WriteAttributeString("UnTypical", description.UnTypical.ToString());
                        xmlWriter.WriteAttributeString("Message", description.Message);

                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// One row of the raw-to-T-score table: a sex plus an inclusive raw range.
                /// </summary>
                public class T
                {
                    private int _MinScore;
                    private int _MaxScore;
                    private int _TScore;
                    private string sex;

                    public string Sex
                    {
                        get { return sex; }
                        set { sex = value; }
                    }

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

                    /// <summary>
                    /// Reads a T row from a subtree reader; returns null when no T element is
                    /// present, and the last T element wins if several appear.
                    /// </summary>
                    public static T LoadTScore(XmlReader xmlReader)
                    {
                        T value = null;

                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;

                            if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                            {
                                value = new T();
                                value.Sex = xmlReader.GetAttribute("Sex");

                                // Fills MinScore and MaxScore from the Score attribute through the
                                // shared range parser.
                                AssessmentInfo.ParseNumberRange(xmlReader.GetAttribute("Score"), ref value._MinScore, ref value._MaxScore);
                                // A missing or non-numeric TScore leaves 0, which GetTScore
                                // reports just like no match.
                                int.TryParse(xmlReader.GetAttribute("TScore"), out value._TScore);
                            }
                        }

                        return value;
                    }
                }

                /// <summary>
                /// One row of the raw-to-P-score table, matched by sex and exact raw score.
                /// </summary>
                public class P
                {
                    private int _Score;
                    private int _PScore;
                    private string sex;

                    public string Sex
                    {
                        get { return sex; }
                        set { sex = value; }
                    }

                    public int Score
                    {
                        get { return _Score; }
                        set { _Score = value; }
                    }

                    public int PScore
                    {
                        get { return _PScore; }
                        set { _PScore = value; }
                    }

                    /// <summary>
                    /// Returns null when the subtree has no P element; missing or invalid numbers
                    /// become 0.
                    /// </summary>
                    public static P LoadPScore(XmlReader xmlReader)
                    {
                        P value = null;

                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;

                            if (xmlReader.LocalName.Equals("P", StringComparison.OrdinalIgnoreCase))
                            {
                                value = new P();
                                value.Sex = xmlReader.GetAttribute("Sex");

                                int.TryParse(xmlReader.GetAttribute("Score"), out value._Score);
                                int.TryParse(xmlReader.GetAttribute("PScore"), out value._PScore);
                            }
                        }

                        return value;
                    }
                }

                /// <summary>
                /// A feature text with two thresholds on the T score; IsTypical is set by
                /// GetHLFeature rather than read from XML.
                /// </summary>
                public class D
                {
                    private int _Typical;
                    private int _UnTypical;
                    private string message;
                    private string type;
                    private bool isTypical;

                    public int Typical
                    {
                        get { return _Typical; }
                        set { _Typical = value; }
                    }

                    public int UnTypical
                    {
                        get { return _UnTypical; }
                        set { _UnTypical = value; }
                    }

                    public string Message
                    {
                        get { return message; }
                        set { message = value; }
                    }

                    public string Type
                    {
                        get { return type; }
                        set { type = value; }
                    }

                    public bool IsTypical
                    {
                        get { return isTypical; }
                        set { isTypical = value; }
                    }

                    /// <summary>
                    /// Returns null when the subtree has no Description element; missing Typical or
                    /// UnTypical values parse as 0.
                    /// </summary>
                    public static D LoadDescription(XmlReader xmlReader)
                    {
                        D value = null;

                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;

                            if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                            {
                                value = new D();
                                value.Type = xmlReader.GetAttribute("Type");
                                value.Message = xmlReader.GetAttribute("Message");
                                int.TryParse(xmlReader.GetAttribute("Typical"), out value._Typical);
                                int.TryParse(xmlReader.GetAttribute("UnTypical"), out value._UnTypical);
                            }
                        }

                        return value;
                    }
                }
            }

            /// <summary>
            /// A typical personality pattern: a list of T-score intervals, each applied to a list
            /// of scale names at the same index.
            /// </summary>
            public class Level : AssessmentInfo.LevelInfo
            {
                /// <summary>
                /// Each inner array holds the interval bounds parsed from one "low~high" piece;
                /// GetLevelDescription uses [0] as the lower and [1] as the upper bound.
                /// </summary>
                private int[][] scores;
                /// <summary>
                /// Each inner array lists the scale names whose T scores must lie in the interval
                /// at the same index of Scores.
                /// </summary>
                private string[][] includes;


                public int[][] Scores
                {
                    get { return scores; }
                    set { scores = value; }
                }

                public string[][] Includes
                {
                    get { return includes; }
                    set { includes = value; }
                }

                /// <summary>
                /// Reads Scores as "low~high;low~high" and Include as "a,b;c", one ';' group per
                /// interval; both attributes must be present.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    string score = xmlReader.GetAttribute("Scores");
                    string[] intervals = score.Split(';');
                    string incl = xmlReader.GetAttribute("Include");
                    string[] includesStr = incl.Split(';');

                    Scores = new int[intervals.Length][];
                    Includes = new string[includesStr.Length][];

                    for (int i = 0; i < intervals.Length; i++)
                    {
                        // A piece without '~' yields a one-element array, leaving no upper bound
                        // for GetLevelDescription to read.
                        string[] cur = intervals[i].Split('~');
                        Scores[i] = new int[cur.Length];
                        for (int j = 0; j < cur.Length; j++)
                        {
                            // Non-numeric bounds become 0 rather than failing the load.
                            int.TryParse(cur[j], out Scores[i][j]);
                        }
                    }

                    for (int i = 0; i < includesStr.Length; i++)
                    {
                        Includes[i] = includesStr[i].Split(',');
                    }
                }

                /// <summary>
                /// Writes Scores and Include in the ';'-separated layout OnReadExendAttributes
                /// reads, with separators only between items.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    StringBuilder builder = new StringBuilder();
                    StringBuilder inc = new StringBuilder();
                    // For a jagged array GetLength(0) equals Length, the number of intervals.
                    for (int i = 0; i < Scores.GetLength(0); i++)
                    {
                        if (i < Scores.GetLength(0) - 1)
                        {
                            // Bounds are formatted through GetNumberRange, and only [0] and [1] of
                            // each interval are written.
                            builder.AppendFormat("{0};", GetNumberRange(Scores[i][0], Scores[i][1]));
                        }
                        else
                        {
                            builder.AppendFormat("{0}", GetNumberRange(Scores[i][0], Scores[i][1]));
                        }
                    }

                    for (int i = 0; i < Includes.GetLength(0); i++)
                    {
                        for (int j = 0; j < Includes[i].Length; j++)
                        {
                            if (j < Includes[i].Length - 1)
                            {
                                inc.AppendFormat("{0},", Includes[i][j]);
                            }
                            else
                            {
                                inc.AppendFormat("{0}", Includes[i][j]);
                            }
                        }

                        // Groups are joined with ';' so their count and order line up with the
                        // Scores groups on reading.
                        if (i < Includes.GetLength(0) - 1)
                        {
                            inc.Append(";");
                        }
                    }

                    xmlWriter.WriteAttributeString("Scores", builder.ToString());
                    xmlWriter.WriteAttributeString("Include", inc.ToString());
                }
            }
        }
    }
}
