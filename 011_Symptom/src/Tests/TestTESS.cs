/*
 * Scores the TESS scale and supplies its test hooks. The score and the summary score each add up
 * the chosen-answer scores of results whose question InternalId starts with a two-character prefix
 * passing IncludeIds.Contains. The score type also carries a free-text Tag that is read from, and
 * written back to, a Tag attribute alongside its other XML attributes. The remaining members
 * return the test code, report, reusable editor window and answer window.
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
    [TestAttribute(typeof(TestTESS), "Symptom.Resources.TestTESS.xml")]
    public class TestTESS : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {

                public override double GetTotalScore()
                {
                    // With InternalId "0312", the prefix "03" decides inclusion. An InternalId
                    // under two characters throws in Substring, and no matching results yield 0.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Stored as-is. Nothing in the scoring here reads it; it only travels through the
                /// extended XML attributes.
                /// </summary>
                public string Tag { get; set; }

                public override double GetScore()
                {
                    // Same prefix-filtered sum as the summary score, but scoped by this score's
                    // IncludeIds.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute returns null when the Tag attribute is absent, so Tag is null
                    // in that case.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // The attribute name must stay "Tag" to match OnReadExendAttributes; otherwise
                    // the value would not be read back.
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
                return "TESS";
            }
        }

        public override Common.IReport NewReport()
        {
            return new TESSReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The TESS subclass is created before reading so its overrides, including the
            // Tag-aware Score, are what any factory calls during ReadFromXml produce.
            var result = new Assessment();
            result.ReadFromXml(xmlReader);

            return result;
        }


        /// <summary>
        /// Looks up an existing MDI child titled exactly CategoryName and activates it; otherwise
        /// it opens one new editor with that title under mdiParent.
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
            // Builds a new DefaultAnswer each time the property is read.
            get { return new DefaultAnswer(); }
        }
    }
}
