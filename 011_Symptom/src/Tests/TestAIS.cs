/*
 * Defines the scale with test code "AIS": it creates a new AISReport per request, parses an
 * assessment from XML, and supplies a DefaultAnswer window and a category editor. Scores and the
 * summary both add up the chosen-answer scores of results whose question internal id has a
 * two-character prefix found in IncludeIds. The base class obtains these types through the
 * protected Create* overrides.
 */
using System;
using System.Linq;
using System.Xml;
using Common.Questions.Attributes;
using Common.Questions;
using Data.DataModel;
using Common.TestQuestion;
using Symptom.Views;
using Common;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Reports;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestAIS), "Symptom.Resources.TestAIS.xml")]
    public class TestAIS : TestBase
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "AIS"; }
        }

        public override IReport NewReport()
        {
            return new AISReport();
        }

        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Uses the same filter as Score.GetScore. For example, with "C1" and "C2" in
                    // IncludeIds, answers under them scored 1, 0 and 3 total 4, and answers under
                    // other prefixes are ignored.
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

            /// <summary>
            /// The base class gets its score objects through this method, so they compute through
            /// GetScore above.
            /// </summary>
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

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child titled CategoryName by activating it and returning early.
            // Only when none matches is a new EditAssessmentFactor created, titled and parented,
            // so that a later call finds it.
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var ef = new EditAssessmentFactor();
            ef.Text = CategoryName;
            ef.MdiParent = mdiParent;
            ef.Show();
        }
        public override ITestWindow TestWindow
        {
            // A new DefaultAnswer is made on every access rather than cached.
            get { return new DefaultAnswer(); }
        }

        #endregion
    }
}
