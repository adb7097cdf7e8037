/*
 * Defines the scale with test code "ADULT": it creates an AdultReport, reads its assessment from
 * XML, and supplies a DefaultAnswer window and a category editor. Both score kinds total the
 * chosen-answer scores of results whose question internal id begins with a two-character prefix
 * found in IncludeIds. The protected Create* overrides give the base class these nested types to
 * build.
 */
using System;
using System.Linq;
using Common.Questions;
using Data.DataModel;
using Common;
using Common.TestQuestion;
using System.Windows.Forms;
using Common.Questions.Attributes;
using Symptom.Views.Scales;
using Symptom.Views;
using Symptom.Reports;
using System.Xml;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestAdult), "Symptom.Resources.TestAdult.xml")]
    public class TestAdult : TestBase
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "ADULT"; }
        }

        public override IReport NewReport()
        {
            return new AdultReport();
        }

        public class Assessment : AssessmentInfo
        {

            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // An empty result list, or a filter that matches nothing, yields 0. An
                    // internal id shorter than two characters makes Substring throw.
                    return
                        Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

            }

            public class Level : LevelInfo
            {

            }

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

        /// <summary>
        /// The object returned is this file's Assessment, so later score calls go through the
        /// nested overrides.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Activates and returns on the first child titled CategoryName, which leaves one
            // editor per category.
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            // Title and MDI parent are set before Show, so the window opens inside the parent and
            // the loop above finds it on later calls.
            var ef = new EditAssessmentFactor();
            ef.Text = CategoryName;
            ef.MdiParent = mdiParent;
            ef.Show();
        }

        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

        #endregion
    }
}
