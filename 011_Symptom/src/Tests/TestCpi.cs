/*
 * Implements the CPI test. It supplies the test code, report, answer window and editor form, and
 * reads an assessment from XML that holds scales, summary groups and levels. Each scale's raw
 * score is summed from answered questions picked by three-character question-id prefixes, with a
 * second prefix list counted in reverse. That raw score is mapped through a per-sex lookup table
 * to a T-score. T-scores drive all generated text: validity warnings from three scales, a level or
 * category-average summary, and group descriptions chosen by joining each scale's range mark.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Data;
using Data.DataModel;
using Common;
using Symptom.Reports;
using Symptom.Views;
using Common.Questions.Attributes;
using Symptom.Views.Scales;
using SystemKernel.Collection;
using System.Xml;
using Common.TestQuestion;

namespace Symptom.Tests
{
    [Test(typeof(TestCpi), "Symptom.Resources.TestCPI.xml")]
    public class TestCpi : TestBase
    {
        public override string TestCode
        {
            get { return "CPI"; }
        }

        /// <summary>
        /// Returns a new CpiReport instance on every call.
        /// </summary>
        public override IReport NewReport()
        {
            return new CpiReport();
        }

        /// <summary>
        /// Builds the CPI-specific Assessment so that, while the XML is read, the factory overrides
        /// below create CPI Score, SummaryScore and Level objects.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // Looks for an open MDI child whose caption equals CategoryName, so each category gets
            // only one editor. A match is brought to the front and the method returns without
            // creating another form.
            foreach (System.Windows.Forms.Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }

            EditAssessmentFactor f = new EditAssessmentFactor();
            // The caption is set to CategoryName so that the search above finds this form on a
            // later call.
            f.Text = CategoryName;
            f.MdiParent = mdiParent;
            f.Show();
        }

        public override ITestWindow TestWindow
        {
            get
            {
                // A new DefaultAnswer is created each time the property is read, so callers never
                // share an instance.
                return new DefaultAnswer();
            }
        }

        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// These factory overrides make the base build CPI subclasses, which the casts to Score
            /// elsewhere in this class depend on.
            /// </summary>
            protected override ScoreInfo CreateScore() { return new Score(); }

            protected override SummaryScoreInfo CreateSummaryScore() { return new SummaryScore(); }

            protected override LevelInfo CreateLevel() { return new Level(); }

            /// <summary>
            /// Builds validity warnings from the Gi, Wb and Cm T-scores, looked up with the given
            /// sex. Gi at 70 or above, or Wb or Cm at 30 or below, each adds one indented line. For
            /// example, Gi=72 and Wb=45 give only the Gi line.
            /// </summary>
            public string GetReliabilityDescription(string sex)
            {
                StringBuilder builder = new StringBuilder();
                // The name filter here is case-sensitive, although the branches below compare
                // names ignoring case.
                var scores = Scores.Where(p => new string[] { "Gi", "Wb", "Cm" }.Contains(p.Name)).ToArray();
                foreach (Score score in scores)
                {
                    if (score.Name.Equals("Gi", StringComparison.OrdinalIgnoreCase))
                    {
                        // Thresholds are inclusive. GetTScore returns 0 when no table row matches,
                        // and 0 satisfies the Wb and Cm checks, so a missing row raises those
                        // warnings.
                        if (score.GetTScore(sex) >= 70)
                            builder.AppendFormat("　　{0}\n", "Gi的分数过高（≥70分）：被试者企图在给别人留下一个好的印象，有掩饰倾向。");
                    }
                    else if (score.Name.Equals("Wb", StringComparison.OrdinalIgnoreCase))
                    {
                        if (score.GetTScore(sex) <= 30)
                            builder.AppendFormat("　　{0}\n", "Wb的分数过低（≤30分）：被试者可能夸大了他个人的忧愁，或者完全在作假。");
                    }
                    else if (score.Name.Equals("Cm", StringComparison.OrdinalIgnoreCase))
                    {
                        if (score.GetTScore(sex) <= 30)
                            builder.AppendFormat("　　{0}\n", "Cm的分数过低（≤30分）：被试者做测验时不够小心尽力，随便作答的可能性较大。");
                    }
                }

                // An empty builder means no warning fired, so one reassurance line is returned
                // instead of an empty string.
                if (builder.Length == 0) builder.Append("　　Gi、Wb、Cm的分数均符合答题要求，测验结果较可靠。");

                return builder.ToString();
            }

            /// <summary>
            /// First tries to match a whole-profile level. If none applies, it writes a general
            /// line followed by a verdict for each of four scale categories, based on their average
            /// T-score.
            /// </summary>
            public string GetLevelDescription(string sex)
            {
                // A level applies only when exactly 18 scores have a T-score inside its inclusive
                // MinScore..MaxScore range. If more or fewer scales fall in range, that level is
                // skipped.
                var factor1Levels = Levels.Where(p => Scores.Count(q => (q as Score).GetTScore(sex) >= p.MinScore && (q as Score).GetTScore(sex) <= p.MaxScore) == 18);

                // The first matching level's description is returned at once. The category text
                // below is built only when no level matches.
                foreach (Level level in factor1Levels)
                {
                    return level.Description;
                }

                StringBuilder builder = new StringBuilder();

                // Four scale-name groups, matched by index to the labels in categoryNames.
                var categorys = new string[][]{new string[]{"Do","Cs","Sy","Sp","Sa","Wb"},
                    new string[]{"Re","So","Sc","To","Gi","Cm"},
                    new string[]{"Ac","Ai","Ie"},
                    new string[]{"Py","Fx","Fe"}};
                var categoryNames = new string[] { "社交及人际适应能力", "社会化及成熟度", "知识和学业方面的欲求", "个人对生活的态度及倾向性" };

                builder.Append("被试者总体情况处于一般水平。\n");

                for (int i = 0; i < categorys.GetLength(0); i++)
                {
                    // Integer average: the sum is divided by the listed name count and truncated,
                    // so a listed name with no score adds nothing to the sum but still counts in
                    // the divisor. Example: Ac=62, Ai=58, Ie=65 gives 185/3=61, which reaches 60
                    // and is reported as good. Averages from 41 to 59 add no line.
                    int value = Scores.Where(p => categorys[i].Contains(p.Name)).Sum(p => (p as Score).GetTScore(sex)) / categorys[i].Length;
                    if (value >= 60)
                    {
                        builder.AppendFormat("{0}较好\n", categoryNames[i]);
                    }
                    else if(value <= 40)
                    {
                        builder.AppendFormat("{0}较差\n", categoryNames[i]);
                    }
                }

                return builder.ToString();
            }

            public class SummaryScore : SummaryScoreInfo
            {
                public SummaryScore()
                {
                    Groups = new List<Group>();
                }

                /// <summary>
                /// For each group, joins the range marks of its scales into one key and prints the
                /// Function whose Mode equals that key. Groups with no matching Function are left
                /// out.
                /// </summary>
                public string GetDescription(string sex)
                {
                    StringBuilder builder = new StringBuilder();
                    foreach (Group group in Groups)
                    {
                        // Type holds hyphen-separated scale names, for example "Do-Sy".
                        var scoreNames = group.Type.Split('-');
                        // Scores come in Assessment.Scores order, not Type order, so the mark
                        // follows that order. If Do has mark "H" and Sy has "L" and Do comes
                        // first, the key is "HL".
                        var scores = Assessment.Scores.Where(p => scoreNames.Contains(p.Name)).ToArray();

                        //构建出测验结果的标记
                        string mark = string.Empty;
                        foreach (Score score in scores)
                        {
                            Score.Description scoreDescription = score.GetDescription(sex);
                            // When a scale's T-score falls in none of its description ranges,
                            // joining stops, and the shorter mark built so far is still looked up.
                            if (scoreDescription == null) break;
                            mark += scoreDescription.Mark;
                        }

                        //根据标记获取描述
                        Function function = group.Functions.FirstOrDefault(p => p.Mode.Equals(mark, StringComparison.OrdinalIgnoreCase));
                        // The Mode match ignores case, so a key "HL" also finds Mode "hl".
                        if (function == null) continue;
                        // Prints the group title, then an indented "function title:message" line,
                        // then a blank line.
                        builder.AppendFormat("{0}\n　　{1}:{2}\n\n", group.Title, function.Title, function.Message);
                    }

                    return builder.ToString();
                }

                public List<Group> Groups { get; private set; }

                /// <summary>
                /// Sums the choice scores of results whose question id starts with a prefix in
                /// IncludeIds. Substring(0, 3) requires every id to have at least three characters.
                /// </summary>
                public override double GetTotalScore() { return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score); }

                /// <summary>
                /// Scans every element. Each Group is handed over as its own subtree, so LoadGroup
                /// reads only inside it and the outer loop carries on after it.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadGroup(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// The first element of the subtree is the Group element itself, which supplies
                /// Type and Title. Every Function element after it is added in document order. The
                /// group is stored once the subtree is exhausted.
                /// </summary>
                private void LoadGroup(XmlReader xmlReader)
                {
                    Group group = new Group();
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            group.Type = xmlReader.GetAttribute("Type");
                            group.Title = xmlReader.GetAttribute("Title");
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("Function", StringComparison.OrdinalIgnoreCase))
                        {
                            Function function = new Function();
                            function.Mode = xmlReader.GetAttribute("Mode");
                            function.Title = xmlReader.GetAttribute("Title");
                            function.Message = xmlReader.GetAttribute("Message");
                            group.Functions.Add(function);
                            continue;
                        }
                    }

                    Groups.Add(group);
                }

                /// <summary>
                /// Writes the same element and attribute names that OnReadSubContent and LoadGroup
                /// read.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    foreach (Group group in Groups)
                    {
                        xmlWriter.WriteStartElement("Group");
                        xmlWriter.WriteAttributeString("Type", group.Type);
                        xmlWriter.WriteAttributeString("Title", group.Title);
                        foreach (Function function in group.Functions)
                        {
                            xmlWriter.WriteStartElement("Function");
                            xmlWriter.WriteAttributeString("Mode", function.Mode);
                            xmlWriter.WriteAttributeString("Title", function.Title);
                            xmlWriter.WriteAttributeString("Message", function.Message);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// 测验描述分组
                /// </summary>
                public class Group
                {
                    public Group()
                    {
                        // Functions is created here so that LoadGroup can add to it without a null
                        // check.
                        Functions = new List<Function>();
                    }

                    public string Type { get; set; }

                    public string Title { get; set; }

                    public List<Function> Functions { get; private set; }
                }

                public class Function
                {
                    public string Mode { get; set; }

                    public string Title { get; set; }

                    public string Message { get; set; }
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
                /// Cached raw score. A value of 0 counts as not yet computed, so a true zero is
                /// recomputed on every call. A nonzero value stays for the lifetime of the
                /// instance, even if Result changes later.
                /// </summary>
                private double score;
                public override double GetScore()
                {
                    if (score != 0) return score;

                    // Forward prefixes add their choice scores. Each reverse prefix in Include2
                    // adds 1 minus its score. Example: forward scores 1, 1 and 0 give 2; two
                    // reverse ids scored 1 and 0 give 2-1=1; the raw score is 3.
                    score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score) + Include2.Length - Assessment.Result.Where(p => Include2.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score);

                    return score;
                }

                /// <summary>
                /// Reverse-counted question-id prefixes. They are stored in the XML attribute named
                /// Include1.
                /// </summary>
                public string[] Include2 { get; set; }

                public List<TScore> TScores { get; private set; }

                public List<Description> Descriptions { get; private set; }

                /// <summary>
                /// Returns the first Description whose inclusive MinTScore..MaxTScore range
                /// contains this scale's T-score, or null if no range does.
                /// </summary>
                public Description GetDescription(string sex)
                {
                    int tScore = GetTScore(sex);
                    return Descriptions.FirstOrDefault(p => p.MinTScore <= tScore && p.MaxTScore >= tScore);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // The attribute is required: GetAttribute returns null when it is absent, and
                    // Split would then throw.
                    Include2 = xmlReader.GetAttribute("Include1").Split(',');
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    StringBuilder builder = new StringBuilder();
                    // Joins the ids with commas and no trailing comma, so ["101","205"] is written
                    // as "101,205".
                    for (int i = 0; i < Include2.Length; i++)
                    {
                        builder.Append(Include2[i] + (i == Include2.Length - 1 ? "" : ","));
                    }

                    xmlWriter.WriteAttributeString("Include1", builder.ToString());
                }

                /// <summary>
                /// TGroup elements fill the T-score table and DGroup elements fill the
                /// descriptions. Each is read through its own subtree so the outer loop resumes
                /// after it.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("TGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScore(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("DGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDescription(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// 加载分数转换表
                /// </summary>
                /// <param name="xmlReader"></param>
                private void LoadTScore(XmlReader xmlReader)
                {
                    // Adds one table row per T element. A Score or Value that cannot be parsed
                    // stays at 0.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            TScore tScore = new TScore();
                            tScore.Sex = xmlReader.GetAttribute("Sex");
                            tScore.ParseScore(xmlReader.GetAttribute("Score"));
                            tScore.ParseValue(xmlReader.GetAttribute("Value"));
                            TScores.Add(tScore);
                            continue;
                        }
                    }
                }

                private void LoadDescription(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            Description description = new Description();
                            description.Mark = xmlReader.GetAttribute("Mark");
                            description.ParseScoreRange(xmlReader.GetAttribute("TScore"));
                            // The text content of the element becomes the description text.
                            description.Text = xmlReader.ReadString();
                            Descriptions.Add(description);
                            continue;
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // An empty list writes no wrapper element at all.
                    if (TScores.Count > 0)
                    {
                        xmlWriter.WriteStartElement("TGroup");
                        foreach (TScore tScore in TScores)
                        {
                            xmlWriter.WriteStartElement("T");
                            xmlWriter.WriteAttributeString("Sex", tScore.Sex);
                            xmlWriter.WriteAttributeString("Score", tScore.Score.ToString());
                            xmlWriter.WriteAttributeString("Value", tScore.Value.ToString());
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }

                    if (Descriptions.Count > 0)
                    {
                        xmlWriter.WriteStartElement("DGroup");
                        foreach (Description description in Descriptions)
                        {
                            xmlWriter.WriteStartElement("Description");
                            xmlWriter.WriteAttributeString("TScore", GetNumberRange(description.MinTScore, description.MaxTScore));
                            xmlWriter.WriteAttributeString("Mark", description.Mark);
                            xmlWriter.WriteString(description.Text);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// 获取T分数
                /// </summary>
                /// <param name="sex">性别</param>
                /// <returns>返回T分数</returns>
                public int GetTScore(string sex)
                {
                    // The raw score is truncated to int and compared exactly, and Sex is compared
                    // case-sensitively. Example: a raw score of 23 with sex "M" finds the row
                    // Sex=M, Score=23 and returns its Value. With no matching row the result is 0.
                    TScore tScore = TScores.FirstOrDefault(p => p.Sex.Equals(sex) && p.Score == (int)GetScore());
                    return tScore == null ? 0 : tScore.Value;
                }

                /// <summary>
                /// 分数转换表
                /// </summary>
                public class TScore
                {
                    public string Sex { get; set; }

                    public int Score { get; set; }

                    public int Value { get; set; }

                    /// <summary>
                    /// If parsing fails, the earlier value is kept.
                    /// </summary>
                    public void ParseScore(string score)
                    { int tScore; if (int.TryParse(score, out tScore)) this.Score = tScore; }

                    public void ParseValue(string score)
                    { int tScore; if (int.TryParse(score, out tScore)) this.Value = tScore; }
                }

                public class Description
                {
                    /// <summary>
                    /// Backing fields are used because ParseNumberRange takes the bounds by ref,
                    /// and C# cannot pass a property by ref.
                    /// </summary>
                    private int _MinTScore;

                    public int MinTScore
                    {
                        get { return _MinTScore; }
                        set { _MinTScore = value; }
                    }

                    private int _MaxTScore;

                    public int MaxTScore
                    {
                        get { return _MaxTScore; }
                        set { _MaxTScore = value; }
                    }

                    public string Mark { get; set; }

                    public string Text { get; set; }

                    /// <summary>
                    /// Fills both bounds in place from the range text taken from the TScore
                    /// attribute.
                    /// </summary>
                    public void ParseScoreRange(string range)
                    { ParseNumberRange(range, ref _MinTScore, ref _MaxTScore); }
                }
            }

            public class Level : LevelInfo
            {
            }
        }
    }
}
