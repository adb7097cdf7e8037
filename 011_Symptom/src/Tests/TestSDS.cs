/*
 * Registers the SDS scale as a TestBase subclass. It supplies the test code, a fresh answer
 * window, the report and the assessment editor, and turns XML into an SdsAssessment. The
 * assessment plugs in its own level, score and summary score objects through the Create overrides.
 * Both score objects total the chosen answer scores of questions whose InternalId prefix is listed
 * in IncludeIds.
 */
namespace Symptom.Tests
{
    #region Using Directives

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

    [Test(typeof(TestSds), "Symptom.Resources.TestSds.xml")]
    public class TestSds : TestBase
    {
        #region Public Properties

        /// <summary>
        /// Gets the test code.
        /// </summary>
        public override string TestCode
        {
            get
            {
                return "SDS";
            }
        }

        /// <summary>
        /// Gets the test window.
        /// </summary>
        public override ITestWindow TestWindow
        {
            get
            {
                // A new DefaultAnswer is built on every read of the property, so callers do not
                // share one window instance.
                return new DefaultAnswer();
            }
        }

        #endregion

        #region Public Methods and Operators

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The object is created empty and then filled by ReadFromXml from the reader's current
            // position before it is returned.
            SdsAssessment o = new SdsAssessment();
            o.ReadFromXml(xmlReader);
            return o;
        }

        public override IReport NewReport()
        {
            return new SdsReport();
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Only one editor per category is kept: a child whose caption equals CategoryName is
            // brought to the front and no second one is opened.
            foreach (Form subMdi in mdiParent.MdiChildren)
            {
                if (subMdi.Text.Equals(CategoryName))
                {
                    subMdi.Activate();
                    return;
                }
            }

            // Setting MdiParent before Show makes the editor open inside the parent window, and
            // its caption is CategoryName so the loop above finds it on the next call.
            EditAssessmentFactor editor = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            editor.Show();
        }

        #endregion

        public class SdsAssessment : AssessmentInfo
        {
            #region Methods

            protected override LevelInfo CreateLevel()
            {
                return new SdsLevel();
            }

            protected override ScoreInfo CreateScore()
            {
                return new SdsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SdsSummaryScoreInfo();
            }

            #endregion

            public class SdsSummaryScoreInfo : SummaryScoreInfo
            {
                #region Public Methods and Operators

                public override double GetTotalScore()
                {
                    // Only the first two characters of InternalId are matched against IncludeIds,
                    // so ids such as "03a" and "03b" both count toward "03". An id shorter than
                    // two characters makes Substring throw. With no matching answers the sum is 0.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class SdsScore : ScoreInfo
            {
                #region Public Methods and Operators

                public override double GetScore()
                {
                    // Uses the same filter and sum as the summary total: for example, chosen
                    // scores 2, 3 and 1 on included questions give 6.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            /// <summary>
            /// Adds no members to LevelInfo.
            /// </summary>
            public class SdsLevel : LevelInfo
            {
            }
        }
    }
}
