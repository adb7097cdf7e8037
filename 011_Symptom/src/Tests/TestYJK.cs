/*
 * Defines the YJK test: it supplies the test code, report, default answer window and an MDI editor
 * form, and reads a saved assessment from XML into a nested Assessment. Both the factor score and
 * the summary score add up the Score of each chosen answer whose question InternalId starts with a
 * two-character prefix listed in IncludeIds.
 */
using System.Linq;
using Common;
using SystemKernel.Utils;
using Data.DataModel;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Views;

namespace Symptom.Tests
{
    /// <summary>
    /// 一般健康状况（职业卫生和职业医学理论知识）
    /// </summary>
    [TestAttribute(typeof(TestYJK), "Symptom.Resources.TestYJK.xml")]
    public class TestYJK : TestBase
    {
        public override string TestCode
        {
            get { return "YJK"; }
        }

        public override IReport NewReport()
        {
            return new YJKReport();
        }

        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment ar = new Assessment();
            ar.ReadFromXml(xmlReader);
            return ar;
        }

        /// <summary>
        /// Activates an existing MDI child titled with CategoryName; otherwise it opens one editor
        /// with that title, which the next call will find.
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
            EditAssessmentFactor form1 = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            form1.Show();
        }

        public override ITestWindow TestWindow
        {
            // Each read of the property creates a new DefaultAnswer window.
            get { return new DefaultAnswer(); }
        }

        /// <summary>
        /// 当前得分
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
                /// <summary>
                /// Matches on the first two characters of InternalId, so include id A1 selects
                /// question A103. An InternalId shorter than two characters makes Substring throw.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Uses the same filter and sum as the summary score, recomputed on every call
                /// without caching. No matching answers give 0.
                /// </summary>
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
        }
    }
}
