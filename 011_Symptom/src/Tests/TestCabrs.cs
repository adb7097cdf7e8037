/*
 * Defines the CABRS test. It supplies the test code, report, answer window and assessment editor,
 * and loads a CabrsAssessment from XML. The assessment builds a CABRS score, summary score and
 * level label through its factory overrides. Both score classes total answer scores for questions
 * whose InternalId starts with a listed two-character prefix. Each also reads and writes its own
 * nested From lookup table. The summary score maps a total to a value through inclusive score
 * ranges, while the score maps an exact score at an exact age to a standard value; both return 0
 * when nothing matches.
 */
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Views;
using Symptom.Views.Scales;
using Symptom.Reports;
using System.Windows.Forms;
using System.Linq;
using System;
using System.Collections.Generic;
// ReSharper disable PossibleNullReferenceException

namespace Symptom.Tests
{
    [Test(typeof (TestCabrs), "Symptom.Resources.TestCabrs.xml")]
    public class TestCabrs : TestBase
    {
        public override string TestCode
        {
            get { return "CABRS"; }
        }

        public override IReport NewReport()
        {
            return new CabrsReport();
        }

        /// <summary>
        /// Returns a fresh CabrsAssessment filled by its own ReadFromXml from the caller's reader.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var assessment = new CabrsAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Looks for an open MDI child whose caption equals CategoryName. The new form below
            // gets that same caption, so a second call activates the existing editor instead of
            // opening another.
            foreach (var childForm in mdiParent.MdiChildren)
            {
                if (childForm.Text.Equals(CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            }
            var form = new EditAssessmentFactor {Text = CategoryName, MdiParent = mdiParent};
            form.Show();
        }

        public override ITestWindow TestWindow
        {
            // A new SkipAgeAnswer is created on every read of this property, so a caller that
            // needs one window throughout should keep the instance.
            get { return new SkipAgeAnswer(); }
        }

        public class CabrsAssessment : AssessmentInfo
        {
            /// <summary>
            /// These three factory overrides supply the CABRS score, summary score and level
            /// objects in place of the base AssessmentInfo types.
            /// </summary>
            protected override ScoreInfo CreateScore()
            {
                return new CabrsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new CabrsSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new CabrsLevel();
            }

            public class CabrsSummaryScoreInfo : SummaryScoreInfo
            {
                public CabrsSummaryScoreInfo()
                {
                    Froms = new List<From>();
                }

                /// <summary>
                /// Sums the Score of each result whose question InternalId begins with one of the
                /// IncludeIds prefixes. Only the first two characters are compared, so an id such
                /// as "A107" counts under prefix "A1". With no matching results the sum is 0.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public List<From> Froms { get; private set; }

                /// <summary>
                /// Reads every element, but keeps only From elements, each named by its lower-case
                /// "value" attribute. Its Adq children are read through ReadSubtree, which advances
                /// this same reader, so this loop does not see them again.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("From", StringComparison.OrdinalIgnoreCase))
                        {
                            var from = new From {FromName = xmlReader.GetAttribute("value")};
                            from.LoadAdqs(xmlReader.ReadSubtree());
                            Froms.Add(from);
                        }
                    }
                }

                /// <summary>
                /// Writes the same shape that OnReadSubContent reads: From with "value", then Adq
                /// children whose Score is "min~max" so ParseScoreRange can split it back.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    foreach (var from in Froms)
                    {
                        xmlWriter.WriteStartElement("From");
                        xmlWriter.WriteAttributeString("value", from.FromName);
                        foreach (var adq in from.Adqs)
                        {
                            xmlWriter.WriteStartElement("Adq");
                            xmlWriter.WriteAttributeString("Score", string.Format("{0}~{1}", adq.MinScore, adq.MaxScore));
                            xmlWriter.WriteAttributeString("Value", adq.AdqValue.ToString());
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// Finds a From with an exact, case-sensitive name and returns the AdqValue of its
                /// first range holding score, with both bounds inclusive. Example: with Adqs 0~10 →
                /// 1 and 11~20 → 2, a score of 10 gives 1 and 11 gives 2. A later From with the
                /// same name is still searched if the first has no matching range. When nothing
                /// matches the result is 0.
                /// </summary>
                public double GetStandardScore(string from, double score)
                {
                    foreach (var fromMember in Froms)
                    {
                        if (fromMember.FromName.Equals(from))
                        {
                            foreach (var adq in fromMember.Adqs)
                            {
                                if (score >= adq.MinScore && score <= adq.MaxScore)
                                {
                                    return adq.AdqValue;
                                }
                            }
                        }
                    }
                    return 0;
                }

                public class From
                {
                    public From()
                    {
                        Adqs = new List<Adq>();
                    }
                    public string FromName { get; set; }
                    public List<Adq> Adqs { get; private set; }

                    /// <summary>
                    /// Reads Adq elements from the From subtree in document order, so the order of
                    /// ranges in the XML is the order GetStandardScore tries them.
                    /// </summary>
                    internal void LoadAdqs(XmlReader xmlReader)
                    {
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;
                            if (xmlReader.LocalName.Equals("Adq", StringComparison.OrdinalIgnoreCase))
                            {
                                var adq = new Adq();
                                adq.ParseScoreRange(xmlReader.GetAttribute("Score"));
                                adq.ParseAdq(xmlReader.GetAttribute("Value"));
                                Adqs.Add(adq);
                            }
                        }
                    }
                }

                /// <summary>
                /// One inclusive integer score range and the value it maps to.
                /// </summary>
                public class Adq
                {
                    public int MinScore { get; set; }
                    public int MaxScore { get; set; }
                    public int AdqValue { get; set; }

                    /// <summary>
                    /// Splits "min~max" at '~' and parses each part as a double before casting to
                    /// int, so fractions are cut off: "10.8~20.2" becomes 10 and 20. A part that
                    /// fails to parse leaves 0.
                    /// </summary>
                    public void ParseScoreRange(string score)
                    {
                        var scores = score.Split('~');
                        double minScore;
                        double.TryParse(scores[0], out minScore);
                        double maxScore;
                        double.TryParse(scores[1], out maxScore);
                        MinScore = (int)minScore;
                        MaxScore = (int) maxScore;
                    }

                    /// <summary>
                    /// An unparsable Value leaves AdqValue at 0.
                    /// </summary>
                    public void ParseAdq(string value)
                    {
                        int adq;
                        int.TryParse(value, out adq);
                        AdqValue = adq;
                    }
                }
            }

            public class CabrsScore : ScoreInfo
            {
                public CabrsScore()
                {
                    Froms = new List<From>();
                }
                public List<From> Froms { get; private set; }
                /// <summary>
                /// Second group of two-character prefixes, taken from the Score element's Include2
                /// attribute; null when that attribute is absent or blank.
                /// </summary>
                public string[] Include2 { get; private set; }

                public override double GetScore()
                {
                    // Raw sum over the IncludeIds prefixes, built the same way as the summary
                    // total.
                    double score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    if (Include2 != null)
                    {
                        // For the Include2 group, the result adds what
                        // Question.GetQuestionTotalScore returns for those prefixes, minus the raw
                        // sum of their answers, rather than the raw sum itself. Example: if that
                        // call gives 12 and the group's answers sum to 5, then 7 is added. A
                        // prefix listed in both IncludeIds and Include2 contributes to both parts.
                        var score2 = Assessment.Result.Where(p => Include2.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                        // When the second group has no answers, nothing is added for it, so an
                        // unanswered group adds nothing. Answers that all scored zero still count.
                        if(Assessment.Result.Any(p => Include2.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))))
                        {
                            int question2Score = Question.GetQuestionTotalScore(Include2);
                            score += (question2Score - score2);
                        }
                    }
                    return score;
                }

                /// <summary>
                /// Needs three exact matches: the From name (case-sensitive), an AgeValue equal to
                /// age, and a TestScore equal to score. Because TestScore is an int, 23.0 matches
                /// 23 while 23.5 matches nothing. The first matching entry wins. With no match the
                /// result is 0, which a caller can't tell apart from a table value of 0.
                /// </summary>
                public double GetStandardScore(string from, int age, double score)
                {
                    foreach (var fromMember in Froms)
                    {
                        if (fromMember.FromName.Equals(from))
                        {
                            foreach (var standard in fromMember.Ages)
                            {
                                if (standard.AgeValue == age)
                                {
                                    foreach (var item in standard.StandardConverters)
                                    {
                                        if (item.TestScore == score)
                                        {
                                            return item.StandardValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return 0;
                }

                /// <summary>
                /// The Score element's Include2 attribute sets Include2, and each From's Age
                /// children are read through ReadSubtree so this loop skips past them.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Score", StringComparison.OrdinalIgnoreCase))
                        {
                            string include2 = xmlReader.GetAttribute("Include2");
                            if(!string.IsNullOrWhiteSpace(include2))
                            {
                                // The parts are not trimmed, so the attribute must list prefixes
                                // as "A1,B2" with no spaces; " B2" would never equal a
                                // two-character InternalId prefix.
                                Include2 = include2.Split(',');    
                            }
                        }
                        else if (xmlReader.LocalName.Equals("From", StringComparison.OrdinalIgnoreCase))
                        {
                            var from = new From {FromName = xmlReader.GetAttribute("value")};
                            from.LoadAges(xmlReader.ReadSubtree());
                            Froms.Add(from);
                        }
                    }
                }

                /// <summary>
                /// Writes nested From/Age/StandardConverter elements using the attribute names that
                /// LoadAges and LoadStardands read back.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    foreach (var fromMember in Froms)
                    {
                        xmlWriter.WriteStartElement("From");
                        xmlWriter.WriteAttributeString("value", fromMember.FromName);
                        foreach (var age in fromMember.Ages)
                        {
                            xmlWriter.WriteStartElement("Age");
                            xmlWriter.WriteAttributeString("value", age.AgeValue.ToString());
                            foreach (var standard in age.StandardConverters)
                            {
                                xmlWriter.WriteStartElement("StandardConverter");
                                xmlWriter.WriteAttributeString("Score", standard.TestScore.ToString());
                                xmlWriter.WriteAttributeString("Value", standard.StandardValue.ToString());
                                xmlWriter.WriteEndElement();
                            }
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }

                public class From
                {
                    public From()
                    {
                        Ages = new List<Age>();
                    }
                    public string FromName { get; set; }
                    public List<Age> Ages { get; private set; }

                    /// <summary>
                    /// Each Age element's own subtree goes to LoadStardands, so its converters stay
                    /// attached to that age.
                    /// </summary>
                    internal void LoadAges(XmlReader xmlReader)
                    {
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;
                            if (xmlReader.LocalName.Equals("Age", StringComparison.OrdinalIgnoreCase))
                            {
                                var age = new Age();
                                age.ParseAge(xmlReader.GetAttribute("value"));
                                age.LoadStardands(xmlReader.ReadSubtree());
                                Ages.Add(age);
                            }
                        }
                    }
                }

                /// <summary>
                /// Conversion table for one exact age within a From.
                /// </summary>
                public class Age
                {
                    public Age()
                    {
                        StandardConverters = new List<StandardConverter>();
                    }
                    /// <summary>
                    /// The backing field exists because ParseAge passes it to int.TryParse as an
                    /// out argument, which a property can't be.
                    /// </summary>
                    private int _AgeValue;
                    public int AgeValue
                    {
                        get { return _AgeValue; }
                        set { _AgeValue = value; }
                    }

                    public List<StandardConverter> StandardConverters { get; private set; }

                    public void ParseAge(string age)
                    {
                        // A missing or non-numeric value leaves the age at 0.
                        int.TryParse(age, out _AgeValue);
                    }

                    internal void LoadStardands(XmlReader xmlReader)
                    {
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element)
                                continue;
                            if (xmlReader.LocalName.Equals("StandardConverter", StringComparison.OrdinalIgnoreCase))
                            {
                                var standardConverter = new StandardConverter();
                                standardConverter.ParseStandardScore(xmlReader.GetAttribute("Score"), xmlReader.GetAttribute("Value"));
                                StandardConverters.Add(standardConverter);
                            }
                        }
                    }
                }

                /// <summary>
                /// One exact score-to-standard-value pair for a single age.
                /// </summary>
                public class StandardConverter
                {
                    /// <summary>
                    /// Same reason as in Age: ParseStandardScore writes these fields directly as
                    /// out arguments.
                    /// </summary>
                    private int _StandardValue;
                    private int _TestScore;

                    public int TestScore
                    {
                        get { return _TestScore; }
                        set { _TestScore = value; }
                    }

                    public int StandardValue
                    {
                        get { return _StandardValue; }
                        set { _StandardValue = value; }
                    }

                    public void ParseStandardScore(string score, string standard)
                    {
                        // Each value is parsed on its own, so a failure leaves that field at 0
                        // while the other can still succeed.
                        int.TryParse(score, out _TestScore);
                        int.TryParse(standard, out _StandardValue);
                    }
                }
            }

            public class CabrsLevel : LevelInfo
            {
                /// <summary>
                /// A MaxScore of double.MaxValue marks an open upper end and gives "≥Min". A
                /// MinScore of double.MinValue marks an open lower end and gives "≤Max". Any other
                /// range gives "Min-Max", so 10 and 14 give "10-14". The "0" format rounds each
                /// bound to a whole number.
                /// </summary>
                public override string ToString()
                {
                    if (MaxScore == double.MaxValue)
                        return string.Format("≥{0:0}", MinScore);
                    if (MinScore == double.MinValue)
                        return string.Format("≤{0:0}", MaxScore);
                    return string.Format("{0:0}-{1:0}", MinScore, MaxScore);
                }
            }
        }
    }
}
