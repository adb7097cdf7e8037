/*
 * Defines the EPQ-1 test, which supplies its report, reads its assessment from XML and opens an
 * editor window inside an MDI parent. Inside the nested Assessment, Score adds up the scores of
 * the chosen answers whose question InternalId starts with a two-character prefix listed in
 * IncludeIds. It then turns that raw score into a T score through a table keyed by age range, sex
 * and score range, and looks up a description for that T score. Both tables are read from TGroup
 * and DGroup XML elements and written back in the same element shape. A caller takes the value
 * from GetTScore and passes it to GetScoreDescription as its tscore argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    /// <summary>
    /// The attribute ties this type to the resource name string given beside it.
    /// </summary>
    [Test(typeof(TestEPQ1), "Symptom.Resources.TestEPQ1.xml")]
    public class TestEPQ1 : TestBase
    {
        public override string TestCode { get { return "EPQ-1"; } }

        public override IReport NewReport()
        {
            return new Epq1Report();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The new Assessment reads its own content from the reader, so the caller gets a
            // populated object back.
            var assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Only one editor is kept per category: an MDI child whose title equals CategoryName
            // is brought to the front instead of opening a second window.
            foreach (var childForm in mdiParent.MdiChildren)
            {
                if (childForm.Text.Equals(CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            }

            // The title is set to CategoryName so that the search above finds this window on the
            // next call.
            var form = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            form.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each read of this property builds a new DefaultAnswer, so callers don't share one
            // instance.
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            #region implementation

            /// <summary>
            /// The base AssessmentInfo gets its score, summary score and level objects through
            /// these three factory overrides.
            /// </summary>
            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new AdultSummaryScoreInfo();
            }
            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }
            #endregion

            public class AdultSummaryScoreInfo : SummaryScoreInfo
            {
                #region override

                public override double GetTotalScore()
                {
                    // An answer counts only when the first two characters of its question's
                    // InternalId appear in IncludeIds. An InternalId shorter than two characters
                    // makes Substring throw.
                    var answers = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));

                    // Unlike Score.GetScore, this total is not cached and is recomputed on every
                    // call.
                    var score = answers.Sum(p => p.QuestionChoseEntity.Score);
                    return score;
                }

                #endregion
            }
            public class Score : ScoreInfo
            {

                #region field
                /// <summary>
                /// Caches the raw score, with 0 meaning "not computed yet".
                /// </summary>
                private double score;

                private List<TScore> _TScores;
                private List<Description> _Descriptions;
                #endregion

                #region property


                public List<TScore> TScores
                {
                    get { return _TScores; }
                    private set { _TScores = value; }

                }
                public List<Description> Descriptions
                {
                    get { return _Descriptions; }
                    private set { _Descriptions = value; }

                }


                public override double GetScore()
                {
                    // A genuine total of 0 can't be told apart from "not computed", so in that
                    // case the query runs again on every call.
                    if (score == 0)
                    {
                        score = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    }
                    return score;
                }


                #endregion

                #region method

                public Score()
                {
                    TScores = new List<TScore>();
                    Descriptions = new List<Description>();
                }

                /// <summary>
                /// Returns the Value of the first table entry where age lies within MinAge..MaxAge,
                /// Sex matches exactly, and the raw score lies within MinScore..MaxScore, with all
                /// bounds inclusive. Example: an entry with ages 16..60, scores 10..12 and Value 55
                /// gives 55 for age 30 and score 11. When no entry matches, it returns 0.
                /// </summary>
                public int GetTScore(int age, string sex)
                {
                    var ts = TScores.FirstOrDefault(p => p.MinAge <= age
                        && p.MaxAge >= age
                        && p.Sex.Equals(sex)
                        && p.MinScore <= GetScore()
                        && p.MaxScore >= GetScore());
                    if (ts == null)
                    {
                        return 0;
                    }
                    return ts.Value;
                }


                /// <summary>
                /// Returns the first description whose MinTScore..MaxTScore range includes tscore,
                /// with both ends inclusive. Its age range must also include age, or else both
                /// MinAge and MaxAge must be 0, which matches any age. Because the first match
                /// wins, the order of the entries decides overlaps. When nothing matches,
                /// FirstOrDefault returns null.
                /// </summary>
                public Description GetScoreDescription(int age, string sex, int tscore)
                {
                    return Descriptions.FirstOrDefault(p =>
                        (p.MinAge <= age && p.MaxAge >= age || p.MinAge == 0 && p.MaxAge == 0)
                        && p.MinTScore <= tscore
                        && !(p.MaxTScore < tscore));
                }
                #endregion

                #region implementation

                /// <summary>
                /// Each ReadSubtree reader is limited to one TGroup or DGroup element, and the
                /// outer loop then carries on after it. Loaded entries are added to the existing
                /// lists and never cleared, so reading twice into the same Score duplicates them.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {

                        }
                        else if (xmlReader.LocalName.Equals("TGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScores(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("DGroup", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDescriptions(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Walks the Age elements of a TGroup and passes each element's Value and Sex
                /// attributes down to the T entries inside it.
                /// </summary>
                private void LoadTScores(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {

                        }
                        else if (xmlReader.LocalName.Equals("Age", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadTScores(xmlReader.GetAttribute("Value"), xmlReader.GetAttribute("Sex"),
                                xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Every T element inherits the age range and sex of its enclosing Age element.
                /// </summary>
                private void LoadTScores(string ageRange, string sex, XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {

                        }
                        else if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            var tScore = new TScore();
                            tScore.AgeRange = ageRange;
                            tScore.Sex = sex;
                            tScore.ScoreRange = xmlReader.GetAttribute("Score");
                            // int.Parse throws when the TScore attribute is missing or is not an
                            // integer, which stops the whole load.
                            tScore.Value = int.Parse(xmlReader.GetAttribute("TScore"));
                            TScores.Add(tScore);
                        }
                    }
                }

                /// <summary>
                /// Each Description element carries its own Age, TScore and Message attributes, so
                /// no nesting is needed here.
                /// </summary>
                private void LoadDescriptions(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {

                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            var description = new Description();
                            description.AgeRange = xmlReader.GetAttribute("Age");
                            description.TScoreRange = xmlReader.GetAttribute("TScore");
                            description.Message = xmlReader.GetAttribute("Message");
                            Descriptions.Add(description);
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Builds the distinct (AgeRange, Sex) pairs. GroupBy keeps the order in which
                    // each pair first appears, so the Age elements come out in the order they were
                    // loaded.
                    var groups =
                        TScores.GroupBy(p => new { p.AgeRange, p.Sex }).Select(p => new { p.Key.AgeRange, p.Key.Sex }).
                            ToArray();
                    // TGroup is always written, and it is left empty when there are no T scores,
                    // so a reader meets the same shape either way.
                    xmlWriter.WriteStartElement("TGroup");
                    if (groups.Length > 0)
                    {
                        foreach (var group in groups)
                        {
                            xmlWriter.WriteStartElement("Age");
                            // AgeRange is rebuilt from MinAge and MaxAge with GetNumberRange, so
                            // the text written here may differ from the text that was read.
                            xmlWriter.WriteAttributeString("Value", group.AgeRange);
                            xmlWriter.WriteAttributeString("Sex", group.Sex);
                            // Entries are matched back to their group with ordinal string equality
                            // on the regenerated range and on sex.
                            var scores = TScores.Where(p => p.AgeRange.Equals(group.AgeRange) && p.Sex.Equals(group.Sex)).ToArray();
                            foreach (var ts in scores)
                            {
                                xmlWriter.WriteStartElement("T");
                                xmlWriter.WriteAttributeString("Score", ts.ScoreRange);
                                xmlWriter.WriteAttributeString("TScore", ts.Value.ToString());
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }
                    }

                    xmlWriter.WriteEndElement();


                    xmlWriter.WriteStartElement("DGroup");
                    foreach (var description in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        // Attributes are read back by name, so their order here doesn't affect
                        // loading.
                        xmlWriter.WriteAttributeString("TScore", description.TScoreRange);
                        xmlWriter.WriteAttributeString("Age", description.AgeRange);
                        xmlWriter.WriteAttributeString("Message", description.Message);
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                }
                #endregion

                #region object

                /// <summary>
                /// A single row of the T-score table: an inclusive age range and score range for
                /// one sex, mapped to a T score.
                /// </summary>
                public class TScore
                {
                    #region expression

                    private int _MinAge;
                    private int _MaxAge;
                    private string _Sex;
                    private int _MinScore;
                    private int _MaxScore;
                    private int _Value;


                    #endregion

                    #region property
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

                    public string Sex
                    {
                        get { return _Sex; }
                        set { _Sex = value; }
                    }
                    /// <summary>
                    /// Setting the range string fills _MinScore and _MaxScore through
                    /// ParseNumberRange. Reading it rebuilds the string from them, so MinScore,
                    /// MaxScore and ScoreRange are two views of the same fields.
                    /// </summary>
                    public string ScoreRange
                    {
                        get { return GetNumberRange(_MinScore, _MaxScore); }
                        set { ParseNumberRange(value, ref _MinScore, ref _MaxScore); }
                    }

                    /// <summary>
                    /// AgeRange and MinAge/MaxAge share the same backing fields, in the same way as
                    /// ScoreRange.
                    /// </summary>
                    public string AgeRange
                    {
                        get { return GetNumberRange(_MinAge, _MaxAge); }
                        set { ParseNumberRange(value, ref _MinAge, ref _MaxAge); }
                    }



                    public int Value
                    {
                        get { return _Value; }
                        set { _Value = value; }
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

                    #endregion
                }

                /// <summary>
                /// A single row of the description table: an inclusive T-score range, plus an age
                /// range where 0..0 matches any age.
                /// </summary>
                public class Description
                {
                    #region expression

                    private int _MinTScore;
                    private int _MaxTScore;
                    private int _MinAge;
                    private int _MaxAge;
                    private string _Message;


                    #endregion

                    #region property
                    public int MinTScore
                    {
                        get { return _MinTScore; }
                        set { _MinTScore = value; }
                    }

                    public int MaxTScore
                    {
                        get { return _MaxTScore; }
                        set { _MaxTScore = value; }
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

                    public string Message
                    {
                        get { return _Message; }
                        set { _Message = value; }
                    }

                    public string AgeRange
                    {
                        get { return GetNumberRange(_MinAge, _MaxAge); }
                        set { ParseNumberRange(value, ref _MinAge, ref _MaxAge); }
                    }

                    /// <summary>
                    /// TScoreRange is a text view over _MinTScore and _MaxTScore, which keeps it in
                    /// step with MinTScore and MaxTScore.
                    /// </summary>
                    public string TScoreRange
                    {
                        get { return GetNumberRange(_MinTScore, _MaxTScore); }
                        set { ParseNumberRange(value, ref _MinTScore, ref _MaxTScore); }
                    }

                    #endregion
                }

                #endregion
            }


            /// <summary>
            /// Adds no members, so the level behaves exactly as the base LevelInfo.
            /// </summary>
            public class Level : LevelInfo
            {

            }
        }
    }
}
