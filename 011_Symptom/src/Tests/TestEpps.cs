/*
 * Plugs a test type coded "EPPS" into the shared TestBase framework, supplying its report, answer
 * window and editor window, and reading its assessment from XML. The assessment builds three parts
 * through factory overrides. The first is a per-scale score that sums chosen answers whose item
 * number matches the scale name and maps that sum to a percent value by education band. The second
 * is a summary score that totals answers by two-character id prefix and counts consistency pairs,
 * and the third is an empty level type. Each score part reads its extra XML in OnReadSubContent
 * and writes the same element layout back in OnWriteSubContent. Scoring reads Assessment.Result,
 * so answers must be in place before scores or percent values are requested, because a positive
 * per-scale sum is cached once computed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;
using Common.Dictionary;
using Symptom.Views;
using Symptom.Views.Scales;
using System.Windows.Forms;

namespace Symptom.Tests
{

    /// <summary>
    /// The attribute names this type and a resource name; the overrides below give the test its
    /// code, report, assessment model and UI.
    /// </summary>
    [TestAttribute(typeof(TestEpps), "Symptom.Resources.TestEPPS.xml")]
    public class TestEpps : TestBase
    {
        public override string TestCode
        {
            get { return "EPPS"; }
        }

        public override IReport NewReport()
        {
            return new EppsReport();
        }

        /// <summary>
        /// Returns an EppsAssessment, so callers get the EPPS score types defined below, filled
        /// from the given reader.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            EppsAssessment assessment = new EppsAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child whose caption equals CategoryName, bringing it to the front
            // instead of opening a second editor; the comparison is exact and case-sensitive.
            foreach (Form childForm in mdiParent.MdiChildren)
            {
                if (childForm.Text.Equals(this.CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            }

            // The new form is titled CategoryName so the scan above finds it on the next call.
            EditAssessmentFactor editAssessmentForm = new EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            editAssessmentForm.Show();
        }

        /// <summary>
        /// Returns a fresh DefaultAnswer on every read, so a caller should keep the instance it
        /// gets.
        /// </summary>
        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

        /// <summary>
        /// Assessment model whose three factory overrides return the EPPS score, summary score and
        /// level types nested inside it.
        /// </summary>
        public class EppsAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new EppsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new EppsSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new EppsLevel();
            }

            /// <summary>
            /// Summary score that totals answers by id prefix and carries a consistency check read
            /// from its own XML.
            /// </summary>
            public class EppsSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// Created in the constructor with this instance as owner, so the consistency check
                /// can reach Assessment.Result.
                /// </summary>
                public ConsistencyInfo Consistency { get; private set; }

                public EppsSummaryScoreInfo()
                {
                    Consistency = new ConsistencyInfo(this);
                }

                /// <summary>
                /// Sums the Score of every answer whose question InternalId starts with a
                /// two-character prefix listed in IncludeIds; with IncludeIds holding "AB", answers
                /// "AB01" scoring 1 and "AB07" scoring 2 give 3, while "CD02" is ignored. Every
                /// InternalId needs at least two characters for Substring(0, 2).
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Scans every element under the summary score and acts only on Consistency, taking
                /// its Name and Title attributes before handing its children to ReadConsistency;
                /// other elements are skipped.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Consistency", StringComparison.OrdinalIgnoreCase))
                        {
                            Consistency.Name = xmlReader.GetAttribute("Name");
                            Consistency.Title = xmlReader.GetAttribute("Title");
                            ReadConsistency(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Inside Consistency each Item is one question pair (ItemA, ItemB), while a Result
                /// element goes to ReadResults through a subtree reader; since that reader advances
                /// the shared reader, the Item elements nested in Result are read as results and
                /// never added as pairs.
                /// </summary>
                private void ReadConsistency(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Item", StringComparison.OrdinalIgnoreCase))
                        {
                            Consistency.Items.Add(new ConsistencyInfo.Item
                            {
                                ItemA = xmlReader.GetAttribute("ItemA"),
                                ItemB = xmlReader.GetAttribute("ItemB")
                            });
                        }
                        else if (xmlReader.LocalName.Equals("Result", StringComparison.OrdinalIgnoreCase))
                        {
                            ReadResults(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Each Item here becomes a Result holding an OKCount range and a Value string,
                /// appended in document order.
                /// </summary>
                private void ReadResults(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Item", StringComparison.OrdinalIgnoreCase))
                        {
                            ConsistencyInfo.Result result = new ConsistencyInfo.Result();
                            // OKCount must be present because ParseCount splits the string
                            // directly; "3~5" sets the minimum to 3 and the maximum to 5.
                            result.ParseCount(xmlReader.GetAttribute("OKCount"));
                            result.Value = xmlReader.GetAttribute("Value");

                            Consistency.Results.Add(result);
                        }
                    }
                }

                /// <summary>
                /// Writes the layout the readers expect: one Consistency element with Name and
                /// Title, its pair Items, then a single Result element with one Item per range. The
                /// two closing calls end Result and then Consistency, so they must stay matched to
                /// the start calls. A Result element is written even when Results is empty.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Consistency");
                    xmlWriter.WriteAttributeString("Name", Consistency.Name);
                    xmlWriter.WriteAttributeString("Title", Consistency.Title);
                    foreach (ConsistencyInfo.Item item in Consistency.Items)
                    {
                        xmlWriter.WriteStartElement("Item");
                        xmlWriter.WriteAttributeString("ItemA", item.ItemA);
                        xmlWriter.WriteAttributeString("ItemB", item.ItemB);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteStartElement("Result");
                    foreach (ConsistencyInfo.Result result in Consistency.Results)
                    {
                        xmlWriter.WriteStartElement("Item");
                        xmlWriter.WriteAttributeString("OKCount",
                                                       GetNumberRange(result.MinOKCount, result.MaxOKCount));
                        xmlWriter.WriteAttributeString("Value", result.Value);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
                }


                /// <summary>
                /// Holds the question pairs and the range table for the consistency check, and
                /// keeps the owning summary score so it can look up answers.
                /// </summary>
                public class ConsistencyInfo
                {
                    public SummaryScoreInfo SummaryScore { get; private set; }

                    public string Name { get; set; }

                    public string Title { get; set; }

                    public List<Item> Items { get; private set; }

                    public List<Result> Results { get; private set; }

                    public ConsistencyInfo(SummaryScoreInfo summaryScoreInfo)
                    {
                        SummaryScore = summaryScoreInfo;
                        Items = new List<Item>();
                        Results = new List<Result>();
                    }

                    /// <summary>
                    /// Counts question pairs answered with the same choice. For each pair it takes
                    /// the first answer whose InternalId equals ItemA and the first whose
                    /// InternalId equals ItemB, and a pair with either side unanswered adds
                    /// nothing. With three pairs of which two share a ChoseItem, the value is 2.
                    /// </summary>
                    public int GetConsistencyValue()
                    {
                        int value = 0;
                        foreach (var item in Items)
                        {
                            TestResult result1 = SummaryScore.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(item.ItemA));
                            TestResult result2 = SummaryScore.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(item.ItemB));
                            if (result1 != null && result2 != null)
                            {
                                if (result1.QuestionChoseEntity.ChoseItem.Equals(result2.QuestionChoseEntity.ChoseItem))
                                {
                                    value++;
                                }
                            }
                        }
                        return value;
                    }

                    public class Item
                    {
                        public string ItemA { get; set; }
                        public string ItemB { get; set; }
                    }

                    /// <summary>
                    /// One row of the consistency table, pairing an OKCount range (MinOKCount to
                    /// MaxOKCount) with a text Value.
                    /// </summary>
                    public class Result
                    {
                        private int _MaxOKCount;

                        private int _MinOKCount;

                        public int MinOKCount
                        {
                            get { return _MinOKCount; }
                            set { _MinOKCount = value; }
                        }

                        public int MaxOKCount
                        {
                            get { return _MaxOKCount; }
                            set { _MaxOKCount = value; }
                        }

                        /// <summary>
                        /// Splits on '~' and uses only the first two parts. With fewer than two
                        /// parts the range stays as it was (0 and 0 for a new Result), and a part
                        /// that is not an integer sets its bound to 0, because TryParse writes 0 on
                        /// failure.
                        /// </summary>
                        internal void ParseCount(string range)
                        {
                            var keys = range.Split(new[] { '~' });
                            if (keys.Length < 2) return;
                            Int32.TryParse(keys[0], out _MinOKCount);
                            Int32.TryParse(keys[1], out _MaxOKCount);
                        }

                        public string Value { get; set; }
                    }
                }
            }

            public class EppsScore : ScoreInfo
            {
                /// <summary>
                /// Cache for GetScore; only a positive sum is kept, so a score of zero is
                /// recomputed on every call.
                /// </summary>
                private double score;

                public EppsScore()
                {
                    Percents = new List<Percent>();
                    Description = new Descriptor();
                }

                public Descriptor Description { get; private set; }

                public List<Percent> Percents { get; private set; }

                /// <summary>
                /// Sums the Score of answers whose trimmed ItemNo equals this scale's Name exactly;
                /// three matching answers scoring 1, 0 and 1 give 2, which is then cached. An early
                /// positive result is never refreshed, so this should run only after all answers
                /// are recorded.
                /// </summary>
                public override double GetScore()
                {
                    if (score > 0)
                    {
                        return score;
                    }
                    return score = Assessment.Result.Where(p => p.QuestionChoseEntity.ItemNo.Trim().Equals(Name)).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Maps the patient's education to a Percents Type code and returns the Value of
                /// the first Percent with that Type whose MinScore to MaxScore range holds the
                /// score, both ends inclusive; with no match the result is 0.
                /// </summary>
                public double GetPercentValue(Patient patient)
                {
                    double result = 0;
                    // The four listed education labels map to codes 1 to 3, the last two both to
                    // 3, and any other label falls through to code 4.
                    var keys = new Dictionary<string, string>
                    {
                        {"初中生","1"},
                        {"高中生","2"},
                        {"大专","3"},
                        {"大本","3"}
                    };

                    // ValueAsString of the matched education entry is the label compared against
                    // the table above.
                    var education = EducationKeys.Instance.FindByKey(patient.Education).
                        ValueAsString;
                    if (keys.ContainsKey(education))
                        education = keys[education];
                    else
                        education = "4";

                    // With a score of 14, education code "3" and a Percent of Type "3", range 10
                    // to 15 and Value 60, the result is 60; if ranges of the same Type overlap,
                    // the one listed first wins.
                    var percent = Percents.FirstOrDefault(p => p.Type.Equals(education) && GetScore() >= p.MinScore && GetScore() <= p.MaxScore);
                    return percent == null ? result : percent.Value;
                }

                /// <summary>
                /// Both thresholds are inclusive, so with MajorMin 70 a percent of exactly 70
                /// counts as major; IsSecondary applies SecondaryMin the same way, and nothing here
                /// requires SecondaryMin to be below MajorMin.
                /// </summary>
                public bool IsMajor(double percent)
                {
                    return percent >= Description.MajorMin;
                }

                public bool IsSecondary(double percent)
                {
                    return percent >= Description.SecondaryMin;
                }

                /// <summary>
                /// Reads Description (two integer thresholds, then its text content) and Percents,
                /// whose children go to ReadPercents through a subtree reader; unknown elements are
                /// skipped.
                /// </summary>
                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // Attributes are read before ReadString because ReadString moves the
                            // reader off the start tag, after which GetAttribute no longer sees
                            // them.
                            Description.ParseMajorMin(xmlReader.GetAttribute("MajorMin"));
                            Description.ParseSecondaryMin(xmlReader.GetAttribute("SecondaryMin"));

                            Description.Text = xmlReader.ReadString();
                        }
                        else if (xmlReader.LocalName.Equals("Percents", StringComparison.OrdinalIgnoreCase))
                        {
                            ReadPercents(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Each Percent element supplies a Score range, a Value and an education Type code;
                /// entries keep document order, which decides the first match in GetPercentValue.
                /// </summary>
                private void ReadPercents(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            Percent percent = new Percent();
                            // Score must be present, since ParseScore splits the string without a
                            // null check.
                            percent.ParseScore(xmlReader.GetAttribute("Score"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            percent.Type = xmlReader.GetAttribute("Type");

                            Percents.Add(percent);
                        }
                    }
                }

                /// <summary>
                /// Mirrors OnReadSubContent: a Description with both thresholds and its text, then
                /// Percents with one Percent per entry, its range written through GetNumberRange.
                /// </summary>
                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteAttributeString("MajorMin", Description.MajorMin.ToString());
                    xmlWriter.WriteAttributeString("SecondaryMin", Description.SecondaryMin.ToString());
                    xmlWriter.WriteString(Description.Text);
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Percents");
                    foreach (Percent percent in Percents)
                    {
                        xmlWriter.WriteStartElement("Percent");
                        xmlWriter.WriteAttributeString("Score", GetNumberRange(percent.MinScore, percent.MaxScore));
                        xmlWriter.WriteAttributeString("Value", percent.Value.ToString());
                        xmlWriter.WriteAttributeString("Type", percent.Type);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// MajorMin and SecondaryMin are the cut-offs used by IsMajor and IsSecondary, and
                /// Text is the description body.
                /// </summary>
                public class Descriptor
                {
                    private int _SecondaryMin;

                    private int _MajorMin;

                    public int MajorMin
                    {
                        get { return _MajorMin; }
                        set { _MajorMin = value; }
                    }

                    public int SecondaryMin
                    {
                        get { return _SecondaryMin; }
                        set { _SecondaryMin = value; }
                    }

                    public string Text { get; set; }

                    /// <summary>
                    /// A missing or non-integer attribute leaves the threshold at 0, since TryParse
                    /// writes 0 on failure; with 0, every non-negative percent passes.
                    /// </summary>
                    internal void ParseMajorMin(string majorMin)
                    {
                        Int32.TryParse(majorMin, out _MajorMin);
                    }

                    internal void ParseSecondaryMin(string saecondaryMin)
                    {
                        Int32.TryParse(saecondaryMin, out _SecondaryMin);
                    }
                }

                /// <summary>
                /// One lookup row: a raw-score range, the percent Value returned for it and the
                /// education Type it applies to.
                /// </summary>
                public class Percent
                {
                    public Percent()
                    {
                    }

                    private double _Value;

                    private double _MaxScore;

                    private double _MinScore;

                    public double MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }

                    public double MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }

                    public double Value
                    {
                        get { return _Value; }
                        set { _Value = value; }
                    }

                    public string Type { get; set; }

                    /// <summary>
                    /// Same '~' split as ParseCount but parsing doubles; "10~15" gives MinScore 10
                    /// and MaxScore 15, and fewer than two parts leaves both unchanged.
                    /// </summary>
                    internal void ParseScore(string range)
                    {
                        var keys = range.Split(new[] { '~' });
                        if (keys.Length < 2) return;
                        Double.TryParse(keys[0], out _MinScore);
                        Double.TryParse(keys[1], out _MaxScore);
                    }

                    /// <summary>
                    /// A value that fails to parse becomes 0.
                    /// </summary>
                    internal void ParsePercent(string percent)
                    {
                        Double.TryParse(percent, out _Value);
                    }
                }
            }

            /// <summary>
            /// Adds nothing to LevelInfo; CreateLevel returns it as the EPPS level type.
            /// </summary>
            public class EppsLevel : LevelInfo
            {
            }
        }
    }
}
