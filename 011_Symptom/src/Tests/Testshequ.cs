/*
 * Registers the SHEQU scale with the test framework. The class reports its code, builds a new
 * answer window and shequReport, reuses or opens the category editor, and reads a BprsAssessment
 * from XML. BprsAssessment returns BrmsLevel, BrmsScore and BrmsSummaryScoreInfo from its Create
 * overrides. Both score objects add up the chosen answer scores of questions whose first two
 * InternalId characters appear in IncludeIds.
 */
namespace Symptom.Tests
{
    #region Usings

    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    using Common;
    using Common.Questions.Attributes;
    using Common.TestQuestion;

    using Data.DataModel;

    using Symptom.Reports;
    using Symptom.Views;
    using Symptom.Views.Scales;

    #endregion

    [Test(typeof(Testshequ), "Symptom.Resources.Testshequ.xml")]
    public class Testshequ : TestBase
    {
        #region Properties

        public override string TestCode
        {
            get
            {
                return "SHEQU";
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
            // Built empty and populated by ReadFromXml before it is returned.
            var o = new BprsAssessment();
            o.ReadFromXml(xmlReader);
            return o;
        }

        public override IReport NewReport()
        {
            return new shequReport();
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // A child whose caption equals CategoryName is activated and the method stops, so this
            // method never opens a second editor for an open category.
            foreach (Form subMdi in mdiParent.MdiChildren)
            {
                if (subMdi.Text.Equals(CategoryName))
                {
                    subMdi.Activate();
                    return;
                }
            }

            // Using CategoryName as the caption is what lets the loop above find this window on
            // later calls, and MdiParent places it inside the parent form.
            var editor = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            editor.Show();
        }

        #endregion

        public class BprsAssessment : AssessmentInfo
        {
            #region Public Methods and Operators

            protected override LevelInfo CreateLevel()
            {
                return new BrmsLevel();
            }

            protected override ScoreInfo CreateScore()
            {
                return new BrmsScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BrmsSummaryScoreInfo();
            }

            #endregion

            public class BrmsSummaryScoreInfo : SummaryScoreInfo
            {
                #region Methods

                public override double GetTotalScore()
                {
                    // Matches on a two-character InternalId prefix; for example, included answers
                    // scoring 0, 2 and 4 give 6, and no match gives 0.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class BrmsScore : ScoreInfo
            {
                #region Public Methods and Operators

                public override double GetScore()
                {
                    // Uses the same filtered sum as the summary total; an InternalId shorter than
                    // two characters makes Substring throw.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class BrmsLevel : LevelInfo
            {
            }
        }
    }
}
