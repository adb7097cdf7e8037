/*
 * Defines four questionnaire tests (FAD, FES-CV, FIM, FIVE) on TestBase. Each one supplies its
 * code and report, reads its assessment from XML, opens a single MDI editor per category and hands
 * out an answer window. Each test nests an AssessmentInfo subclass whose factory overrides pick
 * the score, summary and level types it uses. Those scores add up the chosen answer scores of
 * results whose question InternalId prefix is listed in IncludeIds. FES-CV subtracts a second
 * weighted group, and FIVE uses three-character prefixes and maps raw scores to T-scores and
 * descriptions. Any extra per-score settings are read from and written back to XML so they survive
 * a load-save cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using Common.Questions;
using Common.Questions.Attributes;
using Common;
using Symptom.Reports;

namespace Symptom.Tests
{
    /// <summary>
    /// FAD
    /// </summary>
    [Test(typeof(TestFAD), "Symptom.Resources.TestFAD.xml")]
    public class TestFAD : TestBase
    {
        public override string TestCode
        {
            get { return "FAD"; }
        }

        /// <summary>
        /// Each call builds a fresh FADReport; the test keeps no reference to it.
        /// </summary>
        public override IReport NewReport()
        {
            return new FADReport();
        }

        /// <summary>
        /// Creates an empty Assessment and lets ReadFromXml fill it from the reader's current
        /// position, so the returned object works with the nested Score, SummaryScore and Level
        /// types chosen by the overrides below.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment result = new Assessment();
            result.ReadFromXml(xmlReader);
            return result;
        }
        
        /// <summary>
        /// Keeps at most one editor per category under the MDI parent. The window caption acts as
        /// the key, so an existing child whose Text equals CategoryName is activated and the method
        /// returns before a second editor is created.
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            var childForms = mdiParent.MdiChildren;
            foreach (var form in childForms)
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            // The new editor's caption is set to CategoryName, which is what lets the loop above
            // find it on the next call.
            var f = new Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            f.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // A new DefaultAnswer is created on every read of this property, so a caller that
            // needs one window must keep the returned instance.
            get { return new Views.DefaultAnswer(); }
        }

        /// <summary>
        /// For FAD the factory overrides return a plain prefix-sum score and summary and an empty
        /// Level subclass.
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

            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Sums the chosen answer scores of each result whose question InternalId
                    // starts with a two-character prefix listed in IncludeIds. For example,
                    // InternalId "0304" counts when IncludeIds holds "03". If no result matches,
                    // the total is 0.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Backing field for Tag, a free-text value carried through XML; GetScore does not
                /// use it.
                /// </summary>
                private string _Tag;

                public override double GetScore()
                {
                    // Uses the same two-character prefix filter as SummaryScore, so a score and
                    // the total agree when they share the same IncludeIds.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag
                {
                    get { return _Tag; }
                    set { _Tag = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // XmlReader.GetAttribute returns null for a missing attribute, so Tag stays
                    // null when the element has none.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes Tag back so that saving restores what OnReadExendAttributes loaded.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
    }

    /// <summary>
    /// FESCV
    /// </summary>
    [Test(typeof(TestFescv), "Symptom.Resources.TestFescv.xml")]
    public class TestFescv : TestBase
    {
        public override string TestCode
        {
            get { return "FES-CV"; }
        }

        public override IReport NewReport()
        {
            return new FescvReport();
        }

        /// <summary>
        /// Follows the FAD pattern but builds a FescvAssessment, so the weighted FescvScore below
        /// is used.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            FescvAssessment result = new FescvAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        /// <summary>
        /// Uses the same single-editor-per-caption rule as the other tests: an open child titled
        /// CategoryName is reused instead of opening a duplicate.
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            var childForms = mdiParent.MdiChildren;
            foreach (var form in childForms)
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            var f = new Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            f.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Views.DefaultAnswer(); }
        }

        public class FescvAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new FescvScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new FescvSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new FescvLevel();
            }

            public class FescvSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // The total is a plain prefix sum; it does not apply the Const and Const1
                    // offsets that FescvScore adds.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class FescvScore : ScoreInfo
            {
                /// <summary>
                /// _MinRange, _MaxRange, _Const1 and constValue are passed straight to TryParse as
                /// out arguments in OnReadExendAttributes, which is why they are fields behind
                /// their properties.
                /// </summary>
                private int _MinRange;
                private int _MaxRange;
                private double _Const1;

                private double constValue;
                private string[] _Include;
                
                public override double GetScore()
                {
                    // p1 sums the chosen scores of results whose two-character prefix is in
                    // IncludeIds, and p2 does the same for Include1.
                    double p1 = Assessment.Result.Where(
                       p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    double p2 = Assessment.Result.Where(
                        p => Include1.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    // Each group is offset by its prefix count times its constant. Note that the
                    // count is how many prefixes are listed, not how many were answered. Example:
                    // p1 = 6, 3 IncludeIds, Const = 1, p2 = 4, 2 Include1 entries, Const1 = 2
                    // gives 6 + 3 − (4 + 4) = 1.
                    return p1 + IncludeIds.Length * Const - (p2 + Include1.Length * Const1);
                }

                /// <summary>
                /// MinRange and MaxRange are only stored and round-tripped; GetScore does not clamp
                /// its result to them.
                /// </summary>
                public int MinRange
                {
                    get { return _MinRange; }
                    set { _MinRange = value; }
                }

                public int MaxRange
                {
                    get { return _MaxRange; }
                    set { _MaxRange = value; }
                }

                public string[] Include1
                {
                    get { return _Include; }
                    set { _Include = value; }
                }

                public double Const
                {
                    get { return constValue; }
                    set { constValue = value; }
                }

                public double Const1
                {
                    get { return _Const1; }
                    set { _Const1 = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    string tempRange = xmlReader.GetAttribute("Range");
                    // Range is expected as "min~max", e.g. "0~100". A part that int.TryParse
                    // cannot read leaves that bound at 0.
                    string[] tempRanges = tempRange.Split('~');
                    int.TryParse(tempRanges[0], out _MinRange);
                    int.TryParse(tempRanges[1], out _MaxRange);

                    string tempInclude1 = xmlReader.GetAttribute("Include1");
                    // Split does not trim, so an entry written as "03, 04" yields " 04", which
                    // never equals a two-character prefix in GetScore.
                    Include1 = tempInclude1.Split(',');
                    // double.TryParse returns false for null or unreadable text and leaves the
                    // value 0, so a missing Const or Const1 removes that offset.
                    double.TryParse(xmlReader.GetAttribute("Const"), out constValue);
                    double.TryParse(xmlReader.GetAttribute("Const1"), out _Const1);
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    System.Text.StringBuilder include = new System.Text.StringBuilder();
                    // Joins Include1 with commas and no trailing comma, e.g. ["03","04"] gives
                    // "03,04", matching the Split(',') in the reader.
                    for (int i = 0; i < Include1.Length; i++)
                        include.Append(Include1[i] + (i == Include1.Length - 1 ? "" : ","));
                    xmlWriter.WriteAttributeString("Include1", include.ToString());
                    // Writes the same "min~max" form that OnReadExendAttributes splits on '~'.
                    xmlWriter.WriteAttributeString("Range", string.Format("{0}~{1}", MinRange, MaxRange));
                    xmlWriter.WriteAttributeString("Const", Const.ToString());
                    xmlWriter.WriteAttributeString("Const1", Const1.ToString());
                }
            }

            public class FescvLevel:LevelInfo
            {
            }
        }
    }

    /// <summary>
    /// FIM
    /// </summary>
    [Test(typeof(TestFIM), "Symptom.Resources.TestFIM.xml")]
    public class TestFIM : TestBase
    {
        public override string TestCode
        {
            get { return "FIM"; }
        }

        public override IReport NewReport()
        {
            return new FIMReport();
        }

        /// <summary>
        /// FIM reuses the FAD shapes: its Assessment also nests a prefix-sum Score with a Tag and
        /// an empty Level.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment result = new Assessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        /// <summary>
        /// Brings an open editor titled CategoryName to the front, or else opens one with that
        /// caption.
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            var childForms = mdiParent.MdiChildren;
            foreach (var form in childForms)
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            var f = new Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            f.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Views.DefaultAnswer(); }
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
                    // Two-character prefix sum over Assessment.Result, the same as FAD's total.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                private string _Tag;

                public override double GetScore()
                {
                    // Same prefix filter as the FIM total; Tag plays no part in the value.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag
                {
                    get { return _Tag; }
                    set { _Tag = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Stays null when the Tag attribute is absent.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
    }

    /// <summary>
    /// FIVE
    /// </summary>
    [Test(typeof(TestFive), "Symptom.Resources.TestFive.xml")]
    public class TestFive : TestBase
    {
        public override string TestCode
        {
            get { return "FIVE"; }
        }

        public override IReport NewReport()
        {
            return new FiveReport();
        }

        /// <summary>
        /// Builds a FiveAssessment, whose FiveScore adds T-score tables and descriptions to the
        /// plain sum.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            FiveAssessment result = new FiveAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            var childForms = mdiParent.MdiChildren;
            foreach (var form in childForms)
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            var f = new Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            f.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Views.DefaultAnswer(); }
        }

        /// <summary>
        /// Unlike the two-character tests, FIVE scores match on a three-character InternalId
        /// prefix.
        /// </summary>
        public class FiveAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new FiveScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new FiveSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new FiveLevel();
            }

            public string GetRealThing()
            {
                // Looks up the score named "L" regardless of case. The cast assumes entries in
                // Scores are FiveScore instances, which CreateScore above produces. If no such
                // score exists, the result is empty.
                var score = (FiveScore)Scores.FirstOrDefault(p => p.Name.Equals("L", StringComparison.OrdinalIgnoreCase));
                if (score == null) return string.Empty;
                // Picks the first description whose inclusive MinValue..MaxValue range holds the
                // raw score, e.g. a score of 7 matches a description with range 5..9. If none
                // matches, an empty string is returned.
                FiveScore.Description description = score.Descriptions.FirstOrDefault(p => p.MinValue <= score.GetScore() && p.MaxValue >= score.GetScore());
                if (description == null) return string.Empty;
                // Formats the raw score and the matched description's Message into one text line.
                return string.Format("掩饰特征值为{0},{1}", score.GetScore(), description.Message);
            }

            public class FiveSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Three-character prefix filter, e.g. InternalId "A12x" counts when IncludeIds
                    // holds "A12".
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class FiveScore : ScoreInfo
            {
                /// <summary>
                /// Cached raw sum, where 0 means "not computed yet". A true total of 0 is therefore
                /// recomputed on every call, while a nonzero total is returned without reading
                /// Result again.
                /// </summary>
                private double score;

                public List<Group> Groups
                {
                    get;
                    private set;
                }

                public List<Description> Descriptions
                {
                    get;
                    private set;
                }

                /// <summary>
                /// Both lists start empty so that OnReadSubContent and the lookups can add to them
                /// and search them without null checks.
                /// </summary>
                public FiveScore()
                {
                    Groups = new List<Group>();
                    Descriptions = new List<Description>();
                }

                public override double GetScore()
                {
                    if (score == 0)
                        score = Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score);
                    return score;
                }

                public int GetTScore(string sex)
                {
                    // Sex is compared with a case-sensitive Equals against each Group's Sex
                    // attribute. Without a matching group the T-score is 0.
                    Group group = Groups.FirstOrDefault(p => p.Sex.Equals(sex));
                    if (group == null)
                        return 0;
                    // The lookup needs an exact match on the truncated integer score; a raw score
                    // with no TScore row in the group yields 0.
                    TScore tscore = group.TScores.FirstOrDefault(p => p.S == (int)GetScore());
                    if (tscore == null)
                        return 0;
                    return tscore.T;
                }
                
                public Description GetDescription(int tScore)
                {
                    // Bounds are inclusive and the first matching description wins when ranges
                    // overlap. A value inside no range yields null.
                    return Descriptions.FirstOrDefault(p => p.MinValue <= tScore && p.MaxValue >= tScore);
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads through the rest of the reader and acts only on element nodes. Group
                    // elements go to LoadGroup, and Description elements become Description
                    // entries.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadSubtree hands LoadGroup a reader limited to this Group element
                            // and its TScore children.
                            Group group = LoadGroup(xmlReader.ReadSubtree());
                            Groups.Add(group);
                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // Setting ValueRange parses the Value attribute into MinValue and
                            // MaxValue, which are the only stored form of the range.
                            Description description = new Description()
                            {
                                Type = xmlReader.GetAttribute("Type"),
                                ValueRange = xmlReader.GetAttribute("Value"),
                                Message = xmlReader.GetAttribute("Message")
                            };
                            Descriptions.Add(description);
                        }
                    }
                }

                private Group LoadGroup(XmlReader xmlReader)
                {
                    Group group = new Group();
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        // The subtree reader's first element is the Group element itself, so Sex
                        // is read here, before its TScore children.
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            group.Sex = xmlReader.GetAttribute("Sex");
                        }
                        else if (xmlReader.LocalName.Equals("TScore", StringComparison.OrdinalIgnoreCase))
                        {
                            // An S or T attribute that int.TryParse cannot read becomes 0. Each
                            // TScore row is added in document order, and GetTScore takes the first
                            // row whose S matches.
                            int T, S;
                            int.TryParse(xmlReader.GetAttribute("S"), out S);
                            int.TryParse(xmlReader.GetAttribute("T"), out T);
                            group.TScores.Add(new TScore() { S = S, T = T });
                        }
                    }
                    return group;
                }

                /// <summary>
                /// Writes the same layout that OnReadSubContent reads: Group elements with Sex and
                /// nested TScore S/T rows, followed by Description elements.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    foreach (var group in Groups)
                    {
                        xmlWriter.WriteStartElement("Group");
                        xmlWriter.WriteAttributeString("Sex", group.Sex);
                        foreach (var tscore in group.TScores)
                        {
                            xmlWriter.WriteStartElement("TScore");
                            xmlWriter.WriteAttributeString("S", tscore.S.ToString());
                            xmlWriter.WriteAttributeString("T", tscore.T.ToString());
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    foreach (var description in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        // ValueRange is rebuilt from MinValue and MaxValue by
                        // AssessmentInfo.GetNumberRange, so the written text comes from the parsed
                        // bounds rather than the original attribute.
                        xmlWriter.WriteAttributeString("Value", description.ValueRange);
                        xmlWriter.WriteAttributeString("Type", description.Type);
                        xmlWriter.WriteAttributeString("Message", description.Message);
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// Holds one sex-specific table that maps raw scores (S) to T-scores (T).
                /// </summary>
                public class Group
                {
                    public Group()
                    {
                        TScores = new List<TScore>();
                    }
                    public List<TScore> TScores
                    {
                        get;
                        private set;
                    }

                    public string Sex
                    {
                        get;
                        set;
                    }
                }

                /// <summary>
                /// One row of a group table: S is the integer raw score looked up by GetTScore, and
                /// T is the value returned for it.
                /// </summary>
                public class TScore
                {
                    public int S { get; set; }
                    public int T { get; set; }
                }

                /// <summary>
                /// A score band with inclusive bounds and its Type and Message. GetRealThing and
                /// GetDescription match values against MinValue..MaxValue.
                /// </summary>
                public class Description
                {

                    int _MinValue;

                    public int MinValue
                    {
                        get { return _MinValue; }
                        set { _MinValue = value; }
                    }
                    int _MaxValue;

                    public int MaxValue
                    {
                        get { return _MaxValue; }
                        set { _MaxValue = value; }
                    }

                    public string Type { get; set; }
                    public string Message { get; set; }
                    public string ValueRange
                    {
                        get
                        {
                            // The string form is produced from the two stored bounds rather than
                            // kept as text.
                            return AssessmentInfo.GetNumberRange(_MinValue, _MaxValue);
                        }
                        set
                        {
                            // Parses the text straight into the backing fields through ref
                            // arguments, so MinValue and MaxValue change together with it.
                            AssessmentInfo.ParseNumberRange(value, ref _MinValue, ref _MaxValue);
                        }
                    }
                }
            }

            public class FiveLevel:LevelInfo
            {
            }
        }
    }
}
