/*
 * Defines two questionnaire tests, each registered through TestAttribute with an embedded XML
 * resource. Each test supplies a report, an answer window, a single-instance editor window and an
 * assessment read from XML. The Create overrides hand the base AssessmentInfo the nested Score,
 * SummaryScore and Level types. Both score types add up the scores of chosen answers whose
 * question InternalId starts with a two-character prefix listed in IncludeIds. The two tests share
 * no state.
 */
using Common;
using Common.TestQuestion;
using Common.Questions.Attributes;
using Data.DataModel;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    /// <summary>
    /// Ties the test type to the embedded resource named here, so renaming either one must keep
    /// this string in step.
    /// </summary>
    [TestAttribute(typeof(Testjingshenyaowuxiangguan), "Symptom.Resources.Testjingshenyaowuxiangguan.xml")]
    public class Testjingshenyaowuxiangguan : TestBase
    {
        public override string TestCode { get { return "PRsexDq"; } }

        public override IReport NewReport()
        {
            return new Symptom.Reports.jingshenyaowuxiangguanReport();
        }

        /// <summary>
        /// Creates an empty Assessment and fills it from wherever the reader is currently
        /// positioned, then returns it.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Allows one editor per category: an MDI child whose caption exactly equals CategoryName
        /// (case-sensitive) is brought to the front instead of opening a second one.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var c in mdiParent.MdiChildren)
            {
                if (c.Text.Equals(this.CategoryName))
                {
                    c.Activate();
                    return;
                }
            }
            // The caption is set to CategoryName so that the search above finds this window on the
            // next call.
            EditAssessmentFactor ctl = new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            ctl.Show();
        }

        /// <summary>
        /// Each read of this property builds a new answer view.
        /// </summary>
        public override ITestWindow TestWindow { get { return new Symptom.Views.DefaultAnswer(); } }

        #region Assessment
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
                    // Keeps each result whose question InternalId begins with a prefix in
                    // IncludeIds. For example, an id of "Q307" gives the prefix "Q3", so it counts
                    // if IncludeIds holds "Q3". A prefix listed twice still counts each answer
                    // once, and no matching answers gives 0. An InternalId shorter than two
                    // characters makes Substring throw.
                    return Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                private string _Tag;
                public override double GetScore()
                {
                    // Uses the same prefix rule as SummaryScore, so a Score and a SummaryScore
                    // with equal IncludeIds give equal values.
                    return Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get { return _Tag; } set { _Tag = value; } }

                /// <summary>
                /// GetAttribute returns null when the element has no Tag attribute, so Tag can be
                /// null after a read.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                /// <summary>
                /// Writes Tag back under the same attribute name that is read above, so it survives
                /// a save and reload.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", this.Tag);
                }
            }

            /// <summary>
            /// Adds nothing, so level handling is entirely the base LevelInfo behaviour.
            /// </summary>
            public class Level : LevelInfo
            {
            }
        }
        #endregion
    }

    /// <summary>
    /// Built exactly like the test above; only the resource, the test code and the report differ.
    /// </summary>
    [TestAttribute(typeof(TestDIS), "Symptom.Resources.TestDIS.xml")]
    public class TestDIS : TestBase
    {
        public override string TestCode { get { return "DIS"; } }

        public override IReport NewReport()
        {
            return new Symptom.Reports.DISReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Same single-instance rule as above, matched on this test's CategoryName.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var c in mdiParent.MdiChildren)
            {
                if (c.Text.Equals(this.CategoryName))
                {
                    c.Activate();
                    return;
                }
            }
            EditAssessmentFactor ctl = new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            ctl.Show();
        }

        public override ITestWindow TestWindow { get { return new Symptom.Views.DefaultAnswer(); } }

        #region Assessment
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
                    // Same two-character prefix filter and sum as the first test's SummaryScore.
                    return Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                private string _Tag;
                public override double GetScore()
                {
                    // Same two-character prefix filter and sum as the first test's Score.
                    return Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get { return _Tag; } set { _Tag = value; } }

                /// <summary>
                /// Reads Tag, which is null when the attribute is absent.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", this.Tag);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
        #endregion
    }
}
