/*
 * Defines the SDSS-2 scale for the test framework. The class reports its code, a fresh answer
 * window and report, opens or reuses an editor window, and reads an Assessment from XML. The
 * nested Assessment hands out its own Level, Score and SummaryScore through the Create overrides.
 * Both score types add up the chosen answer scores of questions whose first two InternalId
 * characters appear in IncludeIds.
 */
namespace Symptom.Tests
{
    #region usings

    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    using Common;
    using Common.Questions.Attributes;
    using Common.TestQuestion;

    using Symptom.Reports;
    using Symptom.Views;
    using Symptom.Views.Scales;

    #endregion

    [Test(typeof(TestSDSSnew), "Symptom.Resources.TestSDSSnew.xml")]
    public class TestSDSSnew : TestBase
    {
        #region Properties

        public override string TestCode
        {
            get
            {
                return "SDSS-2";
            }
        }

        public override ITestWindow TestWindow
        {
            get
            {
                return new DefaultAnswer();
            }
        }

        #endregion

        #region Methods

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Assessment here is the nested type below, not a framework class; ReadFromXml fills
            // it from the reader before it is returned.
            var o = new Assessment();
            o.ReadFromXml(xmlReader);
            return o;
        }

        public override IReport NewReport()
        {
            return new SDSSnewReport();
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Scanning the open MDI children by caption keeps a single editor per category; the
            // first match is activated and the method stops.
            foreach (Form subMdi in mdiParent.MdiChildren)
            {
                if (subMdi.Text.Equals(CategoryName))
                {
                    subMdi.Activate();
                    return;
                }
            }

            // The new editor gets CategoryName as its caption, which is exactly what the loop
            // above compares against on later calls.
            var editor = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            editor.Show();
        }

        #endregion

        public class Assessment : AssessmentInfo
        {
            #region Methods

            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            #endregion

            public class SummaryScore : SummaryScoreInfo
            {
                #region Methods

                public override double GetTotalScore()
                {
                    // A question counts when the first two characters of its InternalId are in
                    // IncludeIds. For example, with IncludeIds holding "01" and "02", answers
                    // scoring 1 on 01 and 3 on 02 give 4, and an answer on 05 is ignored.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class Score : ScoreInfo
            {
                #region Methods

                public override double GetScore()
                {
                    // Returns the same filtered sum as the summary total, so an assessment with no
                    // matching answers scores 0.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class Level : LevelInfo
            {
            }
        }
    }
}
