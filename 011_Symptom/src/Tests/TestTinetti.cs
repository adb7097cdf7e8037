/*
 * Scores the Tinetti scale and supplies its test hooks. The score and the summary score both add
 * up the chosen-answer scores of results whose question InternalId begins with a two-character
 * prefix passing IncludeIds.Contains. The score type additionally round-trips a Tag string through
 * a Tag XML attribute. The remaining members provide the test code, report, reusable editor window
 * and answer window.
 */
using Common;
using Common.Questions.Attributes;
using Data;
using Data.DataModel;
using Symptom.Properties;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
namespace Symptom.Tests
{
    [TestAttribute(typeof(TestTinetti), "Symptom.Resources.TestTinetti.xml")]
    public class TestTinetti : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // For InternalId "0312", only the prefix "03" is checked. Ids shorter than two
                    // characters throw in Substring, and when nothing matches the total is 0.
                    return Assessment.Result
                                  .Where(p
                                      => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                                   ).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Free-text value carried only through the extended XML attributes; the score
                /// calculation below does not use it.
                /// </summary>
                public string Tag { get; set; }
                public override double GetScore()
                {
                    // Identical prefix-filtered sum, scoped by this score's IncludeIds rather than
                    // the summary's.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Tag becomes null when the attribute is missing, because GetAttribute returns
                    // null for absent attributes.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Written under the same "Tag" name that OnReadExendAttributes reads, which
                    // keeps the value stable across save and load.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo { }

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
        }

        public override string TestCode
        {
            get
            {
                return "Tinetti";
            }
        }

        public override Common.IReport NewReport()
        {
            return new TinettiReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The Tinetti subclass is built before ReadFromXml so that score objects created
            // through its factory overrides during reading are the Tag-aware Score type.
            var result = new Assessment();
            result.ReadFromXml(xmlReader);

            return result;
        }


        /// <summary>
        /// Opens at most one editor per category. A child whose title equals CategoryName is
        /// activated and reused; otherwise a new editor with that title is attached to mdiParent
        /// and shown.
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
            // Returns a newly constructed DefaultAnswer on every get.
            get { return new DefaultAnswer(); }
        }
    }
}
