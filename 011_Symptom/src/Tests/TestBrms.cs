/*
 * Defines the BRMS scale. It registers its resource file and supplies its report, assessment
 * reader, editor window and default answer window. Its assessment sums the Score of chosen answers
 * whose question InternalId begins with a two-character prefix in IncludeIds, for both the total
 * and each factor.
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
    [Test(typeof(TestBrms), "Symptom.Resources.TestBrms.xml")]
    public class TestBrms : TestBase
    {
        public override string TestCode
        {
            get { return "BRMS"; }
        }

        public override IReport NewReport()
        {
            return new BrmsReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // BprsAssessment here resolves to the class nested in TestBrms below, so it yields the
            // Brms score, summary and level types.
            var result = new BprsAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An open editor captioned with CategoryName is activated rather than duplicated.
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

        public class BprsAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new BrmsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BrmsSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new BrmsLevel();
            }

            public class BrmsSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // InternalId needs at least two characters for Substring; no matching answers
                    // gives 0.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class BrmsScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // Plain sum with no division, so the factor score grows with the number of
                    // included items answered.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class BrmsLevel : LevelInfo
            {
                
            }
        }
    }
}
