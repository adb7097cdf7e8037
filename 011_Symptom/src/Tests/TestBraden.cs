/*
 * Defines the Braden scale. It registers its resource file and supplies its report, assessment
 * reader, editor window and default answer window. Both the total and the per-factor score add the
 * Score of chosen answers whose question InternalId begins with a two-character prefix listed in
 * IncludeIds.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestBraden), "Symptom.Resources.TestBraden.xml")]
    public class TestBraden : TestBase
    {
        public override string TestCode
        {
            get { return "Braden"; }
        }

        public override IReport NewReport()
        {
            return new BradenReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Builds the nested Assessment class declared below, whose factory overrides create
            // the Braden score, summary and level objects.
            var result = new Assessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // A window captioned with CategoryName is activated instead of opening a second
            // editor.
            foreach (var frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }

            new EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent
            }.Show();
        }

        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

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
                    // Plain sum with no averaging; InternalId needs at least two characters, and
                    // no matches gives 0.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    // The per-factor score uses the same filter and plain sum as the summary
                    // total.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Level : LevelInfo
            {
                
            }
        }
    }
}
