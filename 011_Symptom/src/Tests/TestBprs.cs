/*
 * Defines the BPRS scale. It registers its resource file and supplies its report, assessment
 * reader, editor window and default answer window. Its assessment filters chosen answers by a
 * two-character prefix of the question InternalId. The summary total is a sum, while each
 * per-factor score is an average over the included ids.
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
    [Test(typeof(TestBprs), "Symptom.Resources.TestBprs.xml")]
    public class TestBprs : TestBase
    {
        public override string TestCode
        {
            get { return "BPRS"; }
        }

        public override IReport NewReport()
        {
            return new BprsReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var result = new BprsAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child captioned with CategoryName; otherwise it opens a new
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

        public class BprsAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new BprsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BprsSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new BprsLevel();
            }

            public class BprsSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Sums the Score of each chosen answer whose InternalId starts with a
                    // two-character prefix in IncludeIds. InternalId needs at least two
                    // characters.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class BprsScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // Divides the filtered sum by the number of included ids, not by the number of
                    // answers found; for example, scores totalling 12 across 4 included ids give
                    // 3.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score) / this.IncludeIds.Length;
                }
            }

            public class BprsLevel : LevelInfo
            {
                
            }
        }
    }
}
