/*
 * Defines the CCBT20 questionnaire: it supplies its code and report, rebuilds a saved assessment
 * from XML, and opens or reuses the editor window for its category. The nested Assessment plugs
 * its own score, summary-score and level objects into the AssessmentInfo base through factory
 * overrides. Both score objects add up the chosen answers' scores over the questions picked by a
 * two-character id prefix. Each score also carries an extra "Tag" string that goes to and from XML
 * as an attribute.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using SystemKernel.Collection;


using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestCCBT20), "Symptom.Resources.TestCCBT20.xml")]
    public class TestCCBT20 : TestBase
    {
        public override string TestCode
        {
            get { return "CCBT20"; }
        }

        public override IReport NewReport()
        {
            return new CCBT20Report();
        }

        /// <summary>
        /// Builds an empty Assessment and fills it from the reader, so the returned object has this
        /// test's score and level types.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        /// <summary>
        /// Looks for an open MDI child whose title matches CategoryName and brings it forward, so
        /// repeated calls reuse that window; a new EditAssessmentFactor is made only when no child
        /// title matches.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(CategoryName))
                {
                    f.Activate();
                    return;
                }
            }
            var frmParent = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            frmParent.Show();
        }

        public override ITestWindow TestWindow
        {
            // Returns a new DefaultAnswer on every get, so callers holding the old window do not
            // share state with a new one.
            get { return new DefaultAnswer(); }
        }

        /// <summary>
        /// The three factory overrides let the base class build this test's Score, SummaryScore and
        /// Level wherever it creates those parts.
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
                    // Keeps only results whose question InternalId starts with a two-character
                    // prefix in IncludeIds, then sums the chosen scores; for example, InternalId
                    // "0312" is matched on "03". An InternalId shorter than two characters makes
                    // Substring throw.
                    return base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Holds the Tag attribute; it is null until a value is set or read.
                /// </summary>
                private string m_Tag;

                public override double GetScore()
                {
                    return base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag
                {
                    get { return m_Tag; }
                    set { m_Tag = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute returns null when the element has no Tag attribute, so Tag
                    // becomes null in that case.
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
}
