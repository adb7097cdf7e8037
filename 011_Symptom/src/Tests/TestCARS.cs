/*
 * Plugs the CARS test into the TestBase framework by supplying its code, report, answer window and
 * assessment editor, and by reading assessments from XML into the nested Assessment type.
 * Assessment's factory overrides make its score, summary score and level the nested types, and
 * both score types sum the chosen answer scores of results whose question id prefix is listed in
 * IncludeIds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Data.DataModel;
using Symptom.Views.Scales;
using Symptom.Reports;
using Common.TestQuestion;

namespace Symptom.Tests
{
    [Test(typeof(TestCARS), "Symptom.Resources.TestCARS.xml")]
    public class TestCARS : TestBase
    {
        #region Constructors
        #endregion

        #region Public Properties
        public override string TestCode
        {
            get {
                return "CARS";
            }
        }
        #endregion

        #region Public Methods
        public override IReport NewReport()
        {
            return new CARSReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var assessment = new Assessment();
            // The assessment reads from wherever the caller left the reader.
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An open MDI child whose caption equals CategoryName is brought forward instead of
            // opening a second editor for the category.
            foreach (Form frmMdi in mdiParent.MdiChildren)
                if (frmMdi.Text.Equals(CategoryName))
                {
                    frmMdi.Activate();
                    return;
                }

            // Setting Text to CategoryName lets the check above find this form on later calls.
            var form = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            form.Show();
        }

        public override ITestWindow TestWindow {
            get {
                // Each read of this property creates a new window.
                return new Symptom.Views.DefaultAnswer();
            }
        }
        #endregion

        #region Assessment class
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
                    // Only the first two characters of InternalId are matched, so an id "A105"
                    // counts when IncludeIds holds "A1".
                    return Assessment.Result.Where(p => 
                        IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                      .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Uses the same filter and sum as the summary total.
                /// </summary>
                public override double GetScore()
                {
                    return Assessment.Result.Where(p =>
                        IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                      .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
        #endregion
    }
}
