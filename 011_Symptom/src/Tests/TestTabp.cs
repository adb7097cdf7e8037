/*
 * Scores the TABP scale and supplies its test hooks: code, report, editor window and answer
 * window. The score and the summary score both sum the chosen-answer scores of results whose
 * question InternalId's first two characters pass IncludeIds.Contains. GetAssessment creates the
 * TABP assessment and then populates it from the supplied XML reader.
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
    [TestAttribute(typeof(TestTabp), "Symptom.Resources.TestTabp.xml")]
    public class TestTabp : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Filters by the two-character InternalId prefix, so "0312" counts only if
                    // "03" passes IncludeIds.Contains. Ids shorter than two characters make
                    // Substring throw, and an empty match set sums to 0.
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
                    // Same filter and sum as the summary score, applied with this score's
                    // IncludeIds.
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
                return "TABP";
            }
        }

        public override Common.IReport NewReport()
        {
            return new TabpReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Creating the TABP subclass first lets any CreateScore, CreateSummaryScore or
            // CreateLevel calls made during ReadFromXml return the nested TABP types.
            var result = new Assessment();
            result.ReadFromXml(xmlReader);

            return result;
        }


        /// <summary>
        /// The editor is found by a title exactly equal to CategoryName. If one is found, it is
        /// activated and the method returns; otherwise a new editor with that title is shown as a
        /// child of mdiParent.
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
            // Each access yields a new DefaultAnswer instance.
            get { return new DefaultAnswer(); }
        }
    }
}
