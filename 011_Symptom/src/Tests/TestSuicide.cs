/*
 * Scores the Suicide scale and supplies its test hooks: code, report, editor window and answer
 * window. The score and the summary score both add up the chosen-answer scores of results whose
 * question InternalId begins with a two-character prefix contained in IncludeIds. GetAssessment
 * creates the Suicide assessment type first and then fills it from XML.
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
    [TestAttribute(typeof(TestSuicide), "Symptom.Resources.TestSuicide.xml")]
    public class TestSuicide : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Keeps results whose InternalId's first two characters pass
                    // IncludeIds.Contains and sums their choice scores. An id like "0312" is
                    // checked as "03", ids shorter than two characters make Substring throw, and
                    // no matches give 0.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {

                public override double GetScore()
                {
                    // Uses the same two-character prefix filter as the summary score, but with
                    // this score's IncludeIds.
                    return Assessment.Result
                        .Where(p

                        => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))

                        ).Sum(p => p.QuestionChoseEntity.Score);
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
                return "Suicide";
            }
        }

        public override Common.IReport NewReport()
        {
            return new SuicideReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Creating this subclass before ReadFromXml makes any factory calls made while reading
            // return the Suicide score, summary and level types.
            var result = new Assessment();
            result.ReadFromXml(xmlReader);

            return result;
        }


        /// <summary>
        /// Reuses an open MDI child whose title equals CategoryName exactly and brings it to the
        /// front. Only when none exists does it open a new editor parented to mdiParent.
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
            // A fresh DefaultAnswer is returned on each access.
            get { return new DefaultAnswer(); }
        }
    }
}
