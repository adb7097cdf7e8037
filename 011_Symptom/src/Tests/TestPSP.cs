/*
 * Defines the PSP test: its code, its report, a single-window assessment editor and a default
 * answer window. GetAssessment returns the nested Assessment filled by ReadFromXml, and its
 * factory overrides supply this file's Score, SummaryScore and Level types to the base class. Both
 * score types add up the Score of the results in Assessment.Result whose InternalId begins with a
 * two-character prefix listed in IncludeIds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(Tests.TestPSP), @"Symptom.Resources.TestPSP.xml")]
    public class TestPSP : Common.TestBase
    {
        public override string TestCode
        {
            get { return "PSP"; }
        }

        public override Common.IReport NewReport()
        {
            return new Symptom.Reports.PSPReport();
        }

        public override Common.AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);

            return assessment;
        }

        /// <summary>
        /// Activates the first MDI child whose title equals CategoryName and stops there; only when
        /// none matches is a new EditAssessmentFactor opened under that title, which lets a later
        /// call find it and avoid a duplicate.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }

            Symptom.Views.Scales.EditAssessmentFactor editAssessmentFactor = new Symptom.Views.Scales.EditAssessmentFactor();
            editAssessmentFactor.Text = CategoryName;
            editAssessmentFactor.MdiParent = mdiParent;
            editAssessmentFactor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // A new DefaultAnswer is created on each read of the property.
            get
            {
                return new Symptom.Views.DefaultAnswer();
            }
        }

        public class Assessment : Common.AssessmentInfo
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
                    // Example: with "30" in IncludeIds, results with InternalId "3001" (Score 2)
                    // and "3005" (Score 1) give 3; with no match the sum is 0.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {

                    // Same prefix rule as the summary score: only the first two characters of
                    // InternalId are compared, so an id shorter than two characters throws
                    // ArgumentOutOfRangeException.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
    }
}
