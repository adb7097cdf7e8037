/*
 * Registers a test with code PANSS from the embedded TestPanss.xml resource and supplies its
 * report, answer window, editor and XML-loaded assessment. Each Score reads its Type, an optional
 * comma-separated Include1 list and a Group of T rows that map raw scores to T scores and
 * percentiles. SummaryScore reads pairs of TDescription ranges and messages. A Score's raw value
 * is the sum over questions matching its IncludeIds prefixes minus those matching Include, and
 * GetTScore and GetPercent look that value up in the T rows. GetClinical counts high-rated items
 * to pick one of four subtype labels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Linq;
using Common;
using Data.DataModel;
using Symptom.Views.Scales;
using DevExpress.Utils;
using System.Windows.Forms;
using Common.TestQuestion;
using Symptom;
using Common.Questions.Attributes;
using Symptom.Reports;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestPanss), "Symptom.Resources.TestPanss.xml")]
    public class TestPanss : TestBase
    {

        public override string TestCode
        {
            get { return "PANSS"; }
        }

        public override IReport NewReport()
        {
            return new PanssReport();
        }

        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// An MDI child captioned CategoryName is activated rather than a second editor being
        /// opened.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent }.Show();
        }

        public override ITestWindow TestWindow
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

            /// <summary>
            /// Uses the first Score that has a non-empty Include list, and returns an empty string
            /// when there is none. It counts answers rated 4 or more among questions whose full
            /// InternalId is in that score's IncludeIds (positive) and in its Include list
            /// (negative). Three or more on one side only picks that side's label, three or more on
            /// both picks the mixed label, and fewer than three on both picks the last label. For
            /// example, positive 4 and negative 2 give the first label.
            /// </summary>
            public string GetClinical()
            {
                var score = Scores.FirstOrDefault(p => (p as Score).Include.Length > 0) as Score;
                if (score == null)
                    return string.Empty;
                var positive = Result.Count(p => score.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.Score >= 4);
                var negative = Result.Count(p => score.Include.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.Score >= 4);
                if (positive >= 3 && negative < 3)
                    return "阳性亚型";
                else if (positive < 3 && negative >= 3)
                    return "阴性亚型";
                else if (positive >= 3 && negative >= 3)
                    return "混合型";
                else
                    return "非阳非阴型";
            }

            public class SummaryScore : SummaryScoreInfo
            {
                public SummaryScore()
                {
                    // Created here so OnReadSubContent can append without a null check, and a
                    // summary with no TDescription elements writes nothing.
                    Descriptions = new List<TDescription>();
                }

                public override double GetTotalScore()
                {
                    // Same two-character prefix match as Score.GetScore, but with no Include items
                    // subtracted.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public List<TDescription> Descriptions { get; private set; }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Reads to the end of the supplied reader and collects every TDescription
                    // element at any depth, skipping all other elements. A missing TRange or
                    // Message attribute comes through as null.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("TDescription", StringComparison.OrdinalIgnoreCase))
                        {
                            Descriptions.Add(new TDescription { TRange = xmlReader.GetAttribute("TRange"), Message = xmlReader.GetAttribute("Message") });
                        }
                    }
                }

                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    foreach (var des in Descriptions)
                    {
                        xmlWriter.WriteStartElement("TDescription");
                        xmlWriter.WriteAttributeString("TRange", des.TRange);
                        xmlWriter.WriteAttributeString("Message", des.Message);
                        xmlWriter.WriteEndElement();
                    }
                }

                public class TDescription
                {
                    public string TRange { get; set; }
                    public string Message { get; set; }
                }

            }

            public class Score : ScoreInfo
            {
                public Score()
                {
                    TScores = new List<T>();
                }

                /// <summary>
                /// Cached raw score; GetScore fills it while it is still 0 and returns it unchanged
                /// afterward.
                /// </summary>
                double score;

                public string Type { get; set; }

                /// <summary>
                /// Question-id prefixes whose scores are subtracted in GetScore and that
                /// GetClinical counts as negative items. It is an empty array when Include1 is
                /// absent and null until attributes are read, so GetScore needs a score loaded from
                /// XML.
                /// </summary>
                public string[] Include { get; set; }

                public List<T> TScores { get; private set; }

                public override double GetScore()
                {
                    // Example: IncludeIds {"ab","cd"} and Include {"cd"}, with answers scored 3
                    // under ab and 2 under cd, give 5 − 2 = 3.
                    if (score == 0)
                    {
                        score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                            .Sum(p => p.QuestionChoseEntity.Score);
                        if (Include.Length > 0)
                        {
                            var minusScore = Assessment.Result.Where(p => Include.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                            .Sum(p => p.QuestionChoseEntity.Score);
                            score -= minusScore;
                        }
                    }
                    return score;
                }

                public int GetTScore()
                {
                    // Takes the largest TScore among rows whose Score is at or below the raw
                    // score. With rows (Score, TScore, Percent) of (10,40,15), (20,50,50) and
                    // (30,60,85), a raw score of 24 gives 50. If no row qualifies, Max on the
                    // empty sequence throws InvalidOperationException.
                    return TScores.Where(p => p.Score <= GetScore()).Max(p => p.TScore);
                }

                public int GetPercent()
                {
                    // Percent is maximized separately from TScore over the same qualifying rows,
                    // so the example above gives 50 here as well.
                    return TScores.Where(p => p.Score <= GetScore()).Max(p => p.Percent);
                }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    Type = xmlReader.GetAttribute("Type");
                    // The Include1 attribute holds comma-separated prefixes with no trimming, so
                    // "ab, cd" yields "ab" and " cd".
                    var include = xmlReader.GetAttribute("Include1");
                    if (!string.IsNullOrWhiteSpace(include))
                    {
                        Include = include.Split(',');
                    }
                    else
                    {
                        Include = new string[] { };
                    }

                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Type", Type);
                    // Include1 is written only for a non-empty list, and a missing attribute reads
                    // back as an empty array, so the value survives a round trip; {"ab","cd"} is
                    // written as "ab,cd".
                    if (Include.Length > 0)
                    {
                        var sb = new StringBuilder();
                        for (int i = 0; i < Include.Length; i++)
                        {
                            sb.Append(Include[i] + (i == Include.Length - 1 ? "" : ","));
                        }
                        xmlWriter.WriteAttributeString("Include1", sb.ToString());
                    }
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Only Group elements are handled. Each Group's T rows are read through a
                    // subtree reader, so LoadTScores stays inside that Group.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScores(xmlReader.ReadSubtree());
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
                            var t = new T();
                            // UnSerial parses Score, TScore and Percent and leaves 0 for a missing
                            // or non-numeric attribute.
                            t.UnSerial(xmlReader.GetAttribute("Score"), xmlReader.GetAttribute("TScore"), xmlReader.GetAttribute("Percent"));
                            TScores.Add(t);
                        }
                    }
                }

                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    // All rows are written inside one Group element, even when TScores is empty,
                    // which is the shape OnReadSubContent reads back.
                    xmlWriter.WriteStartElement("Group");
                    foreach (var t in TScores)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Score", t.Score.ToString());
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());
                        xmlWriter.WriteAttributeString("Percent", t.Percent.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                public class T
                {
                    int _Score;

                    public int Score
                    {
                        get { return _Score; }
                        set { _Score = value; }
                    }
                    int _TScore;

                    public int TScore
                    {
                        get { return _TScore; }
                        set { _TScore = value; }
                    }

                    int _Percent;

                    public int Percent
                    {
                        get { return _Percent; }
                        set { _Percent = value; }
                    }

                    public void UnSerial(string score, string tScore, string percent)
                    {
                        // TryParse writes straight into the backing fields and sets each one to 0
                        // when parsing fails, so a bad value never throws.
                        int.TryParse(score, out _Score);
                        int.TryParse(tScore, out _TScore);
                        int.TryParse(percent, out _Percent);
                    }
                }


            }

            public class Level : LevelInfo
            {

            }

        }

    }

}
