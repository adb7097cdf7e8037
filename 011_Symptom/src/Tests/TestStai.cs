/*
 * Scores the STAI scale and supplies its test hooks: the test code, report, editor window and
 * answer window. The score and the summary score both add up the chosen-answer scores of results
 * whose question InternalId starts with a two-character prefix found in IncludeIds. StaiScore also
 * keeps an age- and sex-based threshold table. OnReadSubContent and ReadAges fill it from
 * Range/Age XML elements, and OnWriteSubContent writes it back in the same min~max/Male/Female
 * shape, so the reader and writer must change together. GetLimitIndex and GetLimitRange search
 * that table in list order for the first bracket containing a given age.
 */
using Common;
using Common.Questions.Attributes;
using Data;
using Data.DataModel;
using Symptom.Properties;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using BrilaTor.Dictionary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestStai), "Symptom.Resources.TestStai.xml")]
    public class TestStai : TestBase
    {
        /// <summary>
        /// Its factory overrides return the STAI-specific score, summary score and level types, so
        /// score objects made through them carry the threshold table.
        /// </summary>
        public class StaiAssessment : AssessmentInfo
        {
            public class StaiSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Takes the first two characters of each result's InternalId and tests them
                    // with IncludeIds.Contains. For example, InternalId "0312" is tested as "03".
                    // An InternalId shorter than two characters makes Substring throw, and when no
                    // result matches, the sum is 0.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class StaiScore : ScoreInfo
            {
                public StaiScore()
                {
                    // The list starts empty rather than null, so ReadAges can append at once and
                    // the lookups simply find no bracket before any XML is read.
                    LimitRange = new Range();
                }

                public override double GetScore()
                {
                    // Same prefix filter and sum as the summary score, driven by this score's own
                    // IncludeIds.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }


                public Range LimitRange { get; private set; }

                public class Range
                {
                    public Range()
                    {
                        Ages = new List<Age>();
                    }

                    public List<Age> Ages { get; private set; }
                }

                /// <summary>
                /// One age bracket with inclusive MinAge..MaxAge bounds and separate male and
                /// female score thresholds.
                /// </summary>
                public class Age
                {
                    /// <summary>
                    /// These are plain fields rather than auto-properties so the Parse methods can
                    /// pass them as out arguments to int.TryParse.
                    /// </summary>
                    private int _MaxAge;
                    private int _MinAge;

                    private int _Female;
                    private int _Male;

                    public int Male
                    {
                        get { return _Male; }
                        set { _Male = value; }
                    }
                    public int Female
                    {
                        get { return _Female; }
                        set { _Female = value; }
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


                    /// <summary>
                    /// Expects "min~max": for example "18~29" gives MinAge 18 and MaxAge 29. A part
                    /// that is not a number becomes 0, because TryParse sets its out value to 0
                    /// when it fails. Text without a '~' splits into a single element, and
                    /// result[1] then throws.
                    /// </summary>
                    public void ParseAges(string ageRange)
                    {
                        var result = ageRange.Split('~');
                        int.TryParse(result[0], out _MinAge);
                        int.TryParse(result[1], out _MaxAge);
                    }
                    public void ParseMale(string value)
                    {
                        // A missing attribute arrives here as null, which TryParse rejects, so the
                        // threshold is left at 0.
                        int.TryParse(value, out _Male);
                    }
                    public void ParseFemale(string value)
                    {
                        int.TryParse(value, out _Female);
                    }
                }

                /// <summary>
                /// Scans all remaining nodes and passes each Range element's subtree to ReadAges.
                /// More than one Range element would append every bracket to the same list.
                /// </summary>
                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {


                        if (xmlReader.NodeType != XmlNodeType.Element) { continue; }

                        if (xmlReader.LocalName.Equals("Range", StringComparison.OrdinalIgnoreCase))
                        {

                            // ReadSubtree limits ReadAges to this Range element and its
                            // descendants, so Age elements elsewhere are not picked up.
                            ReadAges(xmlReader.ReadSubtree());
                        }
                    }
                }
                /// <summary>
                /// Adds one bracket for each Age element, in document order. That is the order in
                /// which GetLimitIndex and GetLimitRange search.
                /// </summary>
                private void ReadAges(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) { continue; }

                        if (xmlReader.LocalName.Equals("Age", StringComparison.OrdinalIgnoreCase))
                        {
                            var age = new Age();
                            age.ParseAges(xmlReader.GetAttribute("value"));
                            age.ParseMale(xmlReader.GetAttribute("Male"));
                            age.ParseFemale(xmlReader.GetAttribute("Female"));

                            LimitRange.Ages.Add(age);
                        }
                    }
                }

                /// <summary>
                /// Writes a single Range element holding one Age element per bracket, with value
                /// formatted as MinAge~MaxAge. This matches what ReadAges parses, so the table
                /// survives a write-then-read round trip.
                /// </summary>
                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteStartElement("Range");
                    foreach (var age in LimitRange.Ages)
                    {
                        xmlWriter.WriteStartElement("Age");
                        xmlWriter.WriteAttributeString("value", string.Format("{0}~{1}", age.MinAge, age.MaxAge));
                        xmlWriter.WriteAttributeString("Male", age.Male.ToString());
                        xmlWriter.WriteAttributeString("Female", age.Female.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Returns 1 when score is strictly above the chosen threshold of the first bracket
                /// containing age, 0 when it is not, and -1 when no bracket contains age. For
                /// example, with bracket 18~29 and Male 40, a 25-year-old male scoring 41 gives 1
                /// and scoring 40 gives 0. Age 30 falls through to a later bracket or to -1.
                /// </summary>
                internal int GetLimitIndex(int age, string sex, int score)
                {
                    foreach (var limitAge in LimitRange.Ages)
                    {
                        if (age >= limitAge.MinAge && age <= limitAge.MaxAge)
                        {
                            // Only an exact match with the male key selects the Male threshold.
                            // Any other sex value, null included, uses Female.
                            if (DictionarySex.MALE.KeyAsString.Equals(sex))
                            {
                                return score > limitAge.Male ? 1 : 0;
                            }
                            else
                            {
                                return score > limitAge.Female ? 1 : 0;
                            }
                        }
                    }

                    return -1;
                }

                /// <summary>
                /// Uses the same bracket and sex selection as GetLimitIndex but returns the
                /// threshold itself, or -1 when no bracket contains age.
                /// </summary>
                internal int GetLimitRange(int age, string sex)
                {
                    foreach (var limitAge in LimitRange.Ages)
                    {
                        if (age >= limitAge.MinAge && age <= limitAge.MaxAge)
                        {
                            if (DictionarySex.MALE.KeyAsString.Equals(sex))
                            {
                                return limitAge.Male;
                            }
                            else
                            {
                                return limitAge.Female;
                            }
                        }
                    }

                    return -1;
                }
            }

            public class StaiLevel : LevelInfo { }

            protected override ScoreInfo CreateScore()
            {
                return new StaiScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new StaiSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new StaiLevel();
            }
        }

        public override string TestCode
        {
            get { return "STAI"; }
        }

        public override Common.IReport NewReport()
        {
            return new StaiReport();
        }


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Creating StaiAssessment before reading means any CreateScore or OnReadSubContent
            // calls made during ReadFromXml resolve to the STAI overrides.
            var result = new StaiAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }


        /// <summary>
        /// Keeps at most one editor per category. An MDI child whose title exactly equals
        /// CategoryName is activated and reused; otherwise a new editor titled CategoryName is
        /// opened under mdiParent. The window title is the only key, so changing it breaks the
        /// reuse.
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            var editors = mdiParent.MdiChildren;

            foreach (var editor in editors)
            {
                if (editor.Text.Equals(CategoryName))
                {
                    editor.Activate();
                    return;
                }
            }
            var newEditor = new EditAssessmentFactor()
            {
                Text = this.CategoryName,
                MdiParent = mdiParent
            };

            newEditor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Every read of this property builds a new DefaultAnswer.
            get { return new DefaultAnswer(); }
        }
    }
}
