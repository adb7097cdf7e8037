/*
 * Registers the ICD questionnaire with its embedded XML resource and supplies its report, answer
 * window and assessment model. Each factor score reads two things from its XML element. The first
 * is a list of high or low features with typical and atypical T score ranges. The second is a
 * table mapping sex, age in months and raw score to a T score; both are written back in the same
 * text form. GetTScore turns a cached raw factor score into a T score from that table.
 * GetHighFeature takes one T score per factor, in factor order, and builds a text listing which
 * features each score falls into.
 */
namespace Symptom.Tests
{
    using Common;
    using Common.Questions.Attributes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    [TestAttribute(typeof(TestIcd), "Symptom.Resources.TestICD.xml")]
    public class TestIcd : TestBase
    {
        public override string TestCode
        {
            get { return "ICD"; }
        }

        public override IReport NewReport()
        {
            return new Symptom.Reports.IcdReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            IcdAssessment assessment = new IcdAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form f in mdiParent.MdiChildren)
            {
                // An editor already open with the CategoryName title is activated and reused.
                // Otherwise a new one is created with that title, so later calls find it.
                if (f.Text.Equals(CategoryName))
                {
                    f.Activate();
                    return;
                }
            }
            Symptom.Views.Scales.EditAssessmentFactor view = new Symptom.Views.Scales.EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent,
            };
            view.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }

        public class IcdAssessment : AssessmentInfo
        {
            /// <summary>
            /// These overrides make the base type build the nested ICD score, summary and level
            /// classes instead of its own.
            /// </summary>
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new IcdScore();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new IcdSummaryScoreInfo();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new IcdLevel();
            }

            /// <summary>
            /// 高分特征
            /// </summary>
            public string GetHighFeature(double[] tscores)
            {
                // Four lists are kept: typical and atypical, each for high-type and low-type
                // features. Each list has its own counter starting at 1 that keeps counting across
                // factors, so entries are numbered 1, 2, 3… within a list whichever factor they
                // came from.
                StringBuilder hTypical = new StringBuilder();
                StringBuilder lTypical = new StringBuilder();

                StringBuilder hUnTypical = new StringBuilder();
                StringBuilder lUnTypical = new StringBuilder();
                int hN = 1;
                int hUn = 1;
                int lN = 1;
                int lUn = 1;
                // Each T score is checked only against the features of the factor at the same
                // position in Scores.
                for (int i = 0; i < tscores.Length; i++)
                {
                    double tscore1 = tscores[i];
                    // Skip(i).Take(1) yields the factor at index i, or nothing when Scores has
                    // fewer than i+1 entries, so surplus T scores add no entries.
                    foreach (IcdScore score in Scores.Cast<IcdScore>().Skip(i).Take(1))
                    {
                        List<IcdScore.Feature> features = score.Features;
                        foreach (IcdScore.Feature feature in features)
                        {
                            double tscore = tscore1;
                            // A Type of "H", in any case, files the feature under high scores;
                            // every other value files it under low. Type must not be null, since
                            // Equals is called on it.
                            if (feature.Type.Equals("H", StringComparison.OrdinalIgnoreCase))
                            {
                                // The typical range is tested first and the atypical range only
                                // when it misses, so a score inside both is listed once, as
                                // typical, and a score in neither is not listed. Bounds are
                                // inclusive: with a typical range of 61.5~MAX, a T score of
                                // exactly 61.5 counts as typical.
                                if (tscore >= feature.TypicalMinScore && tscore <= feature.TypicalMaxScore)
                                {
                                    hTypical.AppendFormat("　　{0}、{1}\n", hN++, feature.Description);
                                }
                                else if (tscore >= feature.UnTypicalMinScore && tscore <= feature.UnTypicalMaxScore)
                                {
                                    hUnTypical.AppendFormat("　　{0}、{1}\n", hUn++, feature.Description);
                                }
                            }
                            else
                            {
                                if (tscore >= feature.TypicalMinScore && tscore <= feature.TypicalMaxScore)
                                {
                                    lTypical.AppendFormat("　　{0}、{1}\n", lN++, feature.Description);
                                }
                                else if (tscore >= feature.UnTypicalMinScore && tscore <= feature.UnTypicalMaxScore)
                                {
                                    lUnTypical.AppendFormat("　　{0}、{1}\n", lUn++, feature.Description);
                                }
                            }
                        }
                    }
                }
                // The ranges printed in the headings are fixed text; placement above uses only
                // each feature's parsed ranges. Entries are indented with full-width spaces and
                // end with a newline, and an empty list leaves its section with just its heading.
                return string.Format("高分特征：\n　　典型特征（61.5分以上）\n{0}\n　　非典型特征（56.7~61.5分）{1}\n\n低分特征：\n　　典型特征（38.5分以下）\n{2}\n　　非典型特征（38.5~43.3分）\n{3}", hTypical, hUnTypical, lTypical, lUnTypical);
            }

            public class IcdSummaryScoreInfo : AssessmentInfo.SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Adds the chosen scores of results whose question InternalId's first two
                    // characters are in IncludeIds. For example, "0301" scoring 2 and "0302"
                    // scoring 1 with "03" included give 3. Each InternalId needs at least two
                    // characters.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class IcdScore : AssessmentInfo.ScoreInfo
            {
                /// <summary>
                /// -1 marks the score as not yet computed. GetScore fills it on the first call and
                /// returns the stored value afterwards, so answers changed later are not reflected.
                /// A negative sum is recomputed on every call, since it still reads as not
                /// computed.
                /// </summary>
                private double score = -1;
                private List<Feature> features;
                private TScoreInfo tscore;

                /// <summary>
                /// Features starts empty so OnReadSubContent can append to it. TScore stays null
                /// until a TScore element is read.
                /// </summary>
                public IcdScore()
                {
                    Features = new List<Feature>();
                }

                public List<Feature> Features
                {
                    get { return features; }
                    private set { features = value; }
                }

                public TScoreInfo TScore
                {
                    get { return tscore; }
                    private set { tscore = value; }
                }

                public override double GetScore()
                {
                    if (score < 0)
                    {
                        score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    }
                    return score;
                }

                public double GetTScore(Data.DataModel.TestOfPatient testInfo, Data.DataModel.Patient patient)
                {
                    var score = GetScore();

                    // The patient's sex key is mapped through the sex dictionary to the text
                    // compared with each row's Sex attribute, so the table must use that same
                    // text.
                    var sex = BrilaTor.Dictionary.DictionarySex.Instance.FindByKey(patient.Sex).ValueAsString;
                    // Age in whole months is the days from birthday to the test's Modified time
                    // divided by 30.4, truncated. For example, 730 days gives 24.01, so 24.
                    var month = (int)((testInfo.Modified - patient.Birthday).Days / 30.4f);
                    // The first row, in file order, whose sex matches and whose inclusive month
                    // and score ranges contain the values is used. Row bounds are integers, so a
                    // raw score of 12.5 falls between rows 0~12 and 13~20 and matches neither.
                    // TScore must have been read, or this throws.
                    var info = TScore.TCollection.FirstOrDefault(p => p.Sex.Equals(sex) && month >= p.MinMonth && month <= p.MaxMonth && score >= p.MinScore && score <= p.MaxScore);
                    return info == null ? 0 : info.TScore;
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Every element the reader yields is examined, and only Feature and TScore
                    // elements are acted on.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Feature"))
                        {
                            Feature feature = new Feature()
                            {
                                Type = xmlReader.GetAttribute("Type"),
                            };
                            // The Typical and UnTypical attributes must be present: a missing one
                            // yields null, and Split on null throws.
                            feature.ParseTypical(xmlReader.GetAttribute("Typical"));
                            feature.ParseUnTypical(xmlReader.GetAttribute("UnTypical"));
                            // ReadString takes the element's text content as the feature's
                            // description.
                            feature.Description = xmlReader.ReadString();
                            Features.Add(feature);
                        }
                        else if (xmlReader.LocalName.Equals("TScore"))
                        {
                            // ReadSubtree confines the table reader to the TScore element and its
                            // descendants.
                            TScore = ReadTScores(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Builds a table from every T element (name compared ignoring case) in the given
                /// reader. Each row's Month and Score attributes are "min~max" integer pairs, and
                /// its TScore attribute is a single integer.
                /// </summary>
                private static TScoreInfo ReadTScores(XmlReader xmlReader)
                {
                    TScoreInfo info = new TScoreInfo();
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            TScoreInfo.T t = new TScoreInfo.T()
                            {
                                Sex = xmlReader.GetAttribute("Sex"),
                            };
                            t.ParseMonth(xmlReader.GetAttribute("Month"));
                            t.ParseScore(xmlReader.GetAttribute("Score"));
                            t.ParseTScore(xmlReader.GetAttribute("TScore"));
                            info.TCollection.Add(t);
                        }
                    }
                    return info;
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes one Feature element per feature, then a single TScore element holding
                    // one T row each, in the shapes OnReadSubContent and ReadTScores parse. TScore
                    // must be set, or the loop throws.
                    foreach (Feature feature in Features)
                    {
                        xmlWriter.WriteStartElement("Feature");
                        xmlWriter.WriteAttributeString("Type", feature.Type);
                        // The ranges come from TypicalRange and UnTypicalRange, which print one
                        // decimal. For example, a minimum of 61.56 is written as 61.6 and reads
                        // back as 61.6.
                        xmlWriter.WriteAttributeString("Typical", feature.TypicalRange);
                        xmlWriter.WriteAttributeString("UnTypical", feature.UnTypicalRange);
                        xmlWriter.WriteString(feature.Description);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteStartElement("TScore");
                    foreach (TScoreInfo.T t in TScore.TCollection)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Sex", t.Sex);
                        // Month and Score are written as "min~max", the pattern ParseMonth and
                        // ParseScore split back into two integers.
                        xmlWriter.WriteAttributeString("Month", string.Format("{0}~{1}", t.MinMonth, t.MaxMonth));
                        xmlWriter.WriteAttributeString("Score", string.Format("{0}~{1}", t.MinScore, t.MaxScore));
                        xmlWriter.WriteAttributeString("TScore", t.TScore.ToString());

                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Holds one descriptive statement for a factor, with its high or low type and two
                /// inclusive T score ranges. The ranges are stored as numbers, parsed from and
                /// printed back to "min~max" text.
                /// </summary>
                public class Feature
                {
                    private string type;
                    private double _UnTypicalMaxScore;
                    private double _UnTypicalMinScore;
                    private double _TypicalMaxScore;
                    private double _TypicalMinScore;
                    private string description;

                    public string Type
                    {
                        get { return type; }
                        set { type = value; }
                    }

                    public double TypicalMinScore
                    {
                        get
                        {
                            return _TypicalMinScore;
                        }
                        set
                        {
                            _TypicalMinScore = value;
                        }
                    }

                    public double TypicalMaxScore
                    {
                        get
                        {
                            return _TypicalMaxScore;
                        }
                        set
                        {
                            _TypicalMaxScore = value;
                        }
                    }

                    public double UnTypicalMinScore
                    {
                        get
                        {
                            return _UnTypicalMinScore;
                        }
                        set
                        {
                            _UnTypicalMinScore = value;
                        }
                    }

                    public double UnTypicalMaxScore
                    {
                        get
                        {
                            return _UnTypicalMaxScore;
                        }
                        set
                        {
                            _UnTypicalMaxScore = value;
                        }
                    }

                    public string Description
                    {
                        get { return description; }
                        set { description = value; }
                    }

                    /// <summary>
                    /// Parses "min~max" into the typical bounds: "MIN" (any case) means 0 and "MAX"
                    /// means Double.MaxValue. For example, "61.5~MAX" gives 61.5 to Double.MaxValue
                    /// and "MIN~38.5" gives 0 to 38.5. A part that fails to parse becomes 0, since
                    /// TryParse writes 0 on failure.
                    /// </summary>
                    internal void ParseTypical(String range)
                    {
                        String[] arr = range.Split('~');
                        if (arr.Length == 0)
                        {
                            return;
                        }
                        else if (arr.Length == 1)
                        {
                            // With a single value such as "61.5", only the minimum is set, and the
                            // maximum keeps what it held (0 for a new Feature).
                            if (arr[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                            {
                                _TypicalMinScore = 0;
                            }
                            else
                            {
                                Double.TryParse(arr[0], out _TypicalMinScore);
                            }
                        }
                        else
                        {
                            if (arr[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                            {
                                _TypicalMinScore = 0;
                            }
                            else
                            {
                                Double.TryParse(arr[0], out _TypicalMinScore);
                            }
                            // Parts after the second are ignored.
                            if (arr[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                            {
                                _TypicalMaxScore = Double.MaxValue;
                            }
                            else
                            {
                                Double.TryParse(arr[1], out _TypicalMaxScore);
                            }
                        }
                    }

                    /// <summary>
                    /// Applies the same rules as ParseTypical to the atypical bounds. For example,
                    /// "56.7~61.5" gives 56.7 to 61.5.
                    /// </summary>
                    internal void ParseUnTypical(String range)
                    {
                        String[] arr = range.Split('~');
                        if (arr.Length == 0)
                        {
                            return;
                        }
                        else if (arr.Length == 1)
                        {
                            if (arr[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                            {
                                _UnTypicalMinScore = 0;
                            }
                            else
                            {
                                Double.TryParse(arr[0], out _UnTypicalMinScore);
                            }
                        }
                        else
                        {
                            if (arr[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                            {
                                _UnTypicalMinScore = 0;
                            }
                            else
                            {
                                Double.TryParse(arr[0], out _UnTypicalMinScore);
                            }
                            if (arr[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                            {
                                _UnTypicalMaxScore = Double.MaxValue;
                            }
                            else
                            {
                                Double.TryParse(arr[1], out _UnTypicalMaxScore);
                            }
                        }
                    }

                    public string TypicalRange
                    {
                        get
                        {
                            // Reverses ParseTypical: a minimum of exactly 0 prints "MIN" and a
                            // maximum of Double.MaxValue prints "MAX", so a parsed "0~40" writes
                            // back as "MIN~40.0".
                            return String.Format("{0}~{1}", (TypicalMinScore == 0) ? "MIN" : TypicalMinScore.ToString("N1"), (TypicalMaxScore == Double.MaxValue) ? "MAX" : TypicalMaxScore.ToString("N1"));
                        }
                    }


                    public string UnTypicalRange
                    {
                        get
                        {
                            // Applies the same MIN/MAX mapping and one-decimal format to the
                            // atypical bounds.
                            return String.Format("{0}~{1}", (UnTypicalMinScore == 0) ? "MIN" : UnTypicalMinScore.ToString("N1"), (UnTypicalMaxScore == Double.MaxValue) ? "MAX" : UnTypicalMaxScore.ToString("N1"));
                        }
                    }
                }

                /// <summary>
                /// Holds the raw-to-T score lookup table in file order, and that order decides
                /// which row GetTScore picks when ranges overlap.
                /// </summary>
                public class TScoreInfo
                {
                    public TScoreInfo()
                    {
                        TCollection = new List<T>();
                    }
                    private List<T> tscores;

                    public List<T> TCollection
                    {
                        get { return tscores; }
                        private set { tscores = value; }
                    }

                    /// <summary>
                    /// Holds one table row: sex text, an inclusive month range, an inclusive
                    /// integer raw score range, and the T score they map to.
                    /// </summary>
                    public class T
                    {
                        private string sex;
                        private int _MinMonth;
                        private int _MaxMonth;
                        private int _MinScore;
                        private int _MaxScore;
                        private int _TScore;

                        public string Sex
                        {
                            get { return sex; }
                            set { sex = value; }
                        }

                        public int MinMonth
                        {
                            get
                            {
                                return _MinMonth;
                            }
                            set
                            {
                                _MinMonth = value;
                            }
                        }

                        public int MaxMonth
                        {
                            get
                            {
                                return _MaxMonth;
                            }
                            set
                            {
                                _MaxMonth = value;
                            }
                        }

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

                        public int TScore
                        {
                            get
                            {
                                return _TScore;
                            }
                            set
                            {
                                _TScore = value;
                            }
                        }

                        /// <summary>
                        /// Needs at least two "~" parts, such as "24~35". Otherwise both bounds
                        /// keep their previous values (0 for a new row). A part that is not an
                        /// integer becomes 0.
                        /// </summary>
                        internal void ParseMonth(String range)
                        {
                            String[] arr = range.Split('~');
                            if (arr.Length < 2)
                            {
                                return;
                            }

                            Int32.TryParse(arr[0], out _MinMonth);
                            Int32.TryParse(arr[1], out _MaxMonth);
                        }

                        /// <summary>
                        /// Follows the same rules for the raw score range. A decimal such as "10.5"
                        /// fails integer parsing and becomes 0.
                        /// </summary>
                        internal void ParseScore(String range)
                        {
                            String[] arr = range.Split('~');
                            if (arr.Length < 2)
                            {
                                return;
                            }

                            Int32.TryParse(arr[0], out _MinScore);
                            Int32.TryParse(arr[1], out _MaxScore);
                        }

                        internal void ParseTScore(String tscore)
                        {
                            // A non-integer TScore text gives 0, the same value GetTScore returns
                            // when no row matches.
                            Int32.TryParse(tscore, out _TScore);
                        }

                    }
                }
            }

            public class IcdLevel : AssessmentInfo.LevelInfo
            {
            }
        }
    }
}
